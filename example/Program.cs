using System;
using UnityEngine;

/// <summary>
/// The start: does the host's part for the menu. It loads the menu scene and runs it for 3 s, then
/// taps each object named on the command line and runs 2.5 s more after each. When the scripts ask
/// for the loading scene, it is built and run, and the level it then asks for is printed.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        BribeviaLoading loading = null;
        Host.sceneLoader = level =>
        {
            if (level == "LoadingScene") loading = MenuScene.BuildLoading();
            else Console.WriteLine("the loading scene shows \"" + loading.loadingTxt.text + "\" and asks for level " + level + " (the levels are not part of this project)");
        };
        MenuScene.Build();
        Host.Run(3);
        foreach (string name in args)
        {
            Console.WriteLine("> tap " + name);
            if (!MenuScene.Tap(name)) Console.WriteLine(name + " is not on screen");
            Host.Run(2.5f);
        }
        Console.WriteLine("Application.loadedLevelName: " + Application.loadedLevelName);
        Console.WriteLine("Loading.levelName: " + Loading.levelName);
        Console.WriteLine("selectedBikeData.selectedbike: " + selectedBikeData.selectedbike);
    }
}
