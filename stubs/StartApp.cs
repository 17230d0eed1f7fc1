// Stand-in for the StartApp SDK's wrapper, not the ad network: one ad is loaded at a time, and the
// interstitial or the back key's ad uses it up. Each ad shown prints one line.
using System;

namespace StartApp
{
    public static class StartAppWrapper
    {
        static bool loaded;

        public static void loadAd()
        {
            loaded = true;
        }

        public static void showAd()
        {
            if (!loaded)
            {
                return;
            }
            loaded = false;
            Console.WriteLine("StartApp: interstitial shown");
        }

        /// <summary>
        /// Takes the back key, showing the loaded ad, only while one is there to show.
        /// </summary>
        public static bool onBackPressed(string gameObjectName)
        {
            if (!loaded)
            {
                return false;
            }
            loaded = false;
            Console.WriteLine("StartApp: back ad shown");
            return true;
        }
    }
}
