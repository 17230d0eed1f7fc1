// Stand-in for the AdMob plugin (namespace admob), not the ad network: a banner shows once the plugin
// is initialised, an interstitial once it is loaded, and each ad shown and each banner shown or
// removed prints one line.
using System;
using System.Collections.Generic;

namespace admob
{
    public enum AdSize
    {
        SmartBanner
    }

    public enum AdPosition
    {
        BOTTOM_CENTER
    }

    public class Admob
    {
        static readonly Admob instance = new Admob();
        readonly HashSet<string> banners = new HashSet<string>();
        bool initialised;
        bool interstitialReady;

        public static Admob Instance()
        {
            return instance;
        }

        public void initAdmob(string bannerID, string fullID)
        {
            // A new start of the app has no banner on screen yet.
            banners.Clear();
            initialised = true;
        }

        public void showBannerRelative(AdSize size, AdPosition position, int marginY, string instanceName)
        {
            if (!initialised)
            {
                return;
            }
            banners.Add(instanceName);
            Console.WriteLine("AdMob: banner " + instanceName + " shown (" + size + ", " + position + ")");
        }

        public void removeBanner(string instanceName)
        {
            if (banners.Remove(instanceName))
            {
                Console.WriteLine("AdMob: banner " + instanceName + " removed");
            }
        }

        public void loadInterstitial()
        {
            interstitialReady = initialised;
        }

        public bool isInterstitialReady()
        {
            return interstitialReady;
        }

        public void showInterstitial()
        {
            if (!interstitialReady)
            {
                return;
            }
            interstitialReady = false;
            Console.WriteLine("AdMob: interstitial shown");
        }
    }
}
