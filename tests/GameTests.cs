/*
 * Drives the game through a Host one typed line at a time and checks what each line printed: the
 * scene line, the active panels, the star and unlock lines, the HUD texts and the ad messages.
 * Each test gets a new Host and empty PlayerPrefs, then seeds saved values with "pref" lines
 * before "launch", as a device would hold them. Run swaps the console for each line, so a test
 * indexes the output first by typed line and then by printed line.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Engine state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>
    /// The exact line printed when the banner appears; on a line array, Assert.Contains needs the
    /// whole line to match.
    /// </summary>
    const string Banner = "AdMob: banner defaultBanner shown (SmartBanner, BOTTOM_CENTER)";
    readonly Host host = new Host();

    public GameTests()
    {
        // Saved values are static and would otherwise carry from one test into the next.
        PlayerPrefs.DeleteAll();
    }

    // Runs the lines through the host and returns what each one printed, line by line.
    string[][] Run(params string[] lines)
    {
        var console = Console.Out;
        try
        {
            return lines.Select(line =>
            {
                var output = new StringWriter();
                Console.SetOut(output);
                host.Run(line);
                // Each printed line becomes one element, and element 0 is the "> " echo; the final
                // newline leaves an empty last element.
                return output.ToString().Split('\n');
            }).ToArray();
        }
        finally
        {
            // The console is restored even if a line throws.
            Console.SetOut(console);
        }
    }

    [Fact]
    public void LaunchShowsTheLoadingScreenOnAFirstLaunchAndAfterYesExit()
    {
        var screens = Run("launch", "pref Splash 1", "launch", "click YesExit", "launch");
        // Assert.Contains with a string array looks for an equal line, not a substring, so this
        // also proves no other panel is active.
        Assert.Contains("active: loadingScreen, splashScreen", screens[0]);
        // YesExit clears the saved Splash flag, as ExitPromptOpensClosesAndQuits checks, so the
        // third launch shows the loading screen again.
        Assert.Contains("active: loadingScreen, splashScreen", screens[4]);
    }

    [Fact]
    public void SavedStarsLightThatManyIconsOnTheMenu()
    {
        // Level 20 ends the first star array and level 21 starts the second, so these values check
        // both ends of each array.
        var screens = Run("pref level1Stars 1", "pref level20Stars 2", "pref level21Stars 3", "pref level30Stars 2", "pref level41Stars 3", "pref level60Stars 1", "launch");
        Assert.Contains("stars: 1 (1), 20 (2)", screens[6]);
        Assert.Contains("stars2: 21 (3), 30 (2)", screens[6]);
        Assert.Contains("stars3: 41 (3), 60 (1)", screens[6]);
    }

    [Fact]
    public void UnlockedLevelsLoseTheirLockOverlay()
    {
        // Level 1 is unlocked with nothing saved; only 2 and 60 come from prefs.
        var screens = Run("pref level2Unlocked 1", "pref level60Unlocked 1", "launch");
        Assert.Contains("unlocked: 1, 2, 60", screens[2]);
    }

    [Fact]
    public void PlayLeavesTheTitleForPageOneAndShowsTheBanner()
    {
        var screens = Run("launch", "click Play");
        Assert.Contains(Banner, screens[1]);
        Assert.Contains("active: loadingScreen, levels1", screens[1]);
    }

    [Fact]
    public void LevelPagesGoForwardAndBackWithTheirAds()
    {
        var screens = Run("pref Splash 1", "launch", "click Play", "click LevelsFirstForward", "click LevelsSecondForward",
            "click LevelsThirdForward", "click LevelsFourBackword", "click LevelsThirdForward", "click LevelsFourBackword",
            "click LevelsThreeBackword", "click LevelsSecondBackward", "click LevelsFirstBackward");
        // The first forward click is screens[3]; each entry is the only panel active after its
        // click, and the last back click returns to the splash screen.
        var active = new[] { "levels2", "levels3", "levels4", "levels3", "levels4", "levels3", "levels2", "levels1", "splashScreen" };
        for (int i = 0; i < active.Length; i++)
        {
            Assert.Contains("active: " + active[i], screens[i + 3]);
        }
        // Each ad shown loads the next one.
        Assert.Contains("AdMob: interstitial shown", screens[5]);
        // Going onto page four shows an AdMob interstitial and going back shows a StartApp one;
        // doing both twice proves each network had a new ad loaded.
        Assert.Contains("StartApp: interstitial shown", screens[6]);
        Assert.Contains("AdMob: interstitial shown", screens[7]);
        Assert.Contains("StartApp: interstitial shown", screens[8]);
    }

    [Fact]
    public void ExitPromptOpensClosesAndQuits()
    {
        var screens = Run("pref Splash 1", "launch", "click Play", "click Exit", "click NoExit", "click YesExit");
        Assert.Contains("active: levels1, exit", screens[3]);
        Assert.Contains("AdMob: interstitial shown", screens[3]);
        Assert.Contains("active: levels1", screens[4]);
        // The quit ends the frame, so no scene report follows: only the echo, the quit line, "app
        // closed" and the empty element after the last newline.
        Assert.Equal(new[] { "> click YesExit", "Application: quit", "app closed", "" }, screens[5]);
        Assert.Equal(0, PlayerPrefs.GetInt("Splash"));
    }

    [Fact]
    public void BackKeyShowsTheLoadedStartAppAdElseQuits()
    {
        // AdManager's Awake loads a StartApp ad, so the first Escape is taken by that ad and the
        // map stays; the second finds no ad and quits.
        var screens = Run("launch", "key Escape", "key Escape");
        Assert.Contains("StartApp: back ad shown", screens[1]);
        Assert.Contains("scene Map (build index 0), timeScale 1", screens[1]);
        Assert.Contains("Application: quit", screens[2]);
        Assert.Contains("app closed", screens[2]);
    }

    [Fact]
    public void OpenLevelRemovesTheBannerAndStartsTheLevelsTimer()
    {
        var screens = Run("launch", "click Play", "click OpenLevel Level7", "wait 3");
        Assert.Contains("AdMob: banner defaultBanner removed", screens[2]);
        Assert.Contains("scene Level7 (build index 7), timeScale 1", screens[2]);
        Assert.Contains("levelNo: Level 7", screens[2]);
        // The wait after the load frame is a 3-second frame at timeScale 1, hence 00:03.
        Assert.Contains("timerText: MM : SS  00:03", screens[3]);
    }

    [Fact]
    public void HudShowsTheTimerTheFinalTimeAndTheFinalScore()
    {
        Run("launch", "click OpenLevel Level1");
        // Set after the level is open, because Launch resets the score to 0.
        ScoreManager.score = 40;
        // 125.4 seconds floors to 125, that is 2 minutes and 5 seconds, shown as 02:05.
        var screen = Run("wait 125.4")[0];
        Assert.Contains("timerText: MM : SS  02:05", screen);
        Assert.Contains("finalTime: 02:05", screen);
        Assert.Contains("finalScore: 40", screen);
    }

    [Fact]
    public void PauseStopsTimeWithAdsAndResumeLetsItRun()
    {
        var screens = Run("launch", "click OpenLevel Level1", "wait 10", "click Pause", "wait 30", "click Resume", "wait 5");
        Assert.Contains("Unity Ads: video shown", screens[3]);
        Assert.Contains(Banner, screens[3]);
        Assert.Contains("scene Level1 (build index 1), timeScale 0", screens[3]);
        Assert.Contains("active: PausePanel", screens[3]);
        // At timeScale 0 the 30-second wait adds 30 × 0 = 0 seconds, so the timer stays at 10;
        // after Resume the 5-second wait brings it to 15.
        Assert.Contains("timerText: MM : SS  00:10", screens[4]);
        Assert.Contains("AdMob: banner defaultBanner removed", screens[5]);
        Assert.Contains("active: none", screens[5]);
        Assert.Contains("timerText: MM : SS  00:15", screens[6]);
    }

    [Fact]
    public void NextAndRestartLoadTheLevelWithItsTimerFromZero()
    {
        var screens = Run("launch", "click OpenLevel Level2", "wait 10", "click Next", "wait 4", "click Restart");
        Assert.Contains("scene Level3 (build index 3), timeScale 1", screens[3]);
        // Next from Level2 loads build index 3, and the 10 seconds already run do not carry over.
        Assert.Contains("timerText: MM : SS  00:00", screens[3]);
        Assert.Contains("scene Level3 (build index 3), timeScale 1", screens[5]);
        // The click's frame has zero length, so 00:00 shows that Restart cleared the 4 seconds
        // waited.
        Assert.Contains("timerText: MM : SS  00:00", screens[5]);
    }

    [Fact]
    public void HomeFromAPausedLevelLoadsTheMapWithTimeRunning()
    {
        var screens = Run("launch", "click OpenLevel Level2", "click Pause", "click Home");
        Assert.Contains("scene Map (build index 0), timeScale 1", screens[3]);
    }

    [Fact]
    public void RateUsAndFacebookOpenTheirPages()
    {
        var screens = Run("launch", "click OpenLevel Level1", "click RateUs", "click Fb");
        // Index 1 is the first line after the echo; only the start of the opened address is
        // checked.
        Assert.StartsWith("Application: opened https://play.google.com/store/apps/", screens[2][1]);
        Assert.StartsWith("Application: opened https://www.facebook.com/", screens[3][1]);
    }

    [Fact]
    public void LevelChangesRotateAStartAppInterstitialThenAUnityAdsVideo()
    {
        var screens = Run("pref Ads 2", "launch", "click OpenLevel Level1", "click Next");
        Assert.Contains("StartApp: interstitial shown", screens[2]);
        Assert.Contains("Unity Ads: video shown", screens[3]);
        // With Ads saved as 2, opening a level shows a StartApp interstitial and the next level a
        // Unity Ads video, and the saved count ends at 0.
        Assert.Equal(0, PlayerPrefs.GetInt("Ads"));
    }

    [Fact]
    public void PlayerPrefsConstantsAreTheKeysTheMenuReads()
    {
        var screens = Run("pref " + PlayerPrefsConstants.level40Stars + " 2", "pref " + PlayerPrefsConstants.level33Unlocked + " 1", "launch");
        // Level 40 is the last group of the second star array, 21 + 19.
        Assert.Contains("stars2: 40 (2)", screens[2]);
        Assert.Contains("unlocked: 1, 33", screens[2]);
    }

    [Fact]
    public void SavedValuesOutsideTheRulesChangeNothing()
    {
        // A star count of 4 lights no icon, Splash 2 leaves only the splash screen active, and an
        // unlock value of 2 keeps level 2 locked.
        var screens = Run("pref level1Stars 4", "pref Splash 2", "pref level2Unlocked 2", "launch");
        Assert.Contains("stars: none", screens[3]);
        Assert.Contains("active: splashScreen", screens[3]);
        Assert.Contains("unlocked: 1", screens[3]);
    }
}
