// Stand-in for the Unity Ads SDK.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isSupported = true;
        public static bool isInitialized;
        static bool adLoaded;

        public static void Initialize(string gameId, bool testMode)
        {
            isInitialized = true;
            // Ready at once here; the real SDK loads ads asynchronously.
            adLoaded = true;
        }

        public static bool IsReady()
        {
            return adLoaded;
        }

        public static void Show()
        {
            System.Console.WriteLine("Unity ad shown");
            adLoaded = false;
        }
    }
}
