/*
 * Drives a main menu built from GUITexture elements. Start scales every element from a 1280 by 800
 * design size to the real screen, slides the main page in with iTween, and sets up ads and
 * background sound. Pages (main, settings, store, mode, level select) are mostly shown and hidden
 * by moving them on or off screen with Tween and DeTween pairs. The next page's tween is started
 * later through Invoke, so the old page has time to leave. Update polls the mouse each frame in
 * ButtonClick, and the chosen mode and level reach the next scene through the PlayerPrefs keys
 * Mode and Level.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Expects every public GUITexture and GameObject field to be assigned in the Inspector, since
/// Start and ButtonClick use them without null checks.
/// </summary>
public class Menu : MonoBehaviour
{
    private void Start()
    {
        // All ad calls below and in ButtonClick go through this reference, so an AdsHandlerWG must
        // exist in the scene before Start runs; FindObjectOfType returns null otherwise.
        this.adsmanager = FindObjectOfType<AdsHandlerWG>();
        // bgGui gets the full design size, so its inset becomes exactly Screen.width by
        // Screen.height (1280/1280 and 800/800).
        this.GuiTextureSizer(this.bgGui, this.buildTexPageWidth, this.buildTexPageHeight);
        // Each pair is the element's size in pixels on the 1280 by 800 design; GuiTextureSizer
        // rescales it to the current screen.
        this.GuiTextureSizer(this.hillGui, 650f, 333f);
        this.GuiTextureSizer(this.climbGui, 316f, 107f);
        this.GuiTextureSizer(this.furiousGui, 544f, 94f);
        this.GuiTextureSizer(this.playGui, 297f, 108f);
        this.GuiTextureSizer(this.leadGui, 106f, 108f);
        this.GuiTextureSizer(this.achGui, 106f, 108f);
        this.GuiTextureSizer(this.settingGui, 324f, 108f);
        this.GuiTextureSizer(this.storeGui, 174f, 74f);
        this.GuiTextureSizer(this.moreGui, 418f, 108f);
        // Every page is sized here once, before any of them is tweened in.
        this.SetSettingPage();
        this.SetStorePage();
        this.SetModePage();
        this.SetLevelSelPage();
        // TweenMenu only queues iTween moves; the elements slide into place over the following
        // frames, the last ones about 2.6 seconds later (delay 1.8 plus time 0.8).
        this.TweenMenu();
        // Must run before any CheckLockLevel call: it records each level's own texture, which
        // CheckLockLevel restores after lockTexture may have replaced it.
        this.CopyTextureOfLevel();
        // adcount is static, so it survives reloading this scene within one run. On the first
        // Start it is 0, no interstitial is shown, and it becomes 1; each later Start finds at
        // least 1 and shows one.
        if (Menu.adcount >= 1)
        {
            this.RequestFullAd();
        }
        Menu.adcount++;
        this.LoadBgSound();
        StartCoroutine(this.ShowAd("menu", 0f, 0.45f));
        SendDataToGoogle();
        this.HideGplus();
    }

    private void SendDataToGoogle()
    {
    }

    /// <summary>
    /// Only waits a random time between minSeconds and maxSeconds, then ends. The label in at is
    /// not used by the body.
    /// </summary>
    private IEnumerator ShowAd(string at, float minSeconds, float maxSeconds)
    {
        yield return new WaitForSeconds(UnityEngine.Random.Range(minSeconds, maxSeconds));
    }

    /// <summary>
    /// Keeps a single background sound object. Instantiate names its copy BGSound(Clone), so if an
    /// object by that name is already present it is reused instead of creating a second one. Either
    /// way the object is placed at the main camera.
    /// </summary>
    private void LoadBgSound()
    {
        if (GameObject.Find("BGSound(Clone)") == null)
        {
            // Needs a prefab called BGSound in a Resources folder; the as cast gives null if the
            // loaded asset is not a GameObject.
            GameObject bgSound = Instantiate(Resources.Load("BGSound")) as GameObject;
            // Camera.main only finds a camera tagged MainCamera.
            bgSound.transform.position = Camera.main.transform.position;
        }
        else
        {
            GameObject.Find("BGSound(Clone)").transform.position = Camera.main.transform.position;
        }
    }

    /// <summary>
    /// ShowCBigAds and RequestFullAd both forward to the ad manager's interstitial call; Start uses
    /// RequestFullAd, and ShowSpecialAdsJ uses ShowCBigAds.
    /// </summary>
    private void ShowCBigAds()
    {
        this.adsmanager.ShownterstitialAd();
    }

    private void RequestFullAd()
    {
        this.adsmanager.ShownterstitialAd();
    }

    private void LoadFullAd()
    {
    }

    /// <summary>
    /// Saves each level button's current texture under its index, starting at 1 like
    /// SetLevelSelPage and ButtonClick, so slot 0 of levelsTextures stays empty. The array has 21
    /// slots, which bounds how many entries levels can hold.
    /// </summary>
    private void CopyTextureOfLevel()
    {
        for (int i = 1; i < this.levels.Length; i++)
        {
            this.levelsTextures[i] = this.levels[i].GetComponent<GUITexture>().texture;
        }
    }

    /// <summary>
    /// Shows lockTexture on each level from index 2 up whose flag is not exactly "false", and the
    /// saved original otherwise. Index 1 is never checked, so the first level keeps its own
    /// texture. The key joins the current Mode and the index; for example, Mode 2 and level 5 read
    /// isLevelM2Lock5.
    /// </summary>
    private void CheckLockLevel()
    {
        for (int i = 2; i < this.levels.Length; i++)
        {
            // A key that was never written returns the PlayerPrefs default rather than "false", so
            // a level counts as locked until "false" is stored for it.
            if (PlayerPrefs.GetString("isLevelM" + PlayerPrefs.GetInt("Mode") + "Lock" + i) != "false")
            {
                // ButtonClick refuses clicks by comparing texture names with lockTexture.name, so
                // the lock state lives only in which texture is shown.
                this.levels[i].GetComponent<GUITexture>().texture = this.lockTexture;
            }
            else
            {
                // The restore matters when the mode changes, because a level locked under one Mode
                // may be unlocked under the other.
                this.levels[i].GetComponent<GUITexture>().texture = this.levelsTextures[i];
            }
        }
    }

    /// <summary>
    /// Sizes the settings page with the same design-pixel rule as the main page.
    /// </summary>
    private void SetSettingPage()
    {
        for (int i = 0; i < this.chains.Length; i++)
        {
            this.GuiTextureSizer(this.chains[i], 36f, 231f);
        }
        this.GuiTextureSizer(this.logo, 523f, 249f);
        // Using buildTexPageWidth as the width makes the top bar exactly as wide as the screen;
        // the store, mode and level pages repeat this for their top bars.
        this.GuiTextureSizer(this.paneltop, this.buildTexPageWidth, 114f);
        this.GuiTextureSizer(this.bigSettingPanel, 856f, 575f);
        this.GuiTextureSizer(this.moreGameSetGui, 417f, 108f);
        this.GuiTextureSizer(this.soundGui, 322f, 108f);
        this.GuiTextureSizer(this.soundGuioff, 322f, 108f);
        this.GuiTextureSizer(this.settingTitle, 429f, 96f);
        this.GuiTextureSizer(this.backGuiSetting, 275f, 117f);
    }

    /// <summary>
    /// Sizes the store page: three square 241 by 241 offers and three 227 by 97 buy buttons.
    /// </summary>
    private void SetStorePage()
    {
        this.GuiTextureSizer(this.panelStoretop, this.buildTexPageWidth, 114f);
        this.GuiTextureSizer(this.bigStorePanel, 1002f, 419f);
        this.GuiTextureSizer(this.storeTitle, 303f, 94f);
        this.GuiTextureSizer(this.backStoreGui, 83f, 76f);
        this.GuiTextureSizer(this.noadsGui, 241f, 241f);
        this.GuiTextureSizer(this.unlockAllvechicles, 241f, 241f);
        this.GuiTextureSizer(this.unlockAllLevels, 241f, 241f);
        this.GuiTextureSizer(this.buy1, 227f, 97f);
        this.GuiTextureSizer(this.buy2, 227f, 97f);
        this.GuiTextureSizer(this.buy3, 227f, 97f);
    }

    /// <summary>
    /// modeTitle is sized 856 by 594 here; after this it is only faded, never moved, by TweenMode,
    /// TweenLevel, DeTweenLevel and TweenModeObject2.
    /// </summary>
    private void SetModePage()
    {
        this.GuiTextureSizer(this.panelModetop, this.buildTexPageWidth, 114f);
        this.GuiTextureSizer(this.modeTitle, 856f, 594f);
        this.GuiTextureSizer(this.backMode, 275f, 112f);
        this.GuiTextureSizer(this.mode1Gui, 275f, 420f);
        this.GuiTextureSizer(this.mode2Gui, 275f, 418f);
    }

    /// <summary>
    /// Level buttons are sized from index 1 up, matching the index that ButtonClick stores as
    /// Level; levels[0] is not sized.
    /// </summary>
    private void SetLevelSelPage()
    {
        this.GuiTextureSizer(this.panelLevelSel, this.buildTexPageWidth, 114f);
        this.GuiTextureSizer(this.bigLevelPanel, 1002f, 419f);
        this.GuiTextureSizer(this.backlevelGui, 275f, 115f);
        this.GuiTextureSizer(this.nextGui, 163f, 136f);
        this.GuiTextureSizer(this.preGui, 163f, 136f);
        for (int i = 1; i < this.levels.Length; i++)
        {
            this.GuiTextureSizer(this.levels[i], 241f, 241f);
        }
    }

    /// <summary>
    /// Slides the main page into view. Each call queues one iTween move on the x axis, where a
    /// GUITexture's position is a viewport fraction from 0 (left edge) to 1 (right edge). Delays
    /// rise in 0.2 second steps, so the elements arrive one after another, and the spring ease
    /// overshoots slightly before settling.
    /// </summary>
    private void TweenMenu()
    {
        // iTween.Hash reads the array as name, value pairs: here a target x of 0.25, a move of 0.8
        // seconds, starting after 0.2 seconds.
        iTween.MoveTo(this.hillGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            0.25,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.climbGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            0.57,
            "time",
            0.8,
            "delay",
            0.4,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.furiousGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            0.04,
            "time",
            0.8,
            "delay",
            0.6,
            "easetype",
            "spring"
        }));
        // Play, store, settings and more all line up at x 0.05 and differ only in delay, from 0.8
        // to 1.4 seconds; their y comes from the scene.
        iTween.MoveTo(this.playGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            0.05,
            "time",
            0.8,
            "delay",
            0.8,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.storeGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            0.05,
            "time",
            0.8,
            "delay",
            1.0,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.settingGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            0.05,
            "time",
            0.8,
            "delay",
            1.2,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.moreGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            0.05,
            "time",
            0.8,
            "delay",
            1.4,
            "easetype",
            "spring"
        }));
        // Leaderboard and achievements sit at the right edge, at x 0.9 and 0.8.
        iTween.MoveTo(this.leadGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            0.9,
            "time",
            0.8,
            "delay",
            1.6,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.achGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            0.8,
            "time",
            0.8,
            "delay",
            1.8,
            "easetype",
            "spring"
        }));
        // rateBtn is moved vertically to y 0.01, near the bottom edge, instead of horizontally.
        iTween.MoveTo(this.rateBtn.gameObject, iTween.Hash(new object[]
        {
            "y",
            0.01,
            "time",
            0.8,
            "delay",
            1.8,
            "easetype",
            "spring"
        }));
    }

    /// <summary>
    /// Reverse of TweenMenu: left-hand elements go to x -0.5 and the two right-hand buttons to 1.5,
    /// both outside the 0 to 1 viewport, and rateBtn drops to y -1. Moves last 0.4 seconds with
    /// delays from 0.2 to 1.8, so achGui and rateBtn, the latest, finish about 2.2 seconds after
    /// the call. Moving the buttons off screen is what stops ButtonClick from hitting them, since
    /// the mouse can never lie inside their rects.
    /// </summary>
    private void DeTweenMenu()
    {
        iTween.MoveTo(this.hillGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            -0.5,
            "time",
            0.4,
            "delay",
            1.4,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.climbGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            -0.5,
            "time",
            0.4,
            "delay",
            1.2,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.furiousGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            -0.5,
            "time",
            0.4,
            "delay",
            1.5,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.playGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            -0.5,
            "time",
            0.4,
            "delay",
            0.8,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.storeGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            -0.5,
            "time",
            0.4,
            "delay",
            0.6,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.settingGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            -0.5,
            "time",
            0.4,
            "delay",
            0.4,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.moreGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            -0.5,
            "time",
            0.4,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.leadGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            1.5,
            "time",
            0.4,
            "delay",
            1.6,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.achGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            1.5,
            "time",
            0.4,
            "delay",
            1.8,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.rateBtn.gameObject, iTween.Hash(new object[]
        {
            "y",
            -1,
            "time",
            0.4,
            "delay",
            1.8,
            "easetype",
            "spring"
        }));
    }

    /// <summary>
    /// Brings the settings page in by moving its two holder objects to x 0; ButtonClick invokes it
    /// by name 1.5 seconds after the main page starts leaving.
    /// </summary>
    private void TweenSetting()
    {
        iTween.MoveTo(this.settingObj1.gameObject, iTween.Hash(new object[]
        {
            "x",
            0,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.settingObj2.gameObject, iTween.Hash(new object[]
        {
            "x",
            0,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
    }

    /// <summary>
    /// Sends both settings holders to x 2, past the right edge; the back button then invokes
    /// TweenMenu after 0.8 seconds.
    /// </summary>
    private void DeTweenSetting()
    {
        iTween.MoveTo(this.settingObj1.gameObject, iTween.Hash(new object[]
        {
            "x",
            2,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.settingObj2.gameObject, iTween.Hash(new object[]
        {
            "x",
            2,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
    }

    /// <summary>
    /// Store counterpart of TweenSetting: both store holders move to x 0 after 0.2 seconds.
    /// </summary>
    private void TweenStore()
    {
        iTween.MoveTo(this.storeObj1.gameObject, iTween.Hash(new object[]
        {
            "x",
            0,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.storeObj2.gameObject, iTween.Hash(new object[]
        {
            "x",
            0,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
    }

    /// <summary>
    /// Parks both store holders at x 2, off screen to the right, so the store's buttons no longer
    /// receive clicks.
    /// </summary>
    private void DeTweenStore()
    {
        iTween.MoveTo(this.storeObj1.gameObject, iTween.Hash(new object[]
        {
            "x",
            2,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.storeObj2.gameObject, iTween.Hash(new object[]
        {
            "x",
            2,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
    }

    /// <summary>
    /// Opens the mode page. It first runs the ad pacing in ShowSpecialAdsJ, then slides both mode
    /// holders to x 0, fades modeTitle to half alpha and activates backMode, whose click
    /// ButtonClick accepts only while it is active.
    /// </summary>
    private void TweenMode()
    {
        this.ShowSpecialAdsJ();
        iTween.MoveTo(this.mode1Obj.gameObject, iTween.Hash(new object[]
        {
            "x",
            0,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.mode2Obj.gameObject, iTween.Hash(new object[]
        {
            "x",
            0,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        iTween.FadeTo(this.modeTitle.gameObject, iTween.Hash(new object[]
        {
            "alpha",
            0.5,
            "time",
            0.1,
            "delay",
            0.4,
            "easetype",
            "easeOutQuint"
        }));
        this.backMode.gameObject.SetActive(true);
    }

    /// <summary>
    /// countTOCB cycles 0, 1, 2 and back to 0, so the interstitial shows on the first of every
    /// three entries to the mode page, and the other two only run the ShowAd wait. Trace: 0 shows
    /// the ad and becomes 1; 1 waits and becomes 2; 2 waits, becomes 3 and is reset to 0. Because
    /// the counter is static, it carries over when the menu scene loads again.
    /// </summary>
    private void ShowSpecialAdsJ()
    {
        if (Menu.countTOCB == 0)
        {
            this.ShowCBigAds();
        }
        else
        {
            StartCoroutine(this.ShowAd("gamewin", 0f, 0.45f));
        }
        Menu.countTOCB++;
        if (Menu.countTOCB >= 3)
        {
            Menu.countTOCB = 0;
        }
    }

    /// <summary>
    /// Moves only mode2Obj out to x 2; mode1Obj stays where it is. Runs when either mode is picked,
    /// just before the level page comes in.
    /// </summary>
    private void DeTweenModeObject2()
    {
        iTween.MoveTo(this.mode2Obj.gameObject, iTween.Hash(new object[]
        {
            "x",
            2,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
    }

    /// <summary>
    /// Undoes DeTweenModeObject2 when leaving the level page: mode2Obj returns to x 0, and
    /// modeTitle goes back to full alpha after 1.5 seconds.
    /// </summary>
    private void TweenModeObject2()
    {
        iTween.FadeTo(this.modeTitle.gameObject, iTween.Hash(new object[]
        {
            "alpha",
            1,
            "time",
            0.1,
            "delay",
            1.5,
            "easetype",
            "easeOutQuint"
        }));
        iTween.MoveTo(this.mode2Obj.gameObject, iTween.Hash(new object[]
        {
            "x",
            0,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
    }

    private void DeTweenMode()
    {
        iTween.MoveTo(this.mode1Obj.gameObject, iTween.Hash(new object[]
        {
            "x",
            2,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.mode2Obj.gameObject, iTween.Hash(new object[]
        {
            "x",
            2,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
    }

    private void HideGplus()
    {
    }

    /// <summary>
    /// Opens level select for the Mode that ButtonClick stored just before. It refreshes the lock
    /// textures, resets levelIndex to 1, fades modeTitle out, brings in the level holder and the
    /// two arrows, and makes backlevelGui the active back button. CheckLevelIndex then shows group
    /// 1.
    /// </summary>
    private void TweenLevel()
    {
        StartCoroutine(this.ShowAd("levelsel", 0f, 0.45f));
        // Runs on every opening, since Mode may differ from the previous visit.
        this.CheckLockLevel();
        this.levelIndex = 1;
        iTween.FadeTo(this.modeTitle.gameObject, iTween.Hash(new object[]
        {
            "alpha",
            0,
            "time",
            0.1,
            "delay",
            1.5,
            "easetype",
            "easeOutQuint"
        }));
        iTween.MoveTo(this.levelObj1.gameObject, iTween.Hash(new object[]
        {
            "x",
            0,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        // The next arrow goes to x 0.86 on the right and the previous arrow to x 0.0 on the left.
        iTween.MoveTo(this.nextGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            0.86,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.preGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            0.0,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        // ButtonClick also tests activeInHierarchy for both back buttons, so these two lines
        // decide which back action a click triggers.
        this.backlevelGui.gameObject.SetActive(true);
        this.backMode.gameObject.SetActive(false);
        this.CheckLevelIndex();
    }

    /// <summary>
    /// Closes level select. levelIndex 0 makes CheckLevelIndex send every group off to the right,
    /// the holder goes to x 2, the arrows go to 1.5 and -0.5, modeTitle returns to half alpha, and
    /// backMode becomes the active back button again.
    /// </summary>
    private void DeTweenLevel()
    {
        this.levelIndex = 0;
        iTween.FadeTo(this.modeTitle.gameObject, iTween.Hash(new object[]
        {
            "alpha",
            0.5,
            "time",
            0.1,
            "delay",
            1.5,
            "easetype",
            "easeOutQuint"
        }));
        iTween.MoveTo(this.levelObj1.gameObject, iTween.Hash(new object[]
        {
            "x",
            2,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.nextGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            1.5,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        iTween.MoveTo(this.preGui.gameObject, iTween.Hash(new object[]
        {
            "x",
            -0.5,
            "time",
            0.8,
            "delay",
            0.2,
            "easetype",
            "spring"
        }));
        this.backlevelGui.gameObject.SetActive(false);
        this.backMode.gameObject.SetActive(true);
        this.CheckLevelIndex();
    }

    /// <summary>
    /// Shows the level group that matches levelIndex by sliding it to x 0 and each earlier group to
    /// -2, off the left edge, so the next and previous arrows make the page scroll sideways. For
    /// example, index 3 sends groups 1 and 2 to -2, group 3 to 0 and groups 4 to 7 to 2. Values
    /// outside 0 to 7 match no case and move nothing.
    /// </summary>
    private void CheckLevelIndex()
    {
        switch (this.levelIndex)
        {
            // Closed state: all seven groups go to x 2.
            case 0:
                iTween.MoveTo(this.group1Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group2Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group3Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group4Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group5Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group6Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group7Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                break;
            // First page, entered from TweenLevel: group 1 is centred and the other groups are
            // parked at the right.
            case 1:
                iTween.MoveTo(this.group1Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    0,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group2Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group3Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group4Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group5Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group6Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group7Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                break;
            case 2:
                iTween.MoveTo(this.group1Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group2Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    0,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group3Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group4Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group5Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group6Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group7Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                break;
            case 3:
                iTween.MoveTo(this.group1Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group2Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group3Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    0,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group4Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group5Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group6Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group7Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                break;
            case 4:
                iTween.MoveTo(this.group1Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group2Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group3Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group4Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    0,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group5Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group5Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group6Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group7Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                break;
            case 5:
                iTween.MoveTo(this.group1Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group2Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group3Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group4Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group5Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    0,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group6Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                break;
            case 6:
                iTween.MoveTo(this.group1Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group2Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group3Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group4Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group5Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group6Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    0,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group7Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                break;
            // Last page, the highest index the next arrow allows: groups 1 to 6 at the left and
            // group 7 centred.
            case 7:
                iTween.MoveTo(this.group1Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group2Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group3Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group4Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group5Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group6Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    -2,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                iTween.MoveTo(this.group7Obj.gameObject, iTween.Hash(new object[]
                {
                    "x",
                    0,
                    "time",
                    0.8,
                    "delay",
                    0.2,
                    "easetype",
                    "spring"
                }));
                break;
        }
    }

    /// <summary>
    /// ButtonClick runs only while none of the objects named LoginObj, MoreGameP or ExitPage is
    /// found. GameObject.Find ignores inactive objects, so such an overlay blocks menu clicks only
    /// while it is active. Escape is checked regardless of overlays.
    /// </summary>
    private void Update()
    {
        if (GameObject.Find("LoginObj") == null && GameObject.Find("MoreGameP") == null && GameObject.Find("ExitPage") == null)
        {
            this.ButtonClick();
        }
        // GetKeyDown is true only on the frame the key goes down, so holding Escape does not
        // repeat this.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            this.backUi.SetActive(true);
        }
    }

    /// <summary>
    /// Application.Quit ends the player and is ignored in the editor.
    /// </summary>
    public void onYesEscape()
    {
        Application.Quit();
    }

    /// <summary>
    /// Hides backUi again; the next Escape press shows it once more.
    /// </summary>
    public void onNoEscape()
    {
        this.backUi.SetActive(false);
    }

    /// <summary>
    /// Polls every button each frame. A hit is the left mouse button going down this frame while
    /// the pointer lies inside the element's GetScreenRect, both in screen pixels from the bottom
    /// left. The checks are independent ifs, so one click triggers several actions where rects
    /// overlap. Invoke calls the next page's tween by method name, so renaming those methods breaks
    /// the transition without a compile error.
    /// </summary>
    private void ButtonClick()
    {
        // Settings: hides the banner, shows an interstitial, clears the main page and brings
        // settings in 1.5 seconds later.
        if (this.settingGui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            this.adsmanager.HideBanner();
            this.adsmanager.ShownterstitialAd();
            this.DeTweenMenu();
            base.Invoke("TweenSetting", 1.5f);
        }
        // Going back from settings restores the banner that the settings button hid.
        if (this.backGuiSetting.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            this.adsmanager.ShowBanner();
            this.DeTweenSetting();
            base.Invoke("TweenMenu", 0.8f);
        }
        if (this.storeGui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            this.DeTweenMenu();
            base.Invoke("TweenStore", 1.5f);
        }
        if (this.backStoreGui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            this.DeTweenStore();
            base.Invoke("TweenMenu", 0.8f);
        }
        // The activeInHierarchy test keeps this from firing while TweenLevel has backMode
        // deactivated.
        if (this.backMode.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && this.backMode.gameObject.activeInHierarchy)
        {
            this.DeTweenMode();
            base.Invoke("TweenMenu", 0.8f);
        }
        // Play leads to the mode page 0.8 seconds after the main page starts leaving; TweenMode
        // also runs the ad pacing.
        if (this.playGui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            this.DeTweenMenu();
            base.Invoke("TweenMode", 0.8f);
        }
        // The Mode written below is read by CheckLockLevel inside TweenLevel, which Invoke runs
        // 0.5 seconds later, so the value is already stored when it is needed.
        if (this.mode1Gui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            this.adsmanager.HideBanner();
            this.adsmanager.ShownterstitialAd();
            this.DeTweenModeObject2();
            base.Invoke("TweenLevel", 0.5f);
            PlayerPrefs.SetInt("Mode", 1);
        }
        // Same as the first mode button, but stores Mode 2, so the level page reads the second set
        // of lock flags.
        if (this.mode2Gui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            this.adsmanager.HideBanner();
            this.adsmanager.ShownterstitialAd();
            this.DeTweenModeObject2();
            base.Invoke("TweenLevel", 0.5f);
            PlayerPrefs.SetInt("Mode", 2);
        }
        // Back from level select: the level page leaves, and the mode page returns 0.5 seconds
        // later through TweenModeObject2.
        if (this.backlevelGui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && this.backlevelGui.gameObject.activeInHierarchy)
        {
            this.DeTweenLevel();
            base.Invoke("TweenModeObject2", 0.5f);
        }
        // These two checks keep levelIndex between 1 and 7: next only works below 7, and previous
        // only above 1. After DeTweenLevel the arrows sit off screen and levelIndex is 0.
        if (this.nextGui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && this.levelIndex < 7)
        {
            this.levelIndex++;
            this.CheckLevelIndex();
        }
        if (this.preGui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && this.levelIndex > 1)
        {
            this.levelIndex--;
            this.CheckLevelIndex();
        }
        // A level opens only if its shown texture is not lockTexture, compared by name, so no
        // level texture may share lockTexture's name. The index i is stored as Level for the
        // VehicleSelection scene.
        for (int i = 1; i < this.levels.Length; i++)
        {
            if (this.levels[i].GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && this.levels[i].GetComponent<GUITexture>().texture.name != this.lockTexture.name)
            {
                this.adsmanager.ShowBanner();
                Application.LoadLevel("VehicleSelection");
                PlayerPrefs.SetInt("Level", i);
            }
        }
        if (this.moreGameSetGui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            this.OpenMoreGame();
        }
        if (this.soundGui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            this.sound();
        }
        // moreGui on the main page and moreGameSetGui on the settings page both open the same
        // external page.
        if (this.moreGui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            this.OpenMoreGame();
        }
        // The leaderboard and achievements buttons both open the leaderboard UI.
        if (this.leadGui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            this.OpenLeaderBoard();
        }
        if (this.achGui.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            this.OpenLeaderBoard();
        }
    }

    /// <summary>
    /// Mutes every sound through the global AudioListener.volume, then hides soundGui and shows
    /// soundGuioff in its place.
    /// </summary>
    public void sound()
    {
        AudioListener.volume = 0f;
        this.soundGui.GetComponent<GUITexture>().enabled = false;
        this.soundGuioff.GetComponent<GUITexture>().enabled = true;
    }

    private void OpenFacebook()
    {
    }

    private void OpenAchievements()
    {
    }

    /// <summary>
    /// Hands a fixed store web address to the platform's URL handler, which leaves the app.
    /// </summary>
    private void OpenMoreGame()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID&hl=en");
    }

    /// <summary>
    /// Forwards to an OpenStore method on the components of the active object named AdController,
    /// if one exists; SendMessage logs an error when no component has that method.
    /// </summary>
    private void OpenStore()
    {
        if (GameObject.Find("AdController"))
        {
            GameObject.Find("AdController").SendMessage("OpenStore");
        }
    }

    /// <summary>
    /// Goes through Unity's Social API, which forwards to whichever social platform is active.
    /// </summary>
    private void OpenLeaderBoard()
    {
        Social.ShowLeaderboardUI();
    }

    /// <summary>
    /// Converts a size given in pixels on the 1280 by 800 design into pixels on the current screen,
    /// scaling width and height separately so the shape follows the screen's aspect. Example: on a
    /// 1920 by 1080 screen, playGui's 297 by 108 becomes 1920*297/1280 = 445.5 by 1080*108/800 =
    /// 145.8. The inset starts at 0,0, so the texture grows up and right from its transform
    /// position, and only the tweens decide where it sits.
    /// </summary>
    private void GuiTextureSizer(GUITexture guiTexture, float textureWidth, float textureHeight)
    {
        guiTexture.pixelInset = new Rect(0f, 0f, Screen.width * (textureWidth / this.buildTexPageWidth), Screen.height * (textureHeight / this.buildTexPageHeight));
    }

    private AdsHandlerWG adsmanager;

    /// <summary>
    /// Shown on locked levels; ButtonClick also uses its name to tell locked levels apart.
    /// </summary>
    public Texture lockTexture;

    public GUITexture bgGui;

    public GUITexture hillGui;

    public GUITexture climbGui;

    public GUITexture furiousGui;

    public GUITexture playGui;

    public GUITexture leadGui;

    public GUITexture achGui;

    public GUITexture settingGui;

    public GUITexture storeGui;

    public GUITexture moreGui;

    public GUITexture soundGui;

    public GUITexture soundGuioff;

    /// <summary>
    /// Moved on y by the menu tweens rather than on x.
    /// </summary>
    public GameObject rateBtn;

    public static int adcount;

    public GUITexture paneltop;

    public GUITexture bigSettingPanel;

    public GUITexture moreGameSetGui;

    public GUITexture settingTitle;

    public GUITexture logo;

    public GUITexture backGuiSetting;

    /// <summary>
    /// Each chain gets the same 36 by 231 design size in SetSettingPage.
    /// </summary>
    public GUITexture[] chains;

    public GUITexture panelStoretop;

    public GUITexture bigStorePanel;

    public GUITexture storeTitle;

    public GUITexture backStoreGui;

    public GUITexture noadsGui;

    public GUITexture unlockAllvechicles;

    public GUITexture unlockAllLevels;

    public GUITexture buy1;

    public GUITexture buy2;

    public GUITexture buy3;

    public GUITexture panelModetop;

    public GUITexture modeTitle;

    public GUITexture backMode;

    public GUITexture mode1Gui;

    public GUITexture mode2Gui;

    public GUITexture panelLevelSel;

    public GUITexture bigLevelPanel;

    public GUITexture backlevelGui;

    public GUITexture nextGui;

    public GUITexture preGui;

    /// <summary>
    /// Entry i is level i; no loop in this class uses index 0.
    /// </summary>
    public GUITexture[] levels;

    /// <summary>
    /// These holders are moved as a unit by TweenSetting and DeTweenSetting; the store and mode
    /// holders below work the same way with their own tweens.
    /// </summary>
    public GameObject settingObj1;

    public GameObject settingObj2;

    public GameObject storeObj1;

    public GameObject storeObj2;

    public GameObject mode1Obj;

    public GameObject mode2Obj;

    /// <summary>
    /// Static cycle counter from 0 to 2 used by ShowSpecialAdsJ.
    /// </summary>
    public static int countTOCB;

    public GameObject levelObj1;

    /// <summary>
    /// 0 while level select is closed, 1 to 7 for the visible group while it is open.
    /// </summary>
    private int levelIndex;

    public GameObject group1Obj;

    public GameObject group2Obj;

    public GameObject group3Obj;

    public GameObject group4Obj;

    public GameObject group5Obj;

    public GameObject group6Obj;

    public GameObject group7Obj;

    /// <summary>
    /// Panel shown by Escape in Update and hidden by onNoEscape.
    /// </summary>
    public GameObject backUi;

    /// <summary>
    /// Original level textures by level index, filled by CopyTextureOfLevel and read back by
    /// CheckLockLevel.
    /// </summary>
    private Texture[] levelsTextures = new Texture[21];

    /// <summary>
    /// Design resolution that all sizes in this class are written for; GuiTextureSizer divides by
    /// these two values.
    /// </summary>
    private float buildTexPageWidth = 1280f;

    private float buildTexPageHeight = 800f;
}
