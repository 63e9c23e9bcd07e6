// The start: does the engine's part, one scene and a collision with each target.
using System;
using UnityEngine;

// Each argument is key=value, for example Robot1Gun1=2, and is saved as a float before any hit; an
// argument without '=' throws at pair[1].
foreach (string arg in args)
{
    string[] pair = arg.Split('=');
    PlayerPrefs.SetFloat(pair[0], float.Parse(pair[1]));
}
WeaponLauncher launcher = new GameObject().AddComponent<WeaponLauncher>();
GameObject bullet = new GameObject();
bullet.AddComponent<BulletDamge>().UpgradeValue = new float[] { 1, 2, 3, 4 };
// Enemy and Fly get a health component and Wall gets none; Target gives all three a Rigidbody.
foreach (GameObject target in new[] { Target("Enemy").AddComponent<EnemyHealth>().gameObject, Target("Fly").AddComponent<FlyingEnemiesHealth>().gameObject, Target("Wall") })
{
    bullet.SendMessage("OnCollisionEnter", new Collision { gameObject = target });
    // This also finds FlyingEnemiesHealth, its subclass; for Wall it is null, so only the force
    // prints.
    EnemyHealth health = target.GetComponent<EnemyHealth>();
    Console.WriteLine(target.tag + (health != null ? " health " + health.health : "") + " force " + target.GetComponent<Rigidbody>().force);
}
Console.WriteLine("reload time " + launcher.ReloadTime);

static GameObject Target(string tag) => new GameObject { tag = tag }.AddComponent<Rigidbody>().gameObject;
