using UnityEngine;
using UnityEngine.Advertisements;
using admob;

/// <summary>
/// Shows the ads that the menu and the levels ask for. It lives on an object that is kept across
/// scene loads, so the networks are readied once.
/// </summary>
public class AdManager : MonoBehaviour {
    public static AdManager Instance;
    public string bannerId;
    public string interstitialId;
    public string unityAdsGameId;

    void Awake () {
        // The menu scene holds an AdManager each time it loads; the first one stays and serves.
        if (Instance != null)
        {
            return;
        }
        Instance = this;
        DontDestroyOnLoad(gameObject);
        Admob.Instance().initAdmob(bannerId, interstitialId);
        Admob.Instance().loadInterstitial();
        Advertisement.Initialize(unityAdsGameId);
        StartApp.StartAppWrapper.loadAd();
    }
    public void ShowBanner()
    {
        Admob.Instance().showBannerRelative(AdSize.SmartBanner, AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
    }
    public void ShowInterstialAd()
    {
        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
        }
        Admob.Instance().loadInterstitial();
    }
    public void ShowStartAppInterstitial()
    {
        StartApp.StartAppWrapper.showAd();
        StartApp.StartAppWrapper.loadAd();
    }
    public void ShowUnityAds()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
    }
}
