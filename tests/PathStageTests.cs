/*
 * Checks the stage triggers in StandKillingZombies: the player entering Stage1 shows Stage2 and
 * hides Stage1 and Stage3, while any other object entering changes nothing.
 */
using Xunit;

public class PathStageTests : GameTest
{
    [Fact]
    public void ThePlayerOpensTheNextStageAndLeavesThisOne()
    {
        Run("load StandKillingZombies");
        Assert.False(Shown("Stage2"));

        Run("touch Stage1");

        Assert.True(Shown("Stage2"));
        Assert.False(Shown("Stage1"));
    }

    [Fact]
    public void AnythingButThePlayerOpensNothing()
    {
        // The wait lets zombie_3 appear, because touch only finds shown objects that have a
        // collider.
        Run("load StandKillingZombies", "wait 10.5", "touch Stage1 zombie_3");

        Assert.True(Shown("Stage1"));
        Assert.False(Shown("Stage2"));
    }

    [Fact]
    public void AStageOnceShownHidesTheOneAfterIt()
    {
        Run("load StandKillingZombies");
        Assert.True(Shown("Stage3"));

        Run("touch Stage1");

        Assert.False(Shown("Stage3"));
    }
}
