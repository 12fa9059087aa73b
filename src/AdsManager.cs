using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using ChartboostSDK;

public class AdsManager : MonoBehaviour
{
    


    public static AdsManager adsInitializer;
    //write your unity ads ID in game ID section
    public string unityId = "Your Project ID";
    //testMode Bool use for unityTestMode. if testMode is true then ads is show as a test otherwise show live ad
    public bool unityTestMode;


    int currentAdCounter;



    public static AdsManager Instance
    {
        get
        {
            return adsInitializer;
        }
    }

    private void Awake()
    {
        // The first instance becomes the shared one and starts the ad SDKs; later copies in
        // reloaded scenes destroy themselves, so setup runs once.
        if (adsInitializer == null)
        {
            adsInitializer = this;
            MyStart();
        }
        else if (adsInitializer != this)
        {
            Destroy(gameObject);
        }
        DontDestroyOnLoad(gameObject);
    }
    private void MyStart()

    {
        //chartboost
        //if enabled false then you need to manually call the chache ads

        Chartboost.setAutoCacheAds(true);
        //Specify the name and the version of mediation platform for client mediation options, this is optional
        Chartboost.setMediation(CBMediation.AdMob, "1.0");

        // Skipped on unsupported platforms or when Unity Ads is already initialized.
        if (Advertisement.isSupported && !Advertisement.isInitialized)
        {
            Advertisement.Initialize(unityId, unityTestMode);
        }



    }

    //show chartboost interstitial
    public void showChartBoostInterstitial()
    {
        Chartboost.showInterstitial(CBLocation.Default);
    }

    //show unityads
    public void showUnityAds()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
            currentAdCounter = 0;
        }
        else
        {
            showInterstitialAdsInCounter();
        }
    }

    public void showInterstitialAdsInCounter()
    {
        currentAdCounter++;
        // From 0, an unready Unity ad makes 1 and retries Unity once; still unready makes 2, which
        // resets to 0 and shows Chartboost.
        switch (currentAdCounter)
        {
            case 1:
                showUnityAds();
                break;

            case 2:
                currentAdCounter = 0;
                showChartBoostInterstitial();
                break;

            // Reached only when the counter passes 2; restarts the cycle.
            default:
                currentAdCounter = 0;
                showUnityAds();
                break;
        }
    }

}
