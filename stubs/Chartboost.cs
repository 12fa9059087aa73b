// Stand-in for the Chartboost SDK.
namespace ChartboostSDK
{
    public enum CBMediation
    {
        AdMob
    }

    public enum CBLocation
    {
        Default
    }

    public static class Chartboost
    {
        /// <summary>
        /// Does nothing here; the real SDK toggles automatic ad caching.
        /// </summary>
        public static void setAutoCacheAds(bool enabled)
        {
        }

        public static void setMediation(CBMediation mediation, string version)
        {
        }

        public static void showInterstitial(CBLocation location)
        {
            System.Console.WriteLine("Chartboost ad at " + location);
        }
    }
}
