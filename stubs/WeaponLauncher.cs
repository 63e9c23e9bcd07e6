// Stand-in for the weapon package's launcher: the one member the code sets.
using UnityEngine;

public class WeaponLauncher : MonoBehaviour {

    public float ReloadTime;
}
