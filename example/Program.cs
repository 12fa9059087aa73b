/*
 * Exercises the ad manager and a checkpoint by hand. It adds a second AdsManager and prints
 * whether that copy's object was flagged destroyed, then requests ads through AdsManager.Instance.
 * Last, it sends OnTriggerEnter with an untagged collider and then a Player-tagged one, printing
 * the checkpoint's destroyed flag after each.
 */
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        new GameObject().AddComponent<AdsManager>();
        Console.WriteLine("Copy destroyed: " + new GameObject().AddComponent<AdsManager>().gameObject.destroyed);
        AdsManager.Instance.showUnityAds();
        AdsManager.Instance.showUnityAds();
        AdsManager.Instance.showChartBoostInterstitial();
        CheckPointCollection checkpoint = new GameObject().AddComponent<CheckPointCollection>();
        checkpoint.SendMessage("OnTriggerEnter", new GameObject().AddComponent<Collider>());
        Console.WriteLine("Untagged collects: " + checkpoint.gameObject.destroyed);
        checkpoint.SendMessage("OnTriggerEnter", new GameObject { tag = "Player" }.AddComponent<Collider>());
        Console.WriteLine("Player collects: " + checkpoint.gameObject.destroyed);
    }
}
