/*
 * xUnit tests that capture Console in one shared StringWriter and run Example.Main once from the
 * static constructor. They then check the logged lines and the singleton state. All tests share
 * that output and the lazy singletons, so the checks use StartsWith, Contains, EndsWith or a slice
 * taken after a saved length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
    private static readonly StringWriter output = new();

    static Tests()
    {
        Console.SetOut(output);
        Example.Main();
    }

    [Fact]
    public void StartRunsEveryScript()
    {
        // StartsWith is used because other tests may already have appended lines to the shared
        // output.
        Assert.StartsWith("Loaded scene GameScene\nGoogle Analytics: UA-0000000-1\nMenu shown: False, level select: True\nCar angle: -0.6\n", output.ToString());
        // The stub leaves enabled false, so this passes only if a script run by Main enabled the
        // listener.
        Assert.True(UserInterface.Instance.audioListener.enabled);
    }

    [Fact]
    public void TitlescreenShowsLoadedInterstitialUnlessDefaultPanel()
    {
        Titlescreen titlescreen = new GameObject().AddComponent<Titlescreen>();
        titlescreen.menuPanel = new();
        titlescreen.levelSelect = new();
        GlobalAdManager.Instance.interstitialLoaded = true;
        titlescreen.gameObject.SendMessage("OnEnable");
        Assert.Contains("Interstitial game_to_levelselect", output.ToString());
        // transitionPanel is a separate TransitionManager from Instance, so both must end up
        // hidden.
        Assert.False(TransitionManager.Instance.gameObject.activeSelf || UserInterface.Instance.transitionPanel.gameObject.activeSelf);
        DataManager.Instance.defaultPanel = true;
        titlescreen.gameObject.SendMessage("OnEnable");
        Assert.True(titlescreen.menuPanel.activeSelf);
    }

    [Fact]
    public void UnlockEverythingSetsEveryLevelAndCar()
    {
        PersistentObject data = DataManager.Instance.persistentObject;
        data.unlockLevels = new bool[3];
        data.boughtCars = new bool[2];
        new GameObject().AddComponent<Titlescreen>().UnlockEverything();
        Assert.All(data.unlockLevels, Assert.True);
        Assert.All(data.boughtCars, Assert.True);
    }

    [Fact]
    public void AnalyticsSendsOneHitPerKeyInReleaseBuilds()
    {
        AnalyticsManager analytics = AnalyticsManager.Instance;
        // Pack 4 and level 8 appear as 5 and 9 in the hit labels, one higher than the stored
        // values.
        DataManager.Instance.currentPack = 4;
        DataManager.Instance.currentLevel = 8;
        int before = output.ToString().Length;
        // The slice expects only one set of hits from the two passes, so the debug-build pass must
        // send nothing.
        foreach (bool debugBuild in new[] { true, false })
        {
            Debug.isDebugBuild = debugBuild;
            analytics.levelEvent("win");
            analytics.changeScreen("menu", new Dictionary<string, object> { { "from", "garage" } });
            analytics.Transaction("car_3", 1.99m, "USD");
        }
        // levelEvent gives three event hits, and the screen name gets each dictionary key and
        // value appended with slashes.
        Assert.Equal("UA-0000000-1 event win win Pack_Level/5_9 1 False\nUA-0000000-1 event win win Pack/_5 1 False\nUA-0000000-1 event win win Level/_9 1 False\n"
            + "UA-0000000-1 screen menu/from/garage\nUA-0000000-1 transaction car_3 car_3 USD 1.99 0 0\n", output.ToString().Substring(before));
        analytics.levelEvent("win", 2);
        Assert.EndsWith("Place/_2 1 False\n", output.ToString());
    }
}
