/*
 * Drives a menu scene that switches between a splash screen, four pages of level buttons and an
 * exit dialog, and on start paints saved progress for 60 levels from PlayerPrefs. Unity runs Awake
 * first, which may turn on the loading screen. Start then hides every level page and the dialog,
 * lights star icons through three star methods and finally removes lock overlays. The public
 * handlers step one page at a time, from the splash screen through levels1 to levels4 and back,
 * and several of them also call AdManager.Instance. Progress is read as integers from keys shaped
 * "levelNStars" and "levelNUnlocked", where a missing key reads as 0.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every GameObject field here must be set in the Inspector, because the methods use each one
/// directly with no null check. Array elements are only reached when the matching saved value asks
/// for them.
/// </summary>
public class UiFunctions : MonoBehaviour {

    /// <summary>
    /// Three icons per level for levels 1 to 20. Level n owns indices (n-1)*3 to (n-1)*3+2, so
    /// level 1 uses 0 to 2 and level 20 uses 57 to 59. An index is only touched when its level has
    /// a saved value of 1 to 3, but a full save needs at least 60 entries.
    /// </summary>
    public GameObject[] stars;
    /// <summary>
    /// Uses the same three-per-level layout for levels 21 to 40. Level n owns (n-21)*3 to
    /// (n-21)*3+2, so level 21 uses 0 to 2 and level 40 uses 57 to 59.
    /// </summary>
    public GameObject[] stars2;
    /// <summary>
    /// Three icons per level for levels 41 to 60, filled by StarSystem3 with the same layout as
    /// stars2: level 41 uses 0 to 2 and level 60 uses 57 to 59. The array needs at least 60 entries.
    /// </summary>
    public GameObject[] stars3;
    /// <summary>
    /// Lock overlays, one per level, where index n-1 belongs to level n for levels 1 to 60. This
    /// class only ever hides them and never shows one, so each overlay must start active in the
    /// scene for a locked level to look locked.
    /// </summary>
    public GameObject[] lockedLevels;

    /// <summary>
    /// This is only ever activated, by Awake when the "Splash" key is 0 or missing. Nothing in this
    /// class hides it again.
    /// </summary>
    public GameObject loadingScreen;
    /// <summary>
    /// Cover screen. Play hides it and LevelsFirstBackward brings it back.
    /// </summary>
    public GameObject splashScreen;
    /// <summary>
    /// Exit confirmation panel. Start hides it, Exit shows it and NoExit hides it again.
    /// </summary>
    public GameObject exit;
    /// <summary>
    /// The four level pages form a chain. Each Forward handler moves one page up and each Backward
    /// handler moves one page down, and stepping back from levels1 returns to the splash screen.
    /// </summary>
    public GameObject levels1;
    /// <summary>
    /// Second page, reached only from levels1 going forward or from levels3 going back.
    /// </summary>
    public GameObject levels2;
    /// <summary>
    /// Third page. The only way into levels4 is from here.
    /// </summary>
    public GameObject levels3;
    /// <summary>
    /// Last page. Entering it and leaving it both call AdManager, using two different interstitial
    /// methods.
    /// </summary>
    public GameObject levels4;

    // Called on launch.  Applies to the Cover/Levels/Exit screen.
    void Start()
    {
        // Hiding the four pages and the dialog here means none of them is visible when the menu
        // first appears, whatever state they were saved in within the scene. Only what the scene
        // leaves active, such as the splash screen, shows.
        levels1.SetActive(false);
        levels2.SetActive(false);
        levels3.SetActive(false);
        levels4.SetActive(false);
        exit.SetActive(false);
        // The three star passes and the lock pass all run in this order within Start. An index
        // past the end of any array throws and ends Start at that point, so the passes after it,
        // including the unlocking, would not run. Apart from that the order does not matter,
        // because each pass touches its own array.
        StarSystem();
        StarSystem2();
        StarSystem3();
        LevelLockSystem();
    }

    /// <summary>
    /// Unity calls Awake before Start. The loading screen decision is therefore made before the
    /// level pages and dialog are hidden and before any progress is painted.
    /// </summary>
    void Awake()
    {

        // GetInt returns 0 for a key that was never written. A first launch therefore turns the
        // loading screen on, as does any launch after YesExit stored 0. Any other stored value
        // leaves loadingScreen exactly as the scene has it.
        if (PlayerPrefs.GetInt("Splash") == 0)
        {
            loadingScreen.SetActive(true);
        }
    }

     

    /// <summary>
    /// Opens the first level page from the cover screen. Both panel changes happen before
    /// AdManager.Instance is used, so the visible page has already switched even if the banner call
    /// fails.
    /// </summary>
    public void Play()
    {
        levels1.SetActive(true);
        splashScreen.SetActive(false);
        // The banner is requested on every call, so going back to the cover and running Play again
        // asks for it again.
        AdManager.Instance.ShowBanner();
    }

    /// <summary>
    /// Moves forward from page 1 to page 2 with no ad call. Like every step in the chain, it
    /// activates the target before deactivating the current page.
    /// </summary>
    public void LevelsFirstForward()
    {
        levels2.SetActive(true);
        levels1.SetActive(false);
    }

    /// <summary>
    /// Moves forward from page 2 to page 3, again with no ad call.
    /// </summary>
    public void LevelsSecondForward()
    {
        levels3.SetActive(true);
        levels2.SetActive(false);
    }

    /// <summary>
    /// Moves forward from page 3 to the last page, levels4. It is the only forward step that
    /// requests an interstitial, and the request comes after the pages have switched.
    /// </summary>
    public void LevelsThirdForward()
    {
        levels4.SetActive(true);
        levels3.SetActive(false);
        // Exit makes the same call, so reaching page 4 and opening the exit dialog both request
        // this interstitial.
        AdManager.Instance.ShowInterstialAd();

    }

    /// <summary>
    /// Steps back from the first level page to the cover screen, the reverse of Play. No ad method
    /// is called here.
    /// </summary>
    public void LevelsFirstBackward()
    {
        
        splashScreen.SetActive(true);
        levels1.SetActive(false);
    }

    /// <summary>
    /// Steps back from page 2 to page 1.
    /// </summary>
    public void LevelsSecondBackward()
    {
        levels1.SetActive(true);
        levels2.SetActive(false);
    }

    /// <summary>
    /// Steps back from page 3 to page 2.
    /// </summary>
    public void LevelsThreeBackword()
    {
        levels2.SetActive(true);
        levels3.SetActive(false);
    }

    /// <summary>
    /// Steps back from page 4 to page 3. It calls a different AdManager interstitial method from
    /// the one used on the way in, after the pages have switched.
    /// </summary>
    public void LevelsFourBackword()
    {
        levels3.SetActive(true);
        levels4.SetActive(false);
        AdManager.Instance.ShowStartAppInterstitial();
    }

    /// <summary>
    /// Shows the confirmation panel alongside whatever page is active and requests an interstitial
    /// straight away. The current page stays active, so NoExit returns straight to it.
    /// </summary>
    public void Exit()
    {
        exit.SetActive(true);
        AdManager.Instance.ShowInterstialAd();
    }

    public void NoExit()
    {
        // Only the dialog is hidden and no page changes, so the user ends up where Exit was
        // pressed.
        exit.SetActive(false);
    }

    public void YesExit()
    {
        // Writing 0 here means the next Awake turns the loading screen on again. Application.Quit
        // has no effect in the Unity editor, so there the dialog simply stays open.
        PlayerPrefs.SetInt("Splash", 0);
        Application.Quit();
    }

   
	// Update is called once per frame
	void Update () {
	
	}


    /// <summary>
    /// Lights the stars icons for levels 1 to 20 from the keys "level1Stars" to "level20Stars".
    /// Each level is read with GetInt up to three times and compared against exactly 1, 2 and 3. A
    /// value of 0 (no key), a negative value or anything above 3 lights nothing. Icons are only
    /// ever turned on, never off, so the method relies on them starting inactive, and calling it
    /// again can only add icons.
    /// </summary>
    void StarSystem()
    {
        // Level 1 maps to indices 0, 1 and 2. The number of icons lit equals the saved value, so a
        // 2 lights indices 0 and 1 and leaves index 2 alone.
        if (PlayerPrefs.GetInt("level1Stars") == 1)
        {
            stars[0].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level1Stars") == 2)
        {
            // The branches are exclusive, so each one lights its whole set itself rather than
            // building on the branch above. A value of 3 skips the first two branches and turns on
            // all three icons in the third.
            stars[0].SetActive(true);
            stars[1].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level1Stars") == 3)
        {
            stars[0].SetActive(true);
            stars[1].SetActive(true);
            stars[2].SetActive(true);
        }

        // Level 2 starts at index 3, since each level moves three slots on: (2-1)*3 = 3.
        if (PlayerPrefs.GetInt("level2Stars") == 1)
        {
            stars[3].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level2Stars") == 2)
        {
            stars[3].SetActive(true);
            stars[4].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level2Stars") == 3)
        {
            stars[3].SetActive(true);
            stars[4].SetActive(true);
            stars[5].SetActive(true);
        }

        // Level 3 starts at (3-1)*3 = 6 and uses indices 6 to 8.
        if (PlayerPrefs.GetInt("level3Stars") == 1)
        {
            stars[6].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level3Stars") == 2)
        {
            stars[6].SetActive(true);
            stars[7].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level3Stars") == 3)
        {
            stars[6].SetActive(true);
            stars[7].SetActive(true);
            stars[8].SetActive(true);
        }

        // For example, level 4 with 3 stars gives (4-1)*3 = 9, so stars[9], stars[10] and
        // stars[11] light.
        if (PlayerPrefs.GetInt("level4Stars") == 1)
        {
            stars[9].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level4Stars") == 2)
        {
            stars[9].SetActive(true);
            stars[10].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level4Stars") == 3)
        {
            stars[9].SetActive(true);
            stars[10].SetActive(true);
            stars[11].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level5Stars") == 1)
        {
            stars[12].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level5Stars") == 2)
        {
            stars[12].SetActive(true);
            stars[13].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level5Stars") == 3)
        {
            stars[12].SetActive(true);
            stars[13].SetActive(true);
            stars[14].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level6Stars") == 1)
        {
            stars[15].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level6Stars") == 2)
        {
            stars[15].SetActive(true);
            stars[16].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level6Stars") == 3)
        {
            stars[15].SetActive(true);
            stars[16].SetActive(true);
            stars[17].SetActive(true);
        }

        // Level 7 starts at (7-1)*3 = 18, and a saved 2 lights only stars[18] and stars[19].
        if (PlayerPrefs.GetInt("level7Stars") == 1)
        {
            stars[18].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level7Stars") == 2)
        {
            stars[18].SetActive(true);
            stars[19].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level7Stars") == 3)
        {
            stars[18].SetActive(true);
            stars[19].SetActive(true);
            stars[20].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level8Stars") == 1)
        {
            stars[21].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level8Stars") == 2)
        {
            stars[21].SetActive(true);
            stars[22].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level8Stars") == 3)
        {
            stars[21].SetActive(true);
            stars[22].SetActive(true);
            stars[23].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level9Stars") == 1)
        {
            stars[24].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level9Stars") == 2)
        {
            stars[24].SetActive(true);
            stars[25].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level9Stars") == 3)
        {
            stars[24].SetActive(true);
            stars[25].SetActive(true);
            stars[26].SetActive(true);
        }

        // Level 10 starts at (10-1)*3 = 27 and uses indices 27 to 29.
        if (PlayerPrefs.GetInt("level10Stars") == 1)
        {
            stars[27].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level10Stars") == 2)
        {
            stars[27].SetActive(true);
            stars[28].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level10Stars") == 3)
        {
            stars[27].SetActive(true);
            stars[28].SetActive(true);
            stars[29].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level11Stars") == 1)
        {
            stars[30].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level11Stars") == 2)
        {
            stars[30].SetActive(true);
            stars[31].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level11Stars") == 3)
        {
            stars[30].SetActive(true);
            stars[31].SetActive(true);
            stars[32].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level12Stars") == 1)
        {
            stars[33].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level12Stars") == 2)
        {
            stars[33].SetActive(true);
            stars[34].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level12Stars") == 3)
        {
            stars[33].SetActive(true);
            stars[34].SetActive(true);
            stars[35].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level13Stars") == 1)
        {
            stars[36].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level13Stars") == 2)
        {
            stars[36].SetActive(true);
            stars[37].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level13Stars") == 3)
        {
            stars[36].SetActive(true);
            stars[37].SetActive(true);
            stars[38].SetActive(true);
        }

        // Level 14 starts at (14-1)*3 = 39 and uses indices 39 to 41.
        if (PlayerPrefs.GetInt("level14Stars") == 1)
        {
            stars[39].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level14Stars") == 2)
        {
            stars[39].SetActive(true);
            stars[40].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level14Stars") == 3)
        {
            stars[39].SetActive(true);
            stars[40].SetActive(true);
            stars[41].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level15Stars") == 1)
        {
            stars[42].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level15Stars") == 2)
        {
            stars[42].SetActive(true);
            stars[43].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level15Stars") == 3)
        {
            stars[42].SetActive(true);
            stars[43].SetActive(true);
            stars[44].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level16Stars") == 1)
        {
            stars[45].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level16Stars") == 2)
        {
            stars[45].SetActive(true);
            stars[46].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level16Stars") == 3)
        {
            stars[45].SetActive(true);
            stars[46].SetActive(true);
            stars[47].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level17Stars") == 1)
        {
            stars[48].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level17Stars") == 2)
        {
            stars[48].SetActive(true);
            stars[49].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level17Stars") == 3)
        {
            stars[48].SetActive(true);
            stars[49].SetActive(true);
            stars[50].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level18Stars") == 1)
        {
            stars[51].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level18Stars") == 2)
        {
            stars[51].SetActive(true);
            stars[52].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level18Stars") == 3)
        {
            stars[51].SetActive(true);
            stars[52].SetActive(true);
            stars[53].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level19Stars") == 1)
        {
            stars[54].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level19Stars") == 2)
        {
            stars[54].SetActive(true);
            stars[55].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level19Stars") == 3)
        {
            stars[54].SetActive(true);
            stars[55].SetActive(true);
            stars[56].SetActive(true);
        }

        // Level 20 is the last block here and uses indices 57 to 59, the highest of the 60 entries
        // this method can reach.
        if (PlayerPrefs.GetInt("level20Stars") == 1)
        {
            stars[57].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level20Stars") == 2)
        {
            stars[57].SetActive(true);
            stars[58].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level20Stars") == 3)
        {
            stars[57].SetActive(true);
            stars[58].SetActive(true);
            stars[59].SetActive(true);
        }



    }

    /// <summary>
    /// Applies the same scheme as StarSystem to the stars2 array, using the keys "level21Stars" to
    /// "level40Stars". The index restarts at 0 for level 21 because each block of 20 levels has its
    /// own array. As before, only exact values of 1 to 3 light anything, and nothing is ever turned
    /// off.
    /// </summary>
    void StarSystem2()
    {
        // Level 21 maps to stars2[0] to stars2[2], since (21-21)*3 = 0.
        if (PlayerPrefs.GetInt("level21Stars") == 1)
        {
            stars2[0].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level21Stars") == 2)
        {
            stars2[0].SetActive(true);
            stars2[1].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level21Stars") == 3)
        {
            stars2[0].SetActive(true);
            stars2[1].SetActive(true);
            stars2[2].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level22Stars") == 1)
        {
            stars2[3].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level22Stars") == 2)
        {
            stars2[3].SetActive(true);
            stars2[4].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level22Stars") == 3)
        {
            stars2[3].SetActive(true);
            stars2[4].SetActive(true);
            stars2[5].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level23Stars") == 1)
        {
            stars2[6].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level23Stars") == 2)
        {
            stars2[6].SetActive(true);
            stars2[7].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level23Stars") == 3)
        {
            stars2[6].SetActive(true);
            stars2[7].SetActive(true);
            stars2[8].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level24Stars") == 1)
        {
            stars2[9].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level24Stars") == 2)
        {
            stars2[9].SetActive(true);
            stars2[10].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level24Stars") == 3)
        {
            stars2[9].SetActive(true);
            stars2[10].SetActive(true);
            stars2[11].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level25Stars") == 1)
        {
            stars2[12].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level25Stars") == 2)
        {
            stars2[12].SetActive(true);
            stars2[13].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level25Stars") == 3)
        {
            stars2[12].SetActive(true);
            stars2[13].SetActive(true);
            stars2[14].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level26Stars") == 1)
        {
            stars2[15].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level26Stars") == 2)
        {
            stars2[15].SetActive(true);
            stars2[16].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level26Stars") == 3)
        {
            stars2[15].SetActive(true);
            stars2[16].SetActive(true);
            stars2[17].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level27Stars") == 1)
        {
            stars2[18].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level27Stars") == 2)
        {
            stars2[18].SetActive(true);
            stars2[19].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level27Stars") == 3)
        {
            stars2[18].SetActive(true);
            stars2[19].SetActive(true);
            stars2[20].SetActive(true);
        }

        // Level 28 starts at (28-21)*3 = 21, so a saved 1 lights only stars2[21].
        if (PlayerPrefs.GetInt("level28Stars") == 1)
        {
            stars2[21].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level28Stars") == 2)
        {
            stars2[21].SetActive(true);
            stars2[22].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level28Stars") == 3)
        {
            stars2[21].SetActive(true);
            stars2[22].SetActive(true);
            stars2[23].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level29Stars") == 1)
        {
            stars2[24].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level29Stars") == 2)
        {
            stars2[24].SetActive(true);
            stars2[25].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level29Stars") == 3)
        {
            stars2[24].SetActive(true);
            stars2[25].SetActive(true);
            stars2[26].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level30Stars") == 1)
        {
            stars2[27].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level30Stars") == 2)
        {
            stars2[27].SetActive(true);
            stars2[28].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level30Stars") == 3)
        {
            stars2[27].SetActive(true);
            stars2[28].SetActive(true);
            stars2[29].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level31Stars") == 1)
        {
            stars2[30].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level31Stars") == 2)
        {
            stars2[30].SetActive(true);
            stars2[31].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level31Stars") == 3)
        {
            stars2[30].SetActive(true);
            stars2[31].SetActive(true);
            stars2[32].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level32Stars") == 1)
        {
            stars2[33].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level32Stars") == 2)
        {
            stars2[33].SetActive(true);
            stars2[34].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level32Stars") == 3)
        {
            stars2[33].SetActive(true);
            stars2[34].SetActive(true);
            stars2[35].SetActive(true);
        }

        // Level 33 with 3 stars gives (33-21)*3 = 36, lighting stars2[36], stars2[37] and
        // stars2[38].
        if (PlayerPrefs.GetInt("level33Stars") == 1)
        {
            stars2[36].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level33Stars") == 2)
        {
            stars2[36].SetActive(true);
            stars2[37].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level33Stars") == 3)
        {
            stars2[36].SetActive(true);
            stars2[37].SetActive(true);
            stars2[38].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level34Stars") == 1)
        {
            stars2[39].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level34Stars") == 2)
        {
            stars2[39].SetActive(true);
            stars2[40].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level34Stars") == 3)
        {
            stars2[39].SetActive(true);
            stars2[40].SetActive(true);
            stars2[41].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level35Stars") == 1)
        {
            stars2[42].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level35Stars") == 2)
        {
            stars2[42].SetActive(true);
            stars2[43].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level35Stars") == 3)
        {
            stars2[42].SetActive(true);
            stars2[43].SetActive(true);
            stars2[44].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level36Stars") == 1)
        {
            stars2[45].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level36Stars") == 2)
        {
            stars2[45].SetActive(true);
            stars2[46].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level36Stars") == 3)
        {
            stars2[45].SetActive(true);
            stars2[46].SetActive(true);
            stars2[47].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level37Stars") == 1)
        {
            stars2[48].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level37Stars") == 2)
        {
            stars2[48].SetActive(true);
            stars2[49].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level37Stars") == 3)
        {
            stars2[48].SetActive(true);
            stars2[49].SetActive(true);
            stars2[50].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level38Stars") == 1)
        {
            stars2[51].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level38Stars") == 2)
        {
            stars2[51].SetActive(true);
            stars2[52].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level38Stars") == 3)
        {
            stars2[51].SetActive(true);
            stars2[52].SetActive(true);
            stars2[53].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level39Stars") == 1)
        {
            stars2[54].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level39Stars") == 2)
        {
            stars2[54].SetActive(true);
            stars2[55].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level39Stars") == 3)
        {
            stars2[54].SetActive(true);
            stars2[55].SetActive(true);
            stars2[56].SetActive(true);
        }

        // Level 40 ends at stars2[59], so a full save here needs all 60 entries.
        if (PlayerPrefs.GetInt("level40Stars") == 1)
        {
            stars2[57].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level40Stars") == 2)
        {
            stars2[57].SetActive(true);
            stars2[58].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level40Stars") == 3)
        {
            stars2[57].SetActive(true);
            stars2[58].SetActive(true);
            stars2[59].SetActive(true);
        }



    }

    /// <summary>
    /// Lights the stars3 icons from the "level41Stars" to "level60Stars" keys. Level n uses indices
    /// (n-41)*3 to (n-41)*3+2.
    /// </summary>
    void StarSystem3()
    {
        // Only an exact 1, 2 or 3 lights anything. With "level41Stars" at 2, stars3[0] and
        // stars3[1] turn on and stars3[2] stays as the scene left it.
        if (PlayerPrefs.GetInt("level41Stars") == 1)
        {
            stars3[0].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level41Stars") == 2)
        {
            stars3[0].SetActive(true);
            stars3[1].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level41Stars") == 3)
        {
            stars3[0].SetActive(true);
            stars3[1].SetActive(true);
            stars3[2].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level42Stars") == 1)
        {
            stars3[3].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level42Stars") == 2)
        {
            stars3[3].SetActive(true);
            stars3[4].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level42Stars") == 3)
        {
            stars3[3].SetActive(true);
            stars3[4].SetActive(true);
            stars3[5].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level43Stars") == 1)
        {
            stars3[6].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level43Stars") == 2)
        {
            stars3[6].SetActive(true);
            stars3[7].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level43Stars") == 3)
        {
            stars3[6].SetActive(true);
            stars3[7].SetActive(true);
            stars3[8].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level44Stars") == 1)
        {
            stars3[9].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level44Stars") == 2)
        {
            stars3[9].SetActive(true);
            stars3[10].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level44Stars") == 3)
        {
            stars3[9].SetActive(true);
            stars3[10].SetActive(true);
            stars3[11].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level45Stars") == 1)
        {
            stars3[12].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level45Stars") == 2)
        {
            stars3[12].SetActive(true);
            stars3[13].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level45Stars") == 3)
        {
            stars3[12].SetActive(true);
            stars3[13].SetActive(true);
            stars3[14].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level46Stars") == 1)
        {
            stars3[15].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level46Stars") == 2)
        {
            stars3[15].SetActive(true);
            stars3[16].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level46Stars") == 3)
        {
            stars3[15].SetActive(true);
            stars3[16].SetActive(true);
            stars3[17].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level47Stars") == 1)
        {
            stars3[18].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level47Stars") == 2)
        {
            stars3[18].SetActive(true);
            stars3[19].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level47Stars") == 3)
        {
            stars3[18].SetActive(true);
            stars3[19].SetActive(true);
            stars3[20].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level48Stars") == 1)
        {
            stars3[21].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level48Stars") == 2)
        {
            stars3[21].SetActive(true);
            stars3[22].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level48Stars") == 3)
        {
            stars3[21].SetActive(true);
            stars3[22].SetActive(true);
            stars3[23].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level49Stars") == 1)
        {
            stars3[24].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level49Stars") == 2)
        {
            stars3[24].SetActive(true);
            stars3[25].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level49Stars") == 3)
        {
            stars3[24].SetActive(true);
            stars3[25].SetActive(true);
            stars3[26].SetActive(true);
        }

        // Level 50 with 1 star gives (50-41)*3 = 27, so only stars3[27] turns on.
        if (PlayerPrefs.GetInt("level50Stars") == 1)
        {
            stars3[27].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level50Stars") == 2)
        {
            stars3[27].SetActive(true);
            stars3[28].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level50Stars") == 3)
        {
            stars3[27].SetActive(true);
            stars3[28].SetActive(true);
            stars3[29].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level51Stars") == 1)
        {
            stars3[30].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level51Stars") == 2)
        {
            stars3[30].SetActive(true);
            stars3[31].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level51Stars") == 3)
        {
            stars3[30].SetActive(true);
            stars3[31].SetActive(true);
            stars3[32].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level52Stars") == 1)
        {
            stars3[33].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level52Stars") == 2)
        {
            stars3[33].SetActive(true);
            stars3[34].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level52Stars") == 3)
        {
            stars3[33].SetActive(true);
            stars3[34].SetActive(true);
            stars3[35].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level53Stars") == 1)
        {
            stars3[36].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level53Stars") == 2)
        {
            stars3[36].SetActive(true);
            stars3[37].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level53Stars") == 3)
        {
            stars3[36].SetActive(true);
            stars3[37].SetActive(true);
            stars3[38].SetActive(true);
        }

        // Level 54 starts at (54-41)*3 = 39 and uses indices 39 to 41.
        if (PlayerPrefs.GetInt("level54Stars") == 1)
        {
            stars3[39].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level54Stars") == 2)
        {
            stars3[39].SetActive(true);
            stars3[40].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level54Stars") == 3)
        {
            stars3[39].SetActive(true);
            stars3[40].SetActive(true);
            stars3[41].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level55Stars") == 1)
        {
            stars3[42].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level55Stars") == 2)
        {
            stars3[42].SetActive(true);
            stars3[43].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level55Stars") == 3)
        {
            stars3[42].SetActive(true);
            stars3[43].SetActive(true);
            stars3[44].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level56Stars") == 1)
        {
            stars3[45].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level56Stars") == 2)
        {
            stars3[45].SetActive(true);
            stars3[46].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level56Stars") == 3)
        {
            stars3[45].SetActive(true);
            stars3[46].SetActive(true);
            stars3[47].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level57Stars") == 1)
        {
            stars3[48].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level57Stars") == 2)
        {
            stars3[48].SetActive(true);
            stars3[49].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level57Stars") == 3)
        {
            stars3[48].SetActive(true);
            stars3[49].SetActive(true);
            stars3[50].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level58Stars") == 1)
        {
            stars3[51].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level58Stars") == 2)
        {
            stars3[51].SetActive(true);
            stars3[52].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level58Stars") == 3)
        {
            stars3[51].SetActive(true);
            stars3[52].SetActive(true);
            stars3[53].SetActive(true);
        }

        if (PlayerPrefs.GetInt("level59Stars") == 1)
        {
            stars3[54].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level59Stars") == 2)
        {
            stars3[54].SetActive(true);
            stars3[55].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level59Stars") == 3)
        {
            stars3[54].SetActive(true);
            stars3[55].SetActive(true);
            stars3[56].SetActive(true);
        }

        // Level 60 is the last and reaches stars3[59].
        if (PlayerPrefs.GetInt("level60Stars") == 1)
        {
            stars3[57].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("level60Stars") == 2)
        {
            stars3[57].SetActive(true);
            stars3[58].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("level60Stars") == 3)
        {
            stars3[57].SetActive(true);
            stars3[58].SetActive(true);
            stars3[59].SetActive(true);
        }

            
    }



    /// <summary>
    /// Hides the lock overlay of each level that counts as open. Level n for n from 2 to 60 is open
    /// only when "levelNUnlocked" is exactly 1; any other value, including a missing key, leaves
    /// its overlay as the scene has it. Each level is checked on its own, so level 5 shows as open
    /// while level 4 stays locked if only level 5's key is 1. Start calls this after the star
    /// passes, and because it is public it can run again, though each run can only hide more
    /// overlays.
    /// </summary>
    public void LevelLockSystem()
    {
        // Level 1 has no key check and is always open. This element is read on every call, so
        // lockedLevels needs at least one entry even when nothing has been saved.
        lockedLevels[0].SetActive(false);

        // The key for level n maps to index n-1, so "level2Unlocked" set to 1 hides
        // lockedLevels[1].
        if(PlayerPrefs.GetInt("level2Unlocked") == 1)
        {
            lockedLevels[1].SetActive(false);
        }

        if( PlayerPrefs.GetInt("level3Unlocked") == 1)
        {
            lockedLevels[2].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level4Unlocked") == 1)
        {
            lockedLevels[3].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level5Unlocked") == 1)
        {
            lockedLevels[4].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level6Unlocked") == 1)
        {
            lockedLevels[5].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level7Unlocked") == 1)
        {
            lockedLevels[6].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level8Unlocked") == 1)
        {
            lockedLevels[7].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level9Unlocked") == 1)
        {
            lockedLevels[8].SetActive(false);
        }

        // For example, "level10Unlocked" set to 1 hides lockedLevels[9].
        if (PlayerPrefs.GetInt("level10Unlocked") == 1)
        {
            lockedLevels[9].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level11Unlocked") == 1)
        {
            lockedLevels[10].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level12Unlocked") == 1)
        {
            lockedLevels[11].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level13Unlocked") == 1)
        {
            lockedLevels[12].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level14Unlocked") == 1)
        {
            lockedLevels[13].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level15Unlocked") == 1)
        {
            lockedLevels[14].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level16Unlocked") == 1)
        {
            lockedLevels[15].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level17Unlocked") == 1)
        {
            lockedLevels[16].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level18Unlocked") == 1)
        {
            lockedLevels[17].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level19Unlocked") == 1)
        {
            lockedLevels[18].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level20Unlocked") == 1)
        {
            lockedLevels[19].SetActive(false);
        }

        // Levels 21 and above are unlocked the same way. This method goes up to level 60, the
        // last level with star icons.
        if (PlayerPrefs.GetInt("level21Unlocked") == 1)
        {
            // "level21Unlocked" hides lockedLevels[20], the first overlay for a level whose stars
            // live in stars2.
            lockedLevels[20].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level22Unlocked") == 1)
        {
            lockedLevels[21].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level23Unlocked") == 1)
        {
            lockedLevels[22].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level24Unlocked") == 1)
        {
            lockedLevels[23].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level25Unlocked") == 1)
        {
            lockedLevels[24].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level26Unlocked") == 1)
        {
            lockedLevels[25].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level27Unlocked") == 1)
        {
            lockedLevels[26].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level28Unlocked") == 1)
        {
            lockedLevels[27].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level29Unlocked") == 1)
        {
            lockedLevels[28].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level30Unlocked") == 1)
        {
            lockedLevels[29].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level31Unlocked") == 1)
        {
            lockedLevels[30].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level32Unlocked") == 1)
        {
            lockedLevels[31].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level33Unlocked") == 1)
        {
            lockedLevels[32].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level34Unlocked") == 1)
        {
            lockedLevels[33].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level35Unlocked") == 1)
        {
            lockedLevels[34].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level36Unlocked") == 1)
        {
            lockedLevels[35].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level37Unlocked") == 1)
        {
            lockedLevels[36].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level38Unlocked") == 1)
        {
            lockedLevels[37].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level39Unlocked") == 1)
        {
            lockedLevels[38].SetActive(false);
        }

        // "level40Unlocked" hides lockedLevels[39], the last of the stars2 range.
        if (PlayerPrefs.GetInt("level40Unlocked") == 1)
        {
            lockedLevels[39].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level41Unlocked") == 1)
        {
            // "level41Unlocked" hides lockedLevels[40], the first level whose stars live in
            // stars3.
            lockedLevels[40].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level42Unlocked") == 1)
        {
            lockedLevels[41].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level43Unlocked") == 1)
        {
            lockedLevels[42].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level44Unlocked") == 1)
        {
            lockedLevels[43].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level45Unlocked") == 1)
        {
            lockedLevels[44].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level46Unlocked") == 1)
        {
            lockedLevels[45].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level47Unlocked") == 1)
        {
            lockedLevels[46].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level48Unlocked") == 1)
        {
            lockedLevels[47].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level49Unlocked") == 1)
        {
            lockedLevels[48].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level50Unlocked") == 1)
        {
            lockedLevels[49].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level51Unlocked") == 1)
        {
            lockedLevels[50].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level52Unlocked") == 1)
        {
            lockedLevels[51].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level53Unlocked") == 1)
        {
            lockedLevels[52].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level54Unlocked") == 1)
        {
            lockedLevels[53].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level55Unlocked") == 1)
        {
            lockedLevels[54].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level56Unlocked") == 1)
        {
            lockedLevels[55].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level57Unlocked") == 1)
        {
            lockedLevels[56].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level58Unlocked") == 1)
        {
            lockedLevels[57].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level59Unlocked") == 1)
        {
            lockedLevels[58].SetActive(false);
        }

        if (PlayerPrefs.GetInt("level60Unlocked") == 1)
        {
            // Level 60 maps to lockedLevels[59]. Once this key is 1, the array must hold all 60
            // entries or this lookup throws.
            lockedLevels[59].SetActive(false);
        }
    }

}
