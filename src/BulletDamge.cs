/*
 * On collision with an object tagged "Enemy" or "Fly", recomputes damage from saved upgrade
 * levels, applies it to that object's health component and pushes it along world forward.
 * CheckUpgrades compares four PlayerPrefs float keys against UpgradeValue[0..3], so the array
 * needs at least four entries. Damage starts at 5 and keeps its last assigned value between hits,
 * because nothing resets it.
 */
using UnityEngine;

public class BulletDamge : MonoBehaviour {

    /// <summary>
    /// Level values compared for exact float equality with the stored keys; indices 0 to 3 select
    /// increasing damage tiers.
    /// </summary>
    public float[] UpgradeValue;
    int damage = 5;

	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    void OnCollisionEnter(Collision coll){

        if(coll.gameObject.tag == "Enemy"){

            // Recomputed before each hit, so upgrade levels saved during play take effect.
            CheckUpgrades();
            coll.gameObject.GetComponent<EnemyHealth>().EnemyDamage(damage);
            // Pushes along world +Z rather than the bullet's travel direction; the hit object must
            // have a Rigidbody.
            coll.gameObject.GetComponent<Rigidbody>().AddForce(Vector3.forward * 500);
        }
        if (coll.gameObject.tag == "Fly")
        {
            CheckUpgrades();
            coll.gameObject.GetComponent<FlyingEnemiesHealth>().EnemyDamage(damage);
            coll.gameObject.GetComponent<Rigidbody>().AddForce(Vector3.forward * 500);
        }
    }

    public void CheckUpgrades()
    {
        // Checks run in order with no early exit, so the last match wins; e.g. Robot1Gun1 at
        // UpgradeValue[3] gives 10, then Robot2Gun1 at UpgradeValue[0] overwrites it with 8.
        // Missing keys read as 0.
        if (PlayerPrefs.GetFloat("Robot1Gun1") == UpgradeValue[0])
        {
            damage = 6;
            print(damage);
        }
        if (PlayerPrefs.GetFloat("Robot1Gun1") == UpgradeValue[1])
        {
            damage = 7;
            print(damage);
        }
        if (PlayerPrefs.GetFloat("Robot1Gun1") == UpgradeValue[2])
        {
            damage = 8;
        }
        if (PlayerPrefs.GetFloat("Robot1Gun1") == UpgradeValue[3])
        {
            damage = 10;
        }
        if (PlayerPrefs.GetFloat("Robot2Gun1") == UpgradeValue[0])
        {
            damage = 8;
        }
        if (PlayerPrefs.GetFloat("Robot2Gun1") == UpgradeValue[1])
        {
            damage = 9;
        }
         if (PlayerPrefs.GetFloat("Robot2Gun1") == UpgradeValue[2])
         {
            damage = 10;
         }
         if (PlayerPrefs.GetFloat("Robot2Gun1") == UpgradeValue[3])
         {
            damage = 15;

            // Also sets ReloadTime on the first WeaponLauncher found in the scene.
            FindObjectOfType<WeaponLauncher>().ReloadTime = 2;
         }
        if (PlayerPrefs.GetFloat("Robot3Gun1") == UpgradeValue[0])
        {
            damage = 9;

        }
        if (PlayerPrefs.GetFloat("Robot3Gun1") == UpgradeValue[1])
        {
            damage = 10;
        }
        if (PlayerPrefs.GetFloat("Robot3Gun1") == UpgradeValue[2])
        {
            damage = 12;
        }
        if (PlayerPrefs.GetFloat("Robot3Gun1") == UpgradeValue[3])
        {
            damage = 15;

            FindObjectOfType<WeaponLauncher>().ReloadTime = 2;
        }

        // Robot4 checks come last, so a Robot4 match overrides every earlier result.
        if (PlayerPrefs.GetFloat("Robot4Gun1") == UpgradeValue[0])
        {
            damage = 9;
        }
        if (PlayerPrefs.GetFloat("Robot4Gun1") == UpgradeValue[1])
        {
            damage = 10;
        }
        if (PlayerPrefs.GetFloat("Robot4Gun1") == UpgradeValue[2])
        {
            damage = 12;
        }
        if (PlayerPrefs.GetFloat("Robot4Gun1") == UpgradeValue[3])
        {
            damage = 15;

            FindObjectOfType<WeaponLauncher>().ReloadTime = 2;
        }
    }
}
