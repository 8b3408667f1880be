/*
 * Exercises the level-scene scripts one at a time: each test builds, by name, the GUI textures and
 * objects a script finds, drives it with frames, taps, presses and collisions through Host and
 * MenuScene, then checks static flags, Time.timeScale, textures and the level it asked to load.
 * SceneTest gives every test an empty scene and cleared prefs.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The scripts of the level scenes; each test builds the objects its script looks up.</summary>
public class LevelTests : SceneTest
{
    string loadedScene;

    /// <summary>
    /// Each level name handed to the scene loader is kept in loadedScene, which the reset and home
    /// checks compare against.
    /// </summary>
    public LevelTests()
    {
        Host.sceneLoader = level => loadedScene = level;
    }

    /// <summary>
    /// A zero-size texture at screen fractions x, y; the brake test shows such fractions mean 0.8 ×
    /// 1280 by 0.2 × 720 pixels.
    /// </summary>
    static GameObject Texture(string name, float x, float y)
    {
        return MenuScene.Texture(name, null, x, y, 0, 0);
    }

    /// <summary>A tap on reset unpauses the game and reloads the open level.</summary>
    void TapResetAndExpectTheLevelAgain(string level)
    {
        // Pause and a stopped clock are set first so the checks prove the reset tap undid both.
        camer.gamePause = true;
        Time.timeScale = 0;
        MenuScene.Tap("reset");
        Assert.Equal(level, loadedScene);
        Assert.Equal(1, Time.timeScale);
        Assert.False(camer.gamePause);
    }

    [Fact]
    public void TryAgainSizesItsBackgroundReloadsTheLevelAndAsksForMoreGames()
    {
        Application.loadedLevelName = "MR3DLevel-5";
        GameObject popup = new GameObject("tryagain");
        Texture("blk", 0.3f, 0.3f);
        Texture("reset", 0, 0);
        Texture("Tgame", 0, 0);
        popup.AddComponent<TryAgainPop>();
        // The popup's flag follows its object: true once the script is on an active object, false
        // while inactive, true again on reactivation.
        Assert.True(TryAgainPop.showingTryAgain);
        popup.SetActive(false);
        Assert.False(TryAgainPop.showingTryAgain);
        popup.SetActive(true);
        Assert.True(TryAgainPop.showingTryAgain);
        Host.Frame();
        // After one frame the black background covers the whole 1280 by 720 screen.
        Assert.Equal(new Rect(0, 0, 1280, 720), GameObject.Find("blk").guiTexture.GetScreenRect());

        MenuScene.Tap("Tgame");
        Assert.True(BribeviaAdsManager.Instance.IsMoreGamesShowing);
        // More games must be closed first: MenuTests shows taps are ignored while it shows, so
        // reset would do nothing.
        BribeviaAdsManager.Instance.CloseMoreGames();

        TapResetAndExpectTheLevelAgain("MR3DLevel-5");
        Assert.False(TryAgainPop.showingTryAgain);
    }

    static settingsAllign BuildSettings()
    {
        // Panel art sits at 0.5, 0.9; the buttons below take y = -1 at their own x positions.
        foreach (string name in new[] { "settingsBG", "production", "settingsTitle", "timuzlogo", "stuntmania", "G+", "web", "copyright", "twitter" })
            Texture(name, 0.5f, 0.9f);
        Texture("reset", 0.28f, -1);
        Texture("mute", 0.4f, -1);
        Texture("home", 0.52f, -1);
        Texture("Mgames", 0.64f, -1);
        Texture("FB", 0.21f, -1);
        settingsAllign settings = new GameObject("settings").AddComponent<settingsAllign>();
        settings.shareSuccess = new Texture2D { name = "shareSuccess" };
        Host.Run(4);
        return settings;
    }

    [Fact]
    public void SettingsGoesHomeSharesShowsMoreGamesAndResets()
    {
        settingsAllign settings = BuildSettings();
        MenuScene.Tap("FB");
        Assert.Contains("share posted", Output);
        Assert.Same(settings.shareSuccess, GameObject.Find("FB").guiTexture.texture);
        MenuScene.Tap("Mgames");
        Assert.True(BribeviaAdsManager.Instance.IsMoreGamesShowing);
        BribeviaAdsManager.Instance.CloseMoreGames();
        MenuScene.Tap("home");
        Assert.Equal("Menu", loadedScene);

        // The second half needs a fresh scene with another level open, and the loader is set again
        // so the reset tap is recorded.
        NewScene();
        Host.sceneLoader = level => loadedScene = level;
        Application.loadedLevelName = "MR3DLevel-3";
        BuildSettings();
        TapResetAndExpectTheLevelAgain("MR3DLevel-3");
    }

    [Fact]
    public void MusicPlaysLoopedAndOutlivesTheScene()
    {
        GameObject music = new GameObject("sounds");
        // Built inactive so SoundClip is set before the script runs; scenery is a plain object the
        // level change should drop.
        music.SetActive(false);
        AudioClip clip = new AudioClip();
        music.AddComponent<sounds>().SoundClip = clip;
        music.SetActive(true);
        new GameObject("scenery");
        Host.Frame();
        Assert.Same(clip, sounds.SoundSource.clip);
        Assert.True(sounds.SoundSource.loop);
        Assert.True(sounds.SoundSource.isPlaying);

        Application.LoadLevel("MR3DLevel-1");
        Host.Frame();
        Assert.Null(GameObject.Find("scenery"));
        Assert.Same(music, GameObject.Find("sounds"));

        AudioSource playing = sounds.SoundSource;
        // A second sounds script meets music already playing: it gets no AudioSource and the
        // static source stays the first.
        GameObject again = new GameObject("sounds");
        again.AddComponent<sounds>().SoundClip = clip;
        Host.Frame();
        Assert.Null(again.GetComponent<AudioSource>());
        Assert.Same(playing, sounds.SoundSource);
    }

    [Fact]
    public void TheBrakeIsOnWhileItsButtonIsPressed()
    {
        // The press lands at 1024, 144, the brake texture's centre; the brake flag follows press
        // and release.
        MenuScene.Texture("brake", null, 0.8f, 0.2f, 100, 100).AddComponent<stop>();
        Host.Press(new Vector2(0.8f * 1280, 0.2f * 720));
        Assert.True(bikemove.brake);
        Host.Release();
        Assert.False(bikemove.brake);
    }

    [Fact]
    public void OnlyTheCameraTriggerChangesTheCameraAngle()
    {
        // The flag is static and SceneTest does not reset it, so it is cleared here.
        tireCamSwitch.changeCamAngle = false;
        GameObject tire = new GameObject("tire");
        tire.AddComponent<tireCamSwitch>();
        tire.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject("ramp") });
        Assert.False(tireCamSwitch.changeCamAngle);
        tire.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject("camTrigger") });
        Assert.True(tireCamSwitch.changeCamAngle);
    }

    [Fact]
    public void TheWheelSitsOnTheGroundOrHangsAndTurnsWithRpm()
    {
        GameObject ground = new GameObject("ground");
        // The box spans y -1 to 0, so its top is 0; the collider at 0.6 casts 0.3 + 0.4 = 0.7 down
        // and hits 0.6 below, putting the wheel one radius above, at 0.4.
        ground.transform.position = new Vector3(0, -0.5f, 0);
        ground.AddComponent<BoxCollider>().size = new Vector3(10, 1, 10);
        WheelCollider collider = new GameObject("bike").AddComponent<WheelCollider>();
        collider.transform.position = new Vector3(0, 0.6f, 0);
        collider.radius = 0.4f;
        collider.suspensionDistance = 0.3f;
        GameObject wheel = new GameObject("wheel");
        wheel.AddComponent<wheelalignment>().corresponding = collider;

        Host.Frame();
        Assert.Equal(0.4f, wheel.transform.position.y, 4);
        Assert.False(wheelalignment.isair);

        collider.rpm = 60;
        Host.Frame();
        // 60 rpm is 360 degrees a second, so 7.2 degrees a frame means 0.02 s per frame; the next
        // frame reaches 14.4.
        Assert.Equal(Math.Cos(7.2 * Math.PI / 180), wheel.transform.up.y, 4);
        Host.Frame();
        Assert.Equal(Math.Cos(14.4 * Math.PI / 180), wheel.transform.up.y, 4);

        ground.SetActive(false);
        Host.Frame();
        // With the ground inactive the ray misses and the wheel hangs at full suspension: 0.6 −
        // 0.3 = 0.3.
        Assert.Equal(0.3f, wheel.transform.position.y, 4);
        Assert.True(wheelalignment.isair);
    }
}
