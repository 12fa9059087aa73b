/*
 * xUnit tests for AdsManager and CheckPointCollection, run against the engine and SDK stubs. xUnit
 * builds a fresh GameTests per test, so the constructor's reset of static state, its capture of
 * console output and its new manager apply to each test separately. Ad tests compare the captured
 * text, since the stub SDK calls only print.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class GameTests
{
    readonly StringWriter output = new();
    readonly AdsManager manager;

    public GameTests()
    {
        // Statics outlive each test instance, so they are cleared before Awake runs.
        AdsManager.adsInitializer = null;
        Advertisement.isInitialized = false;
        Console.SetOut(output);
        manager = new GameObject().AddComponent<AdsManager>();
    }

    [Fact]
    public void CopyDestroysItself()
    {
        // Cleared again so the final assertion reflects only the copy's Awake.
        Advertisement.isInitialized = false;
        AdsManager copy = new GameObject().AddComponent<AdsManager>();
        Assert.Same(manager, AdsManager.Instance);
        Assert.True(manager.gameObject.keptOnLoad && copy.gameObject.destroyed && !manager.gameObject.destroyed);
        Assert.False(Advertisement.isInitialized);
    }

    [Fact]
    public void UnityAdElseChartboost()
    {
        manager.showUnityAds();
        manager.showUnityAds();
        // Restores the stub's ready flag, which the first Show cleared.
        Advertisement.Initialize("", false);
        manager.showInterstitialAdsInCounter();
        // Expected: Unity ad, then Chartboost while none is ready, then Unity after reload.
        Assert.Equal("Unity ad shown\nChartboost ad at Default\nUnity ad shown\n", output.ToString());
    }

    [Fact]
    public void ChartboostAtDefault()
    {
        manager.showChartBoostInterstitial();
        Assert.Equal("Chartboost ad at Default\n", output.ToString());
    }

    [Fact]
    public void PlayerCollects()
    {
        CheckPointCollection checkpoint = new GameObject().AddComponent<CheckPointCollection>();
        // A new GameObject's tag defaults to "Untagged".
        checkpoint.SendMessage("OnTriggerEnter", new GameObject().AddComponent<Collider>());
        Assert.False(checkpoint.gameObject.destroyed);
        checkpoint.SendMessage("OnTriggerEnter", new GameObject { tag = "Player" }.AddComponent<Collider>());
        Assert.True(checkpoint.gameObject.destroyed);
    }
}
