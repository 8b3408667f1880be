/*
 * Checks the loading screen: how BribeviaLoading's text, store logo and turning change as frames
 * pass, and that it opens the level stored in Loading.levelName.
 */
using System;
using UnityEngine;
using Xunit;

public class LoadingTests : SceneTest
{
    [Fact]
    public void LoadingTextCyclesTheStoreLogoFadesOutAndTheObjectTurns()
    {
        GameObject go = new GameObject("Loading");
        // Kept inactive while its fields are wired, so the script starts with them set.
        go.SetActive(false);
        BribeviaLoading loading = go.AddComponent<BribeviaLoading>();
        loading.loadingTxt = go.AddComponent<TextMesh>();
        loading.plystore = MenuScene.Texture("plystore", null, 0.5f, 0.3f, 256, 128);
        loading.timuzlogo = MenuScene.Texture("timuzlogo", null, 0.5f, 0.6f, 256, 128);
        go.SetActive(true);

        Host.Frame();
        Assert.Equal(Math.Sin(3 * Math.PI / 180), go.transform.up.x, 4);
        Host.Frame();
        Assert.Equal(Math.Sin(6 * Math.PI / 180), go.transform.up.x, 4);
        // Two 0.02 s frames plus 0.96 s make one second, giving "Loading."; two dots by 1.06 s,
        // three with the store logo faded out by 1.56 s, then one again.
        Host.Run(0.96f);
        Assert.Equal("Loading.", loading.loadingTxt.text);
        Host.Run(0.1f);
        Assert.Equal("Loading..", loading.loadingTxt.text);
        Host.Run(0.5f);
        Assert.Equal("Loading...", loading.loadingTxt.text);
        Assert.Equal(0, loading.plystore.guiTexture.color.a);
        Host.Run(0.5f);
        Assert.Equal("Loading.", loading.loadingTxt.text);
    }

    [Fact]
    public void LoadingOpensTheLevelTheMenuNamed()
    {
        Loading.levelName = "MR3DLevel-4";
        MenuScene.BuildLoading();
        Host.Frame();
        Assert.Equal("MR3DLevel-4", Application.loadedLevelName);
        Assert.Null(GameObject.Find("Loading"));
    }
}
