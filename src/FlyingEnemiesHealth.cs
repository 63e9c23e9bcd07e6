/*
 * Behaves exactly like EnemyHealth under a separate type, so GetComponent<EnemyHealth> still finds
 * it.
 */
using UnityEngine;

public class FlyingEnemiesHealth : EnemyHealth {
}
