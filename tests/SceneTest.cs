using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene with no saved prefs and the scripts' static state as a new
/// run has it, and reads what the scripts and the stand-ins print.
/// </summary>
public abstract class SceneTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter printed = new StringWriter();

    protected SceneTest()
    {
        NewScene();
        PlayerPrefs.DeleteAll();
        Console.SetOut(printed);
    }

    /// <summary>An empty scene, as a new run of the game starts.</summary>
    protected static void NewScene()
    {
        Host.Clear();
        Host.SetScreen(1280, 720);
        AudioListener.volume = 1;
        BribeviaAdsManager.Instance.CloseMoreGames();
        mute.mute1 = false;
        selectedBikeData.cameFromLevelCompeter = false;
        selectedBikeData.selectedbike = null;
        Loading.levelName = null;
        camer.gamePause = false;
        sounds.SoundSource = null;
    }

    protected string Output { get { return printed.ToString(); } }

    public void Dispose()
    {
        Console.SetOut(console);
        Host.Clear();
    }
}
