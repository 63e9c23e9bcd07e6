/*
 * Checks what one BulletDamge hit does to a tagged target, given the saved RobotNGun1 levels: how
 * much health it loses, how far it is pushed along z, and what the launcher's ReloadTime becomes.
 * The launcher and PlayerPrefs are static and shared by all tests. Each test gets a fresh bullet,
 * and the constructor resets ReloadTime to 5.
 */
using UnityEngine;
using Xunit;

public class BulletDamgeTests {

    static WeaponLauncher launcher = new GameObject().AddComponent<WeaponLauncher>();
    GameObject bullet = new GameObject();

    public BulletDamgeTests()
    {
        bullet.AddComponent<BulletDamge>().UpgradeValue = new float[] { 1, 2, 3, 4 };
        launcher.ReloadTime = 5;
    }

    (int, float) Hit<T>(string tag, params float[] levels) where T : EnemyHealth, new()
    {
        // Every hit rewrites all four keys, so levels needs at least four entries, and no earlier
        // test's levels carry over.
        for (int i = 0; i < 4; i++) PlayerPrefs.SetFloat("Robot" + (i + 1) + "Gun1", levels[i]);
        GameObject target = new GameObject { tag = tag }.AddComponent<Rigidbody>().gameObject;
        T health = target.AddComponent<T>();
        bullet.SendMessage("OnCollisionEnter", new Collision { gameObject = target });
        return (health.health, target.GetComponent<Rigidbody>().force.z);
    }

    [Fact]
    public void HitOnEnemyTakesSavedDamageAndIsPushed()
    {
        Assert.Equal((93, 500f), Hit<EnemyHealth>("Enemy", 2, 0, 0, 0));
    }

    [Fact]
    public void HitOnFlyTakesSavedDamageAndIsPushed()
    {
        Assert.Equal((88, 500f), Hit<FlyingEnemiesHealth>("Fly", 0, 0, 3, 0));
    }

    [Fact]
    public void LastMatchingRobotDecidesAndNoMatchKeepsDamage()
    {
        Assert.Equal((95, 500f), Hit<EnemyHealth>("Enemy", 0, 0, 0, 0));
        Assert.Equal((91, 500f), Hit<EnemyHealth>("Enemy", 4, 0, 0, 1));
        // This all-zero hit uses the same bullet as the one before it, so the test expects the
        // earlier damage of 9 to be kept.
        Assert.Equal((91, 500f), Hit<EnemyHealth>("Enemy", 0, 0, 0, 0));
        Assert.Equal(5, launcher.ReloadTime);
    }

    [Theory]
    [InlineData(4, 0, 0)]
    [InlineData(0, 4, 0)]
    [InlineData(0, 0, 4)]
    public void TopLevelOfRobots2To4SetsReloadTime(float robot2, float robot3, float robot4)
    {
        Assert.Equal((85, 500f), Hit<EnemyHealth>("Enemy", 0, robot2, robot3, robot4));
        Assert.Equal(2, launcher.ReloadTime);
    }

    [Fact]
    public void HitOnOtherTagChangesNothing()
    {
        // A Wall tag is expected to take no damage and no push, even though this target has health
        // and a Rigidbody.
        Assert.Equal((100, 0f), Hit<EnemyHealth>("Wall", 2, 0, 0, 0));
    }
}
