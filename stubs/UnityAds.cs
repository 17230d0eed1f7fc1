// Stand-in for Unity Ads (UnityEngine.Advertisements), not the ad network: a video is ready once the
// network is initialised, and each video shown prints one line.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static bool initialized;

        public static void Initialize(string gameId)
        {
            initialized = true;
        }

        public static bool IsReady()
        {
            return initialized;
        }

        public static void Show()
        {
            if (IsReady())
            {
                Console.WriteLine("Unity Ads: video shown");
            }
        }
    }
}
