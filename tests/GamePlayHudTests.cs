/*
 * Drives the StandKillingZombies scene through host commands and checks what GamePlayHud does:
 * reading the selected and unlocked level, filling the timer, showing dialogs, slowing and
 * restoring Time.timeScale, paying and unlocking on a win, asking for ads and loading other
 * scenes. Each test stores PlayerPrefs with set, then loads the scene so the new HUD starts with
 * them, then calls public HUD methods by name. Dialogs that appear after a delay are checked both
 * before and after a wait of two seconds.
 */
using DrasaRo.TapIninique.Constants;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GamePlayHudTests : GameTest
{
    /// <summary>
    /// Goes through the test's Find, which also sees hidden objects and throws if no object has
    /// that name.
    /// </summary>
    static string Timer => Find("Timer").GetComponent<Text>().text;

    [Fact]
    public void LevelStartReadsTheLevelAndShowsItsTime()
    {
        // The prefs are stored before load so that the HUD built by the load finds them when it
        // starts.
        Run("set Selected_level 3", "set unlockLevel 4", "load StandKillingZombies");

        Assert.Equal(3, Hud.selectedLevel);
        Assert.Equal(4, Hud.unlockedLevel);
        Assert.Equal(Constant.timeLevel3.ToString(), Timer);
    }

    [Fact]
    public void ALevelAboveTenLeavesTheTimerAsItWas()
    {
        Run("set Selected_level 11", "load StandKillingZombies");

        // With level 11 no time is written: the label keeps its empty start text and timeValue its
        // default 0.
        Assert.Equal("", Timer);
        Assert.Equal(0, Hud.timeValue);
    }

    [Fact]
    public void TheObjectiveShowsTheGoalInSlowTimeUntilClosed()
    {
        Run("set Selected_level 2", "load StandKillingZombies", "call ShowObjective");

        Assert.True(Shown("Objectivedialog"));
        Assert.Equal(Constant.PickObjective2, Find("Objective").GetComponent<Text>().text);
        // The objective slows time to a hundredth rather than stopping it; closing the dialog sets
        // it back to 1.
        Assert.Equal(0.01f, Time.timeScale);

        Run("call CloseObjectiveDialog");

        Assert.False(Shown("Objectivedialog"));
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void LevelCompletePaysAtOnceAndShowsTheDialogAfterTwoSeconds()
    {
        Run("set Selected_level 2", "set unlockLevel 2", "load StandKillingZombies", "call ShowLevelCompleteDialog");

        Assert.Equal(1, Ads);
        // The reward is paid at once: 1000 for level 2, starting from an empty TotalAmount.
        Assert.Equal(1000, PlayerPrefs.GetInt("TotalAmount"));
        Assert.False(Shown("LevelComplete"));

        Run("wait 2");

        Assert.True(Shown("LevelComplete"));
        Assert.True(Shown("rateUs"));
        // unlockLevel rises from 2 to 3 only after the wait, because level 2 was the highest
        // unlocked.
        Assert.Equal(3, PlayerPrefs.GetInt("unlockLevel"));
    }

    [Fact]
    public void AWinUnlocksTheLevelAfterItAndAReplayUnlocksNothingMore()
    {
        // With nothing stored, a win still pays 1000 and raises unlockLevel to 2.
        Run("load StandKillingZombies", "call ShowLevelCompleteDialog", "wait 2");

        Assert.Equal(1000, PlayerPrefs.GetInt("TotalAmount"));
        Assert.Equal(2, PlayerPrefs.GetInt("unlockLevel"));

        Run("set Selected_level 2", "set unlockLevel 5", "load StandKillingZombies", "call ShowLevelCompleteDialog", "wait 2");

        // Replaying level 2 with 5 already unlocked leaves 5, so a win does not lower the unlocked
        // level.
        Assert.Equal(5, PlayerPrefs.GetInt("unlockLevel"));
    }

    [Fact]
    public void LevelElevenPaysNothing()
    {
        Run("set Selected_level 11", "load StandKillingZombies", "call ShowLevelCompleteDialog");

        // TotalAmount stays at the missing-key default of 0.
        Assert.Equal(0, PlayerPrefs.GetInt("TotalAmount"));
    }

    [Fact]
    public void TheRatePromptIsNotOfferedOnceAnswered()
    {
        Run("set Selected_level 2", "load StandKillingZombies", "call ShowLevelCompleteDialog", "wait 2", "call RateUsLater");
        Assert.False(Shown("rateUs"));
        Assert.True(Constant.GetRateUsStatus());

        // The answer persists through the restart, so the second win shows LevelComplete but not
        // rateUs.
        Run("call OnRestartPressed", "call ShowLevelCompleteDialog", "wait 2");

        Assert.True(Shown("LevelComplete"));
        Assert.False(Shown("rateUs"));
    }

    [Fact]
    public void LevelTenGoesToTheMenu()
    {
        Run("set Selected_level 10", "load StandKillingZombies", "call ShowLevelCompleteDialog", "wait 2");

        // After level 10 the menu scene is loaded instead of a dialog, so no HUD remains.
        Assert.Null(Hud);
        // The menu load must be the last console line; carriage returns are stripped so the check
        // also holds with Windows line endings.
        Assert.EndsWith("Scene loaded: StandKillingMenu\n", console.ToString().Replace("\r", ""));
    }

    [Fact]
    public void LevelFailedShowsTheDialogAfterTwoSeconds()
    {
        Run("load StandKillingZombies", "call ShowFailedDialog");

        Assert.Equal(1, Ads);
        Assert.False(Shown("LevelFail"));

        Run("wait 2");

        Assert.True(Shown("LevelFail"));
    }

    [Fact]
    public void PauseSlowsTimeAndResumeRestoresIt()
    {
        Run("load StandKillingZombies", "call OnPausePressed");

        Assert.True(Shown("PauseDialog"));
        // Pause slows time to a thousandth, ten times slower than the objective dialog does.
        Assert.Equal(0.001f, Time.timeScale);

        Run("call OnResumePressed");

        Assert.False(Shown("PauseDialog"));
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void NavigationLoadsTheLevelTheNextLevelTheVersusModeAndTheMenu()
    {
        Run("set Selected_level 2", "load StandKillingZombies", "call OnPausePressed");
        var first = Hud;

        Run("call OnRestartPressed");
        // Restart reloads the scene, so a new HUD replaces the paused one and time is back to 1.
        Assert.NotSame(first, Hud);
        Assert.Equal(1, Time.timeScale);

        // Isnext is static and outlives other tests, so it is cleared here before OnNextPressed is
        // checked.
        Constant.Isnext = false;
        Run("call OnNextPressed");
        // Next loads the level after the selected one: 2 becomes 3.
        Assert.Equal(3, Hud.selectedLevel);
        Assert.True(Constant.Isnext);

        Run("call OnReStartVsMode");
        Assert.NotNull(Object.FindObjectOfType<EnemiesGen_PPvsMode>());

        Run("call OnHomePressed");
        Assert.Null(Hud);
        Assert.Contains("Scene loaded: StandKillingMenu", console.ToString());
    }

    [Fact]
    public void RateUsStoresTheAnswerAndOpensTheStorePage()
    {
        Run("load StandKillingZombies", "call RateUs");

        Assert.True(Constant.GetRateUsStatus());
        Assert.Contains("URL opened: market://details?id=" + Constant.Package_Name, console.ToString());
    }

    [Fact]
    public void BackAsksForAnAd()
    {
        Run("load StandKillingZombies", "call OnBackPressed");

        Assert.Equal(1, Ads);
    }
}
