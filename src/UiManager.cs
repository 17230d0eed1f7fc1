/*
 * Runs a level's UI: while a static flag is set, it counts elapsed time, and every frame it shows
 * the final time and score. Buttons load scenes, pause or resume, and open external pages. Scene
 * changes and resume advance a stored counter that paces ads. Pause shows ads and a banner, and
 * the other actions remove the banner. The timer and flags are static, so they outlive scene
 * loads; Start resets the timer and restarts counting when the scene was loaded through Next or
 * Restart.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using admob;
public class UiManager : MonoBehaviour {
    public Text timerText;
    public Text levelNo;
    public Text finalTime;
    public Text finalScore;
    string hours;
    string minutes;
    string seconds;
    public static float timer;      //for timer to start
    public static bool timerFlag;
    public static bool restartFlag;
    string lastTime;
    int currentLevel;
    public GameObject PausePanel;
    int adsFrequency;

    // Use this for initialization
    void Start () {
        currentLevel = SceneManager.GetActiveScene().buildIndex;
        timer = 0;
        levelNo.text = "Level "+ currentLevel;
        // Next and Restart set this before loading, so the new scene counts again.
        if (restartFlag)
        {
            timerFlag = true;
        }
        // Pause sets the global time scale to 0, and leaving from the pause panel would otherwise
        // start the new scene frozen.
        if(Time.timeScale==0){
            Time.timeScale = 1;
        }
        adsFrequency = PlayerPrefs.GetInt("Ads");
    }
	public void OpenLevel(string level)
    {
        BannerRemove();
        SceneManager.LoadScene(level);
        timerFlag = true;
        AdsFrequencyMethod();
    }
    public void Next()
    {
        SceneManager.LoadScene(currentLevel+1);
        restartFlag = true;
        AdsFrequencyMethod();
        BannerRemove();
    }
    public void Restart()
    {
        SceneManager.LoadScene(currentLevel);
        timerFlag = true;
        restartFlag = true;
        AdsFrequencyMethod();
        BannerRemove();
    }
    public void Pause()
    {
        Time.timeScale = 0;
        PausePanel.SetActive(true);
        AdManager.Instance.ShowUnityAds();
        BannerShow();
    }
    public void Resume()
    {
        BannerRemove();
        Time.timeScale = 1;
        PausePanel.SetActive(false);
        AdsFrequencyMethod();
    }
    public void Home()
    {
        SceneManager.LoadScene("Map");
        AdsFrequencyMethod();
        BannerRemove();
    }
    public void RateUs()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.birds.knockout");
    }
    public void Fb()
    {
        Application.OpenURL("https://www.facebook.com/bridetec/");
    }
    // Update is called once per frame
    void Update () {

        //timer start when true
        if (timerFlag == true) {
            timer += Time.deltaTime;
			// For example, timer 125.7 gives minutes 2, seconds 5, shown as "02:05".
			var minutes= Mathf.FloorToInt (timer / 60);
			var seconds = Mathf.FloorToInt (timer -minutes* 60);
			string niceTime = string.Format ("{0:00}:{1:00}", minutes, seconds);
			timerText.text = "MM : SS  "+ niceTime;
			lastTime=niceTime;
		}
        // lastTime keeps the last formatted value after counting stops.
        finalTime.text = "" + lastTime;
        finalScore.text = ScoreManager.score.ToString();


    }
    /// <summary>
    /// Four calls make a cycle: stored 0 and 1 only increment, 2 shows an interstitial, 3 shows a
    /// video ad and resets to 0.
    /// </summary>
    void AdsFrequencyMethod(){
        adsFrequency = PlayerPrefs.GetInt("Ads");
        PlayerPrefs.SetInt("Ads",adsFrequency+1);
        if(adsFrequency==2){
            AdManager.Instance.ShowStartAppInterstitial();
        }else if(adsFrequency==3){
            AdManager.Instance.ShowUnityAds();
            PlayerPrefs.SetInt("Ads",0);
        }
    }
    void BannerRemove(){
        Admob.Instance().removeBanner("defaultBanner");
    }
    void BannerShow(){
        AdManager.Instance.ShowBanner();
    }
}
