/*
 * Runs the main menu. Awake initializes ads. Start restores full volume and normal time, shows a
 * banner, and then uses the stored "RateUs" flag to choose between a one-time rating prompt and an
 * ad. The buttons load scene 1, open more apps, quit, or open an exit dialog that hides the listed
 * objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenuScript : MonoBehaviour {
    public GameObject[] hideAll;
    public GameObject exitDia;

    bool isExitCalled;

    void Awake()
    {
        AdsTest.InitializAds();
    }

	// Use this for initialization
	void Start () {
        
        AudioListener.volume = 1;
        Time.timeScale = 1;
        AdsTest._ShowAdMobBanner();
        Debug.Log(SceneManager.sceneCount);


        isExitCalled = false;
        // UIScript sets "RateUs" to 1 when a level starts, so returning here after play prompts
        // once; resetting it to 0 sends later visits to the ad branch.
        if (PlayerPrefs.GetInt("RateUs") == 1) {
           
            AdsTest.RateUs();
            PlayerPrefs.SetInt("RateUs", 0);
        }

        else if(PlayerPrefs.GetInt("RateUs") == 0) {
           AdsTest._ShowHeyZap();
        }
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    public void ButtonPlay()
    {
        SceneManager.LoadScene(1);
    }
    public void ButtonMore()
    {
        AdsTest.MoreApps();
    }
    public void ButtonYes()
    {
        Application.Quit();
    }
    public void ButtonNo()
    {
        isExitCalled = false;
       
        exitDia.SetActive(false);
        foreach (GameObject go in hideAll)
        {
            go.SetActive(true);
        }
    }
    public void ButtonExit()
    {
        // The flag stops repeated presses from reopening the dialog until ButtonNo clears it.
        if(!isExitCalled)
        {
            isExitCalled = true;
          
        	exitDia.SetActive(true);
            foreach(GameObject go in hideAll)
            {
                go.SetActive(false);
            }
        }
    }
}
