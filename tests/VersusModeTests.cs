/*
 * Loads VsModeScene with an enemiesSpawn count stored in PlayerPrefs, then checks which enemy and
 * companion objects are shown, where the player stands and what Constant.NumOfComanion becomes.
 */
using System.Linq;
using DrasaRo.TapIninique.Constants;
using Xunit;

public class VersusModeTests : GameTest
{
    [Fact]
    public void SevenEnemiesPlaceThePlayerAndTwoCompanions()
    {
        Run("set enemiesSpawn 7", "load VsModeScene");

        Assert.All(Enumerable.Range(0, 7), i => Assert.True(Shown("enemy_" + i)));
        Assert.False(Shown("enemy_7"));
        Assert.Equal(Find("start_6").transform.position.x, Find("Player").transform.position.x);
        Assert.Equal(new[] { true, true, false }, new[] { Shown("companion_0"), Shown("companion_1"), Shown("companion_2") });
        Assert.Equal(2, Constant.NumOfComanion);
    }

    [Theory]
    [InlineData(2, 0)]
    [InlineData(3, 1)]
    [InlineData(6, 2)]
    [InlineData(9, 3)]
    public void CompanionsFollowTheEnemyCount(int enemies, int companions)
    {
        // Set to -1 first so that a value left by another test cannot pass the check.
        Constant.NumOfComanion = -1;
        Run("set enemiesSpawn " + enemies, "load VsModeScene");

        Assert.Equal(companions, Enumerable.Range(0, 3).Count(i => Shown("companion_" + i)));
        Assert.Equal(companions, Constant.NumOfComanion);
    }

    [Fact]
    public void NoCountShowsNoEnemyAndKeepsTheCompanionCount()
    {
        // With no count stored, no enemy is shown and the static count from before, here 5, is
        // kept.
        Constant.NumOfComanion = 5;
        Run("load VsModeScene");

        Assert.DoesNotContain(Enumerable.Range(0, 12), i => Shown("enemy_" + i));
        Assert.Equal(5, Constant.NumOfComanion);
    }
}
