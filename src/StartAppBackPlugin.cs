using UnityEngine;
using UnityEngine.UI;

public class StartAppBackPlugin : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        StartApp.StartAppWrapper.loadAd();
    }

    // Update is called once per frame
    void Update()
    {
        // Escape is the Android back key; the ad plugin gets it first.
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            if (!StartApp.StartAppWrapper.onBackPressed(gameObject.name))
            {
                exit();
            }
        }
    }

    void exit() 
	{
        Application.Quit();

    }
}
