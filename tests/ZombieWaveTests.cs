/*
 * Checks each level's zombie schedule: zombie_3 and the level's last zombie are hidden half a
 * second before their release time and shown half a second after.
 */
using Xunit;

public class ZombieWaveTests : GameTest
{
    [Theory]
    [InlineData(1, 10, "zombie_7", 20)]
    [InlineData(2, 6, "zombie_11", 55)]
    [InlineData(3, 5, "zombie_11", 80)]
    [InlineData(10, 10, "zombie_19", 100)]
    public void EachScheduleReleasesItsFirstAndLastZombieOnTime(int level, float first, string last, float lastAt)
    {
        // The waits add up: for level 1 the checks fall at 9.5, 10.5, 19.5 and 20.5 seconds.
        Run("set Selected_level " + level, "load StandKillingZombies", "wait " + (first - 0.5f));
        Assert.False(Shown("zombie_3"));

        Run("wait 1");
        Assert.True(Shown("zombie_3"));

        Run("wait " + (lastAt - first - 1));
        Assert.False(Shown(last));

        Run("wait 1");
        Assert.True(Shown(last));
    }
}
