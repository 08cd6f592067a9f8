/*
 * Drives the menu scene with taps, key presses, stored prefs and waits, then checks where its
 * pages slide, which level tiles show a lock, what gets printed for ads, store links and
 * leaderboards, and which scene loads. In these asserts a page counts as shown at x 0 and as
 * hidden at 2 or -2. Printed lines are counted only after a call to Printed() empties the buffer.
 * Menu.adcount and Menu.countTOCB are static, so the tests that depend on them either read a
 * baseline first or reset them.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
    /// <summary>
    /// Exact printed line that the asserts count as one full ad.
    /// </summary>
    private const string FullAd = "ShownterstitialAd";

    public MenuTests() : base("menu")
    {
    }

    private static bool Banner
    {
        // Read from the scene's AdsHandlerWG on each access, so it reflects the current state.
        get { return Object.FindObjectOfType<AdsHandlerWG>().bannerShown; }
    }

    private static string Texture(int level)
    {
        return Get<GUITexture>("level" + level).texture.name;
    }

    /// <summary>Through play and a mode onto the level page, which opens on group 1.</summary>
    private static void OpenLevels(string modeGui)
    {
        Do("wait 3", "tap playGui", "wait 2", "tap " + modeGui, "wait 2");
    }

    [Fact]
    public void StartSizesWidgetsToTheScreenSlidesTheMenuInAndPlacesOneBackgroundSound()
    {
        // adcount carries over from earlier menu starts, so the test checks that this start adds
        // exactly one.
        int starts = Menu.adcount;
        Screen.width = 1920;
        Screen.height = 1080;
        Do("wait 3");
        Rect play = Get<GUITexture>("playGui").pixelInset;
        Assert.Equal(445.5, play.width, 2);
        Assert.Equal(145.8, play.height, 2);
        Assert.Equal(0.25f, X("hillGui"));
        Assert.Equal(0.05f, X("playGui"));
        Assert.Equal(0.9f, X("leadGui"));
        Assert.Equal(0.01f, Named("rateBtn").transform.position.y);
        // Exactly one BGSound clone exists, so a menu start does not stack background sounds.
        Assert.Single(Engine.objects, o => o.name == "BGSound(Clone)");
        Assert.Equal(-10f, Named("BGSound(Clone)").transform.position.z);
        Assert.Equal(starts + 1, Menu.adcount);
    }

    [Fact]
    public void SettingsOpenWithAFullAdAndBackBringsTheMenuAndBanner()
    {
        Do("wait 3");
        // Empties the buffer so that only output from the settings tap is counted.
        Printed();
        Do("tap settingGui", "wait 3");
        // The banner is hidden while the settings page is open and shown again after back.
        Assert.False(Banner);
        Assert.Equal(1, PrintedCount(FullAd));
        Assert.Equal(0f, X("settingObj1"));
        Assert.Equal(0f, X("settingObj2"));
        Assert.Equal(-0.5f, X("playGui"));
        Do("tap backGuiSetting", "wait 3");
        Assert.True(Banner);
        Assert.Equal(2f, X("settingObj1"));
        Assert.Equal(0.05f, X("playGui"));
    }

    [Fact]
    public void SoundOffMutesAndSwapsTheSoundWidgets()
    {
        Do("wait 3", "tap settingGui", "wait 3", "tap soundGui");
        Assert.Equal(0f, AudioListener.volume);
        Assert.False(Get<GUITexture>("soundGui").enabled);
        Assert.True(Get<GUITexture>("soundGuioff").enabled);
    }

    [Fact]
    public void MoreGamesOpensTheStoreAddressFromTheMenuAndTheSettings()
    {
        // One tap is on the menu and one is on the settings page, so the store link is expected to
        // print twice.
        Do("wait 3", "tap moreGui", "tap settingGui", "wait 3", "tap moreGameSetGui");
        Assert.Equal(2, PrintedCount("OpenURL https://play.google.com/store/apps/dev?id=DEVELOPER_ID&hl=en"));
    }

    [Fact]
    public void StoreOpensAndBackBringsTheMenu()
    {
        Do("wait 3", "tap storeGui", "wait 3");
        Assert.Equal(0f, X("storeObj1"));
        Assert.Equal(0f, X("storeObj2"));
        Do("tap backStoreGui", "wait 3");
        Assert.Equal(2f, X("storeObj2"));
        Assert.Equal(0.05f, X("playGui"));
        Assert.Equal(0.05f, X("storeGui"));
    }

    [Fact]
    public void PlayOpensTheModePageAndBackModeBringsTheMenu()
    {
        Do("wait 3", "tap playGui", "wait 2");
        Assert.Equal(0f, X("mode1Obj"));
        Assert.Equal(0f, X("mode2Obj"));
        Do("tap backMode", "wait 3");
        Assert.Equal(2f, X("mode1Obj"));
        Assert.Equal(0.05f, X("playGui"));
    }

    [Fact]
    public void AdRotationShowsAFullAdOnEveryThirdPlay()
    {
        // Starting the counter at 0 puts full ads on plays 1 and 4, that is every third play
        // beginning with the first.
        Menu.countTOCB = 0;
        Do("wait 3");
        int[] ads = new int[4];
        for (int play = 0; play < 4; play++)
        {
            Printed();
            Do("tap playGui", "wait 2");
            ads[play] = PrintedCount(FullAd);
            Do("tap backMode", "wait 3");
        }
        Assert.Equal(new[] { 1, 0, 0, 1 }, ads);
    }

    [Fact]
    public void ModeIsSavedAndTheLevelPageOpensOnGroupOneWithThatModesLocks()
    {
        // Only level 2 of mode 1 is stored as unlocked, so under mode 2 that tile keeps the lock
        // texture.
        Do("pref isLevelM1Lock2 false");
        OpenLevels("mode2Gui");
        Assert.Equal(2, PlayerPrefs.GetInt("Mode"));
        Assert.Equal(0f, X("group1Obj"));
        Assert.Equal(2f, X("group2Obj"));
        Assert.Equal("level1", Texture(1));
        Assert.Equal("lock", Texture(2));
    }

    [Fact]
    public void OnlyTheExactStoredFalseUnlocksATileAndLevelOneNeverLocks()
    {
        // Level 1 opens despite a stored true. Level 3's capital False still locks. Level 5 has no
        // stored value and stays locked. Level 20 opens.
        Do("pref isLevelM1Lock1 true", "pref isLevelM1Lock2 false", "pref isLevelM1Lock3 False", "pref isLevelM1Lock4 true", "pref isLevelM1Lock20 false");
        OpenLevels("mode1Gui");
        Assert.Equal("level1", Texture(1));
        Assert.Equal("level2", Texture(2));
        Assert.Equal("lock", Texture(3));
        Assert.Equal("lock", Texture(4));
        Assert.Equal("lock", Texture(5));
        Assert.Equal("level20", Texture(20));
    }

    [Fact]
    public void NextAndPrePageThroughGroupsOneToSevenAndNoFurther()
    {
        OpenLevels("mode1Gui");
        // Eight taps against seven groups means the extra tap goes nowhere, so group 7 ends at 0
        // and group 6 at -2.
        for (int tap = 0; tap < 8; tap++)
        {
            Do("tap nextGui");
        }
        Do("wait 1.5");
        Assert.Equal(0f, X("group7Obj"));
        Assert.Equal(-2f, X("group6Obj"));
        Do("tap preGui", "wait 1.5");
        Assert.Equal(0f, X("group6Obj"));
        Assert.Equal(2f, X("group7Obj"));
        // Eight taps back also overshoot, and paging stops at group 1.
        for (int tap = 0; tap < 8; tap++)
        {
            Do("tap preGui");
        }
        Do("wait 1.5");
        Assert.Equal(0f, X("group1Obj"));
        Assert.Equal(2f, X("group2Obj"));
    }

    [Fact]
    public void AnUnlockedTileLoadsVehicleSelectionAndALockedOneDoesNothing()
    {
        Do("pref isLevelM1Lock2 false");
        OpenLevels("mode1Gui");
        // Level 3 is locked, so no scene loads and the loaded name stays empty.
        Do("tap level3");
        Assert.Equal("", Application.loadedLevelName);
        Do("tap level2");
        Assert.True(Banner);
        Assert.Equal("VehicleSelection", Application.loadedLevelName);
        // The tapped tile's number is saved under the Level pref.
        Assert.Equal(2, PlayerPrefs.GetInt("Level"));
    }

    [Fact]
    public void BackFromTheLevelPageBringsTheModePage()
    {
        OpenLevels("mode1Gui");
        Do("tap backlevelGui", "wait 2.5");
        // Back hides the level page and its group and returns the mode page, with backMode active
        // again in place of backlevelGui.
        Assert.Equal(2f, X("levelObj1"));
        Assert.Equal(2f, X("group1Obj"));
        Assert.Equal(0f, X("mode2Obj"));
        Assert.True(Named("backMode").activeInHierarchy);
        Assert.False(Named("backlevelGui").activeInHierarchy);
    }

    [Fact]
    public void LeaderboardOpensFromBothButtons()
    {
        Do("wait 3", "tap leadGui", "tap achGui");
        // Each of the two buttons prints the leaderboard call once.
        Assert.Equal(2, PrintedCount("ShowLeaderboardUI"));
    }

    [Fact]
    public void EscapeShowsTheExitPanelWhichBlocksTapsUntilNoAndYesQuits()
    {
        // While the exit panel is up, the tap leaves mode1Obj at 2; after onNoEscape the same tap
        // slides it in.
        Do("wait 3", "keydown Escape", "tap playGui", "wait 2");
        Assert.True(Named("ExitPage").activeInHierarchy);
        Assert.Equal(2f, X("mode1Obj"));
        Do("send onNoEscape", "tap playGui", "wait 2");
        Assert.False(Named("ExitPage").activeInHierarchy);
        Assert.Equal(0f, X("mode1Obj"));
        Do("keydown Escape", "send onYesEscape");
        Assert.True(Application.hasQuit);
    }

    [Fact]
    public void OnlyALaterMenuStartAsksForAFullAd()
    {
        // With adcount at 0, the first start prints no full ad; building the menu again counts as
        // a later start and prints one.
        Menu.adcount = 0;
        Do("wait 0.1");
        Assert.Equal(0, PrintedCount(FullAd));
        Example.Build("menu");
        Do("wait 0.1");
        Assert.Equal(1, PrintedCount(FullAd));
    }
}
