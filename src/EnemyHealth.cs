/*
 * Holds an enemy's health, which starts at 100 and is lowered by EnemyDamage with no floor.
 */
using UnityEngine;

public class EnemyHealth : MonoBehaviour {

    public int health = 100;

    public void EnemyDamage(int damage){
        health -= damage;
    }
}
