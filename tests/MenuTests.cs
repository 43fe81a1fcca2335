/*
 * Checks mainmenu through MenuScene's Open, Press and Frames in the same way the console program
 * drives it, asserting on the fields Open wired and on what PlayerPrefs.txt holds afterwards. Each
 * test first writes its own PlayerPrefs.txt through the local Open, so saved progress and settings
 * are set exactly; MenuScene.Open, called directly, instead reuses whatever earlier presses saved.
 * Log swaps the console writer to catch what the stubs' Debug.Log prints, which is how scene
 * loads, links and ads become visible to the tests.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

// Every test starts from its own PlayerPrefs.txt, so none may run beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
    /// <summary>
    /// Levels 1 to 10 sit on page one, so entries 0 to 9 are true and entries 10 to 17 are false.
    /// </summary>
    static readonly bool[] pageone = Enumerable.Range(0, 18).Select(i => i < 10).ToArray();

    // Opens the menu as the example does, from a PlayerPrefs.txt holding only these lines.
    static mainmenu Open(params string[] prefs)
    {
        // Replaces whatever an earlier test left behind; called with no lines, it writes an empty
        // file, so nothing counts as saved.
        File.WriteAllLines("PlayerPrefs.txt", prefs);
        return MenuScene.Open();
    }

    static void Press(mainmenu menu, string line)
    {
        MenuScene.Press(menu, line);
    }

    // What Debug.Log wrote while the action ran.
    static string Log(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            // Catches everything written to the console, including MenuScene's own error lines,
            // and the finally block restores the real writer even when the action throws.
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return log.ToString();
    }

    static string[] Sprites(mainmenu menu, int count)
    {
        return menu.level.Take(count).Select(button => button.image.sprite.name).ToArray();
    }

    static bool[] Visible(mainmenu menu)
    {
        // Reads each button's own flag, so a button whose parent is hidden still counts as visible
        // here.
        return menu.level.Select(button => button.gameObject.activeSelf).ToArray();
    }

    static string[] Controls(mainmenu menu)
    {
        return new[] { menu.tilt.image.sprite.name, menu.steeringwheel.image.sprite.name, menu.touch.image.sprite.name };
    }

    static bool OrbitHoldsCamera(mainmenu menu)
    {
        return menu.camera1.GetComponent<VehicleCameraController>().enabled && !menu.camera1.GetComponent<Animator>().enabled;
    }

    [Fact]
    public void OpeningRestoresProgressAndSettings()
    {
        // The pairs "leveldurum{car}level{i}" hold stars for button i. The three single-letter
        // keys set to 1 turn sound off, music off and tilt lit.
        mainmenu menu = Open("leveldurum0level1=3", "leveldurum0level2=2", "leveldurum3level4=1", "a=1", "b=1", "c=1");
        for (int car = 0; car < 5; car++)
        {
            Assert.Equal(0.001f, PlayerPrefs.GetFloat("leveldurum" + car + "level0"));
        }
        // Car 0 earns 3 + 2 stars, plus the 0.001 that opening writes for level0 of every car
        // (checked just above), giving 5.001; car 3 earns 1 + 0.001.
        Assert.Equal(5.001f, menu.yıldızsayısı[0], 3);
        Assert.Equal(1.001f, menu.yıldızsayısı[3], 3);
        Assert.Equal("SELECT ", menu.selecttext.text);
        Assert.Equal("5 /30", menu.aracdurum.text);
        // Button 0 shows level0's 0.001 as "open", buttons 1 and 2 show the stored 3 and 2 stars,
        // and button 3, with nothing stored, shows "locked".
        Assert.Equal(new[] { "open", "3 stars", "2 stars", "locked" }, Sprites(menu, 4));
        Assert.Equal("18", menu.level[17].GetComponentInChildren<Text>().text);
        Assert.Equal(0, menu.audio.volume);
        Assert.True(menu.Music.mute);
        Assert.Equal("sound off", menu.soundbutton.image.sprite.name);
        Assert.Equal("music off", menu.musicbutton.image.sprite.name);
        Assert.Equal(new[] { "tilt lit", "steering", "touch" }, Controls(menu));

        CultureInfo culture = CultureInfo.CurrentUICulture;
        // With a Turkish UI culture the Application stub reports Turkish. The finally block
        // restores the culture so later tests still see English.
        CultureInfo.CurrentUICulture = new CultureInfo("tr-TR");
        try
        {
            Assert.Equal("SEÇ ", Open().selecttext.text);
        }
        finally
        {
            CultureInfo.CurrentUICulture = culture;
        }
    }

    [Fact]
    public void CarsUnlockByMoreThanFifteenStarsOnTheCarBefore()
    {
        // d = 1 picks the second car, and car 0 holds 3 × 4 + 2 + 0.001 = 14.001 stars, so the car
        // stays locked, shows 14 of 15 and hides its star count.
        mainmenu menu = Open("d=1", "leveldurum0level1=3", "leveldurum0level2=3", "leveldurum0level3=3", "leveldurum0level4=3", "leveldurum0level5=2");
        Assert.Equal("SELECT 14/15", menu.selecttext.text);
        Assert.False(menu.aracdurum.gameObject.activeSelf);

        // Car 0 now holds 3 × 5 + 1 + 0.001 = 16.001 stars, so going back to d = 1 opens it with
        // its own 0 of 30 stars shown.
        menu = Open("d=2", "leveldurum0level1=3", "leveldurum0level2=3", "leveldurum0level3=3", "leveldurum0level4=3", "leveldurum0level5=3", "leveldurum0level6=1");
        Assert.Equal("SELECT 0/15", menu.selecttext.text);
        Press(menu, "carselect back");
        Assert.Equal("SELECT ", menu.selecttext.text);
        Assert.Equal("0 /30", menu.aracdurum.text);
        Assert.True(menu.aracdurum.gameObject.activeSelf);
    }

    [Fact]
    public void EveryFrameShowsComingSoonHandsOverTheCameraAndTurnsTheLights()
    {
        mainmenu menu = Open("d=3");
        // Two more seconds of frames on car 4, which shows coming soon in place of the select and
        // colour buttons; the light angles are read after these frames.
        MenuScene.Frames(menu);
        Assert.True(menu.comingsoon.activeSelf);
        Assert.False(menu.selectbutton.activeSelf);
        Assert.All(menu.ColorButtons, button => Assert.False(button.activeSelf));
        Assert.False(menu.backandhomebutton.enabled);
        Assert.Equal(180, menu.lighttransform1.localEulerAngles.y, 2);
        Assert.Equal(356.125f, menu.light2.localEulerAngles.z, 2);

        // Entering car select hands the camera to the orbit controller and shows back/home;
        // Backbutton hands it back to the Animator.
        Press(menu, "Anamenu Parking");
        Assert.True(OrbitHoldsCamera(menu));
        Assert.True(menu.backandhomebutton.enabled);
        Press(menu, "Backbutton");
        Assert.True(menu.camera1.GetComponent<Animator>().enabled);
        Assert.False(menu.camera1.GetComponent<VehicleCameraController>().enabled);
    }

    [Fact]
    public void AnamenuOpensCarSelectInTheChosenMode()
    {
        mainmenu menu = Open();
        Press(menu, "Anamenu Parking");
        Assert.Equal("CarSelectScreen", menu.screenname);
        Assert.True(menu.animasyonlar[1].GetBool("geç1"));
        Assert.False(menu.settingsbutton.gameObject.activeSelf);
        Assert.True(menu.parking && !menu.freeride);
        Press(menu, "Anamenu FreeRide");
        Assert.True(menu.freeride && !menu.parking);
    }

    [Fact]
    public void NextAndBackStepThroughTheFiveCarsAndWrap()
    {
        mainmenu menu = Open();
        for (int step = 1; step <= 5; step++)
        {
            // step % 5 wraps, so the fifth next returns d to 0, and the first level button is
            // always parented under the current car's level parent.
            Press(menu, "carselect next");
            Assert.Equal(step % 5, menu.d);
            Assert.True(menu.cars[step % 5].activeSelf);
            Assert.False(menu.cars[step - 1].activeSelf);
            Assert.Equal(menu.levelparents[step % 5].transform, menu.level[0].transform.parent);
        }
        // Back from car 0 wraps to 4, the list still holds exactly 18 buttons rather than growing,
        // and d is saved to prefs.
        Press(menu, "carselect back");
        Assert.Equal(4, menu.d);
        Assert.False(menu.cars[0].activeSelf);
        Assert.Equal(18, menu.level.Count);
        Assert.Equal(4, PlayerPrefs.GetInt("d"));
    }

    [Fact]
    public void PlayOpensTheLevelListOfAnOpenCarAfterTheAd()
    {
        // The FacebookShare flag makes the second car open, so Play on it shows the ad and then
        // lists its levels with one star on level 1.
        mainmenu menu = Open("VideoReklam=1", "FacebookShare=1", "leveldurum1level1=1");
        Press(menu, "Anamenu Parking");
        Press(menu, "carselect next");
        Assert.Contains("Advertisement.Show", Log(() => Press(menu, "carselect Play")));
        Assert.Equal("LevelScreen", menu.screenname);
        Assert.True(menu.animasyonlar[2].GetBool("geç1"));
        Assert.Equal(pageone, Visible(menu));
        Assert.Equal(new[] { "open", "1 star", "locked" }, Sprites(menu, 3));
    }

    [Fact]
    public void PlayOnALockedCarDoesNothingAndInFreeRideHidesTheMenu()
    {
        // With no share and no stars the second car is locked, so Play changes nothing. After
        // stepping back to car 1, Play in free ride hides the menu pages instead of listing
        // levels.
        mainmenu menu = Open("d=1");
        Press(menu, "Anamenu FreeRide");
        Press(menu, "carselect Play");
        Assert.Equal("CarSelectScreen", menu.screenname);
        Assert.True(menu.Anasayfa.activeSelf);
        Press(menu, "carselect back");
        Press(menu, "carselect Play");
        Assert.False(menu.Anasayfa.activeSelf);
        Assert.False(menu.levelscreen.activeSelf);
    }

    [Fact]
    public void PagesShowLevelsOneToTenOrElevenToEighteen()
    {
        mainmenu menu = Open();
        // The second page shows exactly the levels the first hides, 11 to 18, and its page button
        // turns lit.
        Press(menu, "LevelScreen pg2");
        Assert.Equal(pageone.Select(shown => !shown), Visible(menu));
        Assert.Equal("page on", menu.pages[1].image.sprite.name);
        Press(menu, "LevelScreen pg1");
        Assert.Equal(pageone, Visible(menu));
    }

    [Fact]
    public void LoadLevelOpensTheSceneOfAnOpenLevelOfTheCurrentCar()
    {
        mainmenu menu = Open("leveldurum0level2=3");
        Assert.Equal("LoadLevel car1level3", Log(() => Press(menu, "LoadLevel 3")).Trim());
        Assert.Equal("", Log(() => Press(menu, "LoadLevel 4")));

        menu = Open("d=4");
        Assert.Equal("LoadLevel car5level1", Log(() => Press(menu, "LoadLevel 1")).Trim());
    }

    [Fact]
    public void BackStepsLevelsToCarSelectToMainPageAndLeavesSettings()
    {
        mainmenu menu = Open("VideoReklam=1");
        Press(menu, "Anamenu Parking");
        Press(menu, "carselect Play");
        // The value is set directly to show that Backbutton writes satınalınma2 to prefs.
        menu.satınalınma[2] = 1;
        Press(menu, "Backbutton");
        Assert.Equal("CarSelectScreen", menu.screenname);
        Assert.Equal(1, PlayerPrefs.GetInt("satınalınma2"));
        // Only the first Play after opening here shows the ad; a second Play on the same open menu
        // logs no ad.
        Assert.DoesNotContain("Advertisement.Show", Log(() => Press(menu, "carselect Play")));
        Press(menu, "Backbutton");
        Press(menu, "Backbutton");
        Assert.Equal("MainPage", menu.screenname);
        Assert.True(menu.animasyonlar[0].GetBool("geç1"));

        Press(menu, "settings2 Settings");
        Assert.Equal("SettingsScreen", menu.screenname);
        Press(menu, "Backbutton");
        // Leaving settings clears the settings animator, sets the main page one and shows the
        // settings button again.
        Assert.False(menu.animasyonlar[3].GetBool("geç1"));
        Assert.True(menu.animasyonlar[0].GetBool("geç1"));
        Assert.True(menu.settingsbutton.gameObject.activeSelf);
    }

    [Fact]
    public void SettingsLightOneControlAndToggleSoundAndMusicAcrossOpenings()
    {
        mainmenu menu = Open();
        // Each control press lights only that control. After Steering the c key holds 0.
        Press(menu, "settings2 Tilt");
        Assert.Equal(new[] { "tilt lit", "steering", "touch" }, Controls(menu));
        Press(menu, "settings2 Touch");
        Assert.Equal(new[] { "tilt", "steering", "touch lit" }, Controls(menu));
        Press(menu, "settings2 Steering");
        Assert.Equal(new[] { "tilt", "steering lit", "touch" }, Controls(menu));
        Assert.Equal(0, PlayerPrefs.GetInt("c"));
        Press(menu, "settings2 Touch");
        Press(menu, "settings2 Music");
        Press(menu, "settings2 Sound");

        // Called without the local Open so PlayerPrefs.txt keeps what the presses above saved,
        // which shows that touch, music off and sound off survive reopening.
        menu = MenuScene.Open();
        Assert.Equal("touch lit", menu.touch.image.sprite.name);
        Assert.True(menu.Music.mute);
        Assert.Equal(0, menu.audio.volume);
        Press(menu, "settings2 Music");
        Press(menu, "settings2 Sound");
        Assert.False(menu.Music.mute);
        Assert.Equal(1, menu.audio.volume);
        Assert.Equal("music on", menu.musicbutton.image.sprite.name);
        Assert.Equal("sound on", menu.soundbutton.image.sprite.name);
        Assert.Equal(0, PlayerPrefs.GetInt("a") + PlayerPrefs.GetInt("b"));
    }

    [Fact]
    public void ColourButtonsPaintTheCurrentCar()
    {
        mainmenu menu = Open("d=2");
        string[] names = { "Turkuaz", "Kırmızı", "Lacivert", "Kahverengi", "Turuncu" };
        // Walking the names backwards from index 4 makes the first press move away from the
        // default colors[0], so every assertion sees a real change; car 1's material is left
        // untouched.
        for (int i = names.Length - 1; i >= 0; i--)
        {
            Press(menu, "carcolors " + names[i]);
            Assert.Equal(menu.colors[i], menu.carsmaterials[2].color);
        }
        Assert.Equal(menu.colors[0], menu.carsmaterials[1].color);
    }

    [Fact]
    public void AShareOpensTheSecondCarUntilTheSavedFlagIsReloaded()
    {
        mainmenu menu = Open("d=1");
        // Share opens the second car only in memory; facebookshare reloads the saved flag, which
        // Share did not write, so the car locks again.
        Press(menu, "FBShare Share");
        Assert.Equal("SELECT ", menu.selecttext.text);
        Press(menu, "FBShare Cancel");
        Assert.Equal("SELECT 0/15", menu.selecttext.text);
        Press(menu, "FBShare Share");
        Press(menu, "facebookshare");
        Assert.Equal("SELECT 0/15", menu.selecttext.text);
    }

    [Fact]
    public void SocialButtonsOpenTheirPages()
    {
        mainmenu menu = Open();
        // Only the start of each link is checked, which also shows that the call went through
        // OpenURL.
        Assert.StartsWith("OpenURL fb://page/", Log(() => Press(menu, "socialmedia Facebook")));
        Assert.StartsWith("OpenURL https://plus.google.com/share", Log(() => Press(menu, "socialmedia Google")));
        Assert.StartsWith("OpenURL https://play.google.com/store/apps/developer", Log(() => Press(menu, "socialmedia Games")));
    }

    [Fact]
    public void ClickSoundsPlayTheClipAtTheirPitch()
    {
        mainmenu menu = Open();
        // Both sounds play the same clip instance; Clicksound2 sets pitch 2 and Clicksound sets it
        // back to 1.
        Press(menu, "Clicksound2");
        Assert.Same(menu.ClickSound, menu.audio.clip);
        Assert.True(menu.audio.isPlaying);
        Assert.Equal(2, menu.audio.pitch);
        Press(menu, "Clicksound");
        Assert.Equal(1, menu.audio.pitch);
    }
}
