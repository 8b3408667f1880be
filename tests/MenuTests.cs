/*
 * Drives the menu built by MenuScene through its pages (title, level selection, bike selection,
 * settings and store) by tapping textures by name and running time with Host. Two helpers open
 * level selection and then bike selection with the waits a fresh menu needs, and later tests start
 * from them. Checks read page activity, texture resource paths, PlayerPrefs, statics such as
 * Loading.levelName and selectedBikeData, and printed output.
 */
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    /// <summary>
    /// The six lightning effects; each bike change emits once from every one, so their particle
    /// counts count the changes.
    /// </summary>
    static readonly string[] lightnings = { "LightningArrowSparksExplosion", "LightningBigSpark", "LightningBurnedGround", "LightningFlash", "LightningFlashOnGround", "LightningSmokeFromGround" };

    internal static MenuPage OpenLevelSelection()
    {
        MenuPage page = MenuScene.Build();
        Host.Run(3);
        Assert.True(MenuScene.Tap("Menubtn"));
        Host.Run(2.5f);
        return page;
    }

    internal static MenuPage OpenBikeSelection()
    {
        MenuPage page = OpenLevelSelection();
        Assert.True(MenuScene.Tap("Lvlselectionlvl1"));
        Host.Run(2.5f);
        return page;
    }

    /// <summary>
    /// Resources.Load names its blank texture after the path, so this gives the resource path a
    /// script chose, such as LEVELS/LOCK2.
    /// </summary>
    static string Texture(string name) { return GameObject.Find(name).guiTexture.texture.name; }

    [Fact]
    public void StartOpensTheTitleWithTheScoreTheAdAndTexturesSizedToTheScreen()
    {
        Host.SetScreen(1920, 1080);
        PlayerPrefs.SetInt(GameEnums.Score, 4200);
        MenuPage page = MenuScene.Build();
        Host.Frame();
        Assert.True(page.menu.activeSelf);
        Assert.False(page.lvlselection.activeSelf);
        Assert.Equal("4200", page.totalscore.text);
        Assert.Equal(new Rect(-192, -96, 384, 192), GameObject.Find("Menubtn").guiTexture.pixelInset);
        // The inset is centred on its anchor: -960, -540 is half of its 1920 by 1080 size.
        Assert.Equal(new Rect(-960, -540, 1920, 1080), GameObject.Find("MenuBlack").guiTexture.pixelInset);
        // The title's ad prints between 0.9 and 1.1 seconds after the first frame.
        Host.Run(0.9f);
        Assert.DoesNotContain("MENU ad", Output);
        Host.Run(0.2f);
        Assert.Contains("MENU ad", Output);

        Host.Run(2);
        Assert.True(MenuScene.Tap("Menubtn"));
        Assert.True(page.lvlselection.activeSelf);
        Host.Run(0.6f);
        Assert.False(page.adFreeBTN.activeSelf);
    }

    [Fact]
    public void ArrivingFromAFinishedLevelOpensLevelSelectionUntilBikeSelectionOpens()
    {
        // Arriving from a finished level goes straight to level selection; the flag clears once a
        // level opens bike selection.
        selectedBikeData.cameFromLevelCompeter = true;
        MenuPage page = MenuScene.Build();
        Host.Frame();
        Assert.True(page.lvlselection.activeSelf);
        Host.Run(2.5f);
        Assert.True(MenuScene.Tap("Lvlselectionlvl1"));
        Assert.True(page.upgrade.activeSelf);
        Assert.False(selectedBikeData.cameFromLevelCompeter);
    }

    [Fact]
    public void ALockedLevelShowsItsLockAndOpensNothing()
    {
        MenuPage page = OpenLevelSelection();
        // With no saved progress level 2 shows LOCK2 and opens nothing; three unlocked levels give
        // it its own art and store MR3DLevel-2.
        Assert.Equal("LEVELS/LOCK2", Texture("Lvlselectionlvl2"));
        Assert.True(MenuScene.Tap("Lvlselectionlvl2"));
        Assert.False(page.upgrade.activeSelf);
        Assert.Null(Loading.levelName);

        NewScene();
        PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, 3);
        page = OpenLevelSelection();
        Assert.Equal("LEVELS/02", Texture("Lvlselectionlvl2"));
        Assert.True(MenuScene.Tap("Lvlselectionlvl2"));
        Assert.True(page.upgrade.activeSelf);
        Assert.Equal("MR3DLevel-2", Loading.levelName);
    }

    [Fact]
    public void TheArrowsPageThroughTheLevelsOnceEachStepIsDone()
    {
        PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, 7);
        MenuPage page = OpenLevelSelection();
        // A second arrow tap straight away is ignored; after 1.3 s the next one pages on, so each
        // page change waits for the last.
        MenuScene.Tap("Lvlselectionrightarow");
        Assert.Equal("Dots/dot2", Texture("Lvldots"));
        Assert.Equal("nextLevel", bikeSelSound.mee.audio.clip.name);
        Assert.True(bikeSelSound.mee.audio.isPlaying);
        MenuScene.Tap("Lvlselectionrightarow");
        Assert.Equal("Dots/dot2", Texture("Lvldots"));
        Host.Run(1.3f);
        MenuScene.Tap("Lvlselectionrightarow");
        Assert.Equal("Dots/dot3", Texture("Lvldots"));
        Host.Run(1.3f);
        MenuScene.Tap("Lvlselectionleftarow");
        Assert.Equal("Dots/dot2", Texture("Lvldots"));
        Host.Run(1.3f);
        MenuScene.Tap("Lvlselectionrightarow");
        Host.Run(1.3f);

        // Back on page 3, the tap on level 7 stores MR3DLevel-7 and opens bike selection.
        MenuScene.Tap("Lvlselectionlvl7");
        Assert.Equal("MR3DLevel-7", Loading.levelName);
        Assert.True(page.upgrade.activeSelf);
    }

    [Fact]
    public void NextAndPrevChangeTheBikeWithEffectsSoundAndTheLockOverlay()
    {
        MenuPage page = OpenBikeSelection();
        // Next shows bike 2 with its details and share-to-unlock art, emits from each lightning
        // and plays nextBike.
        MenuScene.Tap("Ugnextbtn");
        Assert.False(page.ugbike1.activeSelf);
        Assert.True(page.ugbike2.activeSelf);
        Assert.Equal("Details/BD02", Texture("Ugbikedetails"));
        Assert.Equal("Details/SHARE ON FB UNLK", Texture("Ugbiketounlock"));
        Assert.All(lightnings, name => Assert.Equal(1, GameObject.Find(name).particleEmitter.particleCount));
        Assert.Equal("nextBike", bikeSelSound.mee.audio.clip.name);
        Assert.True(bikeSelSound.mee.audio.isPlaying);

        // 1.1 s lets the change finish before prev brings bike 1 back, taking each lightning's
        // count to 2.
        Host.Run(1.1f);
        MenuScene.Tap("Ugprevbtn");
        Assert.True(page.ugbike1.activeSelf);
        Assert.False(page.ugbike2.activeSelf);
        Assert.Equal("Details/BD01", Texture("Ugbikedetails"));
        Assert.All(lightnings, name => Assert.Equal(2, GameObject.Find(name).particleEmitter.particleCount));
    }

    [Fact]
    public void PlayOpensTheLoadingSceneForBikeOneAndForUnlockedBikesOnly()
    {
        OpenBikeSelection();
        MenuScene.Tap("Ugplaybtn");
        Assert.Equal("Playerbike1", selectedBikeData.selectedbike);
        Assert.Equal("LoadingScene", Application.loadedLevelName);

        NewScene();
        OpenBikeSelection();
        MenuScene.Tap("Ugnextbtn");
        Host.Run(1.1f);
        MenuScene.Tap("Ugplaybtn");
        // Locked bike 2 leaves both selection and level untouched until Bike2UnLocked is "true".
        Assert.Null(selectedBikeData.selectedbike);
        Assert.Equal("", Application.loadedLevelName);
        PlayerPrefs.SetString(GameEnums.Bike2UnLocked, "true");
        MenuScene.Tap("Ugplaybtn");
        Assert.Equal("Playerbike2", selectedBikeData.selectedbike);
        Assert.Equal("LoadingScene", Application.loadedLevelName);
    }

    [Fact]
    public void SharingUnlocksBikeTwoTwoSecondsLater()
    {
        OpenBikeSelection();
        MenuScene.Tap("Ugnextbtn");
        Host.Run(1.1f);
        MenuScene.Tap("Ugbiketounlock");
        Assert.Contains("share posted", Output);
        // The share prints at once but the unlock stays "false" for two seconds.
        Assert.Equal("false", PlayerPrefs.GetString(GameEnums.Bike2UnLocked));
        Host.Run(2);
        Assert.Equal("true", PlayerPrefs.GetString(GameEnums.Bike2UnLocked));
    }

    [Fact]
    public void SettingsAndStorePanelsOpenAndReturn()
    {
        MenuPage page = OpenLevelSelection();
        MenuScene.Tap("Lvlselectionoptionsbtn");
        Assert.True(page.settings.activeSelf);
        // With settings open a level tap opens nothing; closing settings lets the same tap
        // through.
        Host.Run(2.1f);
        MenuScene.Tap("Lvlselectionlvl1");
        Assert.False(page.upgrade.activeSelf);
        MenuScene.Tap("Optionsclosebtn");
        MenuScene.Tap("Lvlselectionlvl1");
        Assert.True(page.upgrade.activeSelf);

        Host.Run(2.5f);
        MenuScene.Tap("Ugstorebtn");
        Host.Run(2.5f);
        // The store shows 2.5 s after its button and hides bike selection; return swaps them back
        // within 0.6 s.
        Assert.True(page.store.activeSelf);
        Assert.False(page.upgrade.activeSelf);
        MenuScene.Tap("Storeretanbtn");
        Host.Run(0.6f);
        Assert.False(page.store.activeSelf);
        Assert.True(page.upgrade.activeSelf);

        PlayerPrefs.SetString(GameEnums.Bike2UnLocked, "true");
        Host.Run(2);
        MenuScene.Tap("Ugnextbtn");
        Host.Run(1.1f);
        MenuScene.Tap("Ugstorebtn");
        Host.Run(2.5f);
        MenuScene.Tap("Storeretanbtn");
        Host.Run(2);
        // With bike 2 unlocked and shown, returning from the store leaves the play button at half
        // alpha.
        Assert.Equal(0.5f, GameObject.Find("Ugplaybtn").guiTexture.color.a);
    }

    [Fact]
    public void MuteTogglesOnAnyScreen()
    {
        MenuScene.Build();
        Host.Run(3);
        // Mute works from the title and from level selection; the flag and AudioListener.volume
        // flip together.
        MenuScene.Tap("Mutetex");
        Assert.True(mute.mute1);
        Assert.Equal(0, AudioListener.volume);
        MenuScene.Tap("Menubtn");
        Host.Run(2.5f);
        MenuScene.Tap("Mutetex");
        Assert.False(mute.mute1);
        Assert.Equal(1, AudioListener.volume);
    }

    [Fact]
    public void TapsDoNothingWhileMoreGamesShows()
    {
        MenuPage page = OpenLevelSelection();
        // While more games shows the level tap is ignored; once closed, the same tap opens bike
        // selection.
        MenuScene.Tap("Lvlselectionmgbtn");
        Assert.True(BribeviaAdsManager.Instance.IsMoreGamesShowing);
        MenuScene.Tap("Lvlselectionlvl1");
        Assert.False(page.upgrade.activeSelf);
        BribeviaAdsManager.Instance.CloseMoreGames();
        MenuScene.Tap("Lvlselectionlvl1");
        Assert.True(page.upgrade.activeSelf);
    }
}
