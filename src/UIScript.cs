/*
 * Runs the level UI and game state. Start sets the "RateUs" flag, hides the banner, writes the
 * objective for the scene's build index and clears the static flags. The level stays unstarted
 * until BtnOk. Update counts gametime down only while the game is started, unpaused and not over,
 * and it calls Dia_Failed once gametime goes below zero. Success, failure and pause share that
 * guard, so whichever fires first freezes time, mutes audio and hides the hideAll objects, and it
 * blocks the others while it is in effect.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UIScript : MonoBehaviour {
    public GameObject cam;
    public GameObject canvas;
	public int score;
    int gameTime;
    public Text timeText;
	public Text timeText1;
	public Text ScoreText;
    public Text mainTimeText;
	public GameObject objective;
	public Text objectiveText;
	public float gametime = 150;
	public GameObject dia_pause;
	public GameObject dia_success;
    public GameObject dia_failed;
	public GameObject loading;
	public GameObject timebar;
	public GameObject btn_pause;
	public GameObject[] hideAll;	
	/// <summary>
	/// These are static, so their values are shared by all instances and last across scene loads
	/// until Start resets them.
	/// </summary>
	public static bool isGameStart;
	public static bool isGameOver;
	public static bool isGamePuased;
    public static bool isBulletHit=false;
    public bool checktotalscore;
	// Use this for initialization
	void Start () {
        isBulletHit = false;
        Time.timeScale = 1;
		
		AdsTest._HideAdMobBanner(true);//To make sure banner is hidden.

        //The "RateUs" will be 1 once a level has been started.
        PlayerPrefs.SetInt("RateUs", 1);
		
		// Build indices 0 and 1, and any index above 21, leave the objective text as it was set in
		// the scene.
		ObjectiveAssign(SceneManager.GetActiveScene().buildIndex);

		isGamePuased = false;
		isGameOver = false;
		isGameStart = false;
		checktotalscore = false;
	}

	void ObjectiveAssign(int levelNum)
	{
		switch(levelNum) 
		{
		case 0: 
			break;
		case 1: 
			break;
		case 2:
			objectiveText.text = "Plough the field";
			break;
		case 3:
			objectiveText.text = "Harvest the corn";
			break;
		case 4:
			objectiveText.text = "Drive the Tractor to the Farm";
			break;
		case 5:
			objectiveText.text = "Fill the Trolley with corn by pressing the fill button";
			break;
		case 6:
			objectiveText.text = "Drive the tractor to deliver corn to godown";
			break;
		case 7:
			objectiveText.text = "Drive the tractor to deliver straw to godown";
			break;
		case 8:
			objectiveText.text = "Bring some animal to your farm";
			break;
		case 9:
			objectiveText.text = "Plough the Field";
			break;
		case 10:
			objectiveText.text = "Harvest the wheat";
			break;
		case 11:
			objectiveText.text = "Drive the Tractor to the farm";
			break;
		case 12:
			objectiveText.text = "Fill the Trolley with corn by pressing the fill button";
			break;
		case 13:
			objectiveText.text = "Drive the tractor to deliver wheat to godown";
			break;
		case 14:
			objectiveText.text = "Drive the Tractor to the farm";
			break;
		case 15:
			objectiveText.text = "Bring some animal to your farm";
			break;
		case 16:
			objectiveText.text = "Drive the tractor to deliver straws to godown";
			break;
		case 17:
			objectiveText.text = "Plough the field";
			break;
		case 18:
			objectiveText.text = "Harvest the Fields";
			break;
		case 19:
			objectiveText.text = "Drive the Tractor to the farm";
			break;
		case 20:
			objectiveText.text = "Fill the Trolley with wheat by pressing the fill button";
			break;
		case 21:
			objectiveText.text = "Drive the tractor to deliver wheat to godown";
			break;
		default:
			break;
		}
	}

	// Update is called once per frame
	void Update () {
        ScoreText.text = score.ToString();
        mainTimeText.text = gameTime.ToString();
		timeText.text = gameTime.ToString();
		timeText1.text = gameTime.ToString ();
       // The cast truncates, so for example 149.7 seconds shows as 149. The texts above show the
       // value cast on the previous frame.
       gameTime=(int) gametime;
		if (!isGamePuased && !isGameOver && isGameStart) {

			// For example, 0.01 minus a 0.02 delta gives -0.01. On the next frame Dia_Failed runs
			// and sets isGameOver, which stops this branch.
			if (gametime >= 0f) {

				gametime -= Time.deltaTime;

			} else {
                Dia_Failed();
			}
		}
	}

    void AdCalled()
    {
        AdsTest._ShowAdmobIntertitial();
		
    }
    public void Dia_Success()
	{
		if (!isGamePuased && !isGameOver && isGameStart) {
			// Unlocks the build index minus 1 and only ever raises the stored value, for example
			// finishing scene 5 stores 4.
			if (PlayerPrefs.GetInt ("unlockedLevels") < (SceneManager.GetActiveScene ().buildIndex - 1)) {
				PlayerPrefs.SetInt ("unlockedLevels", (SceneManager.GetActiveScene ().buildIndex - 1));
			}
            AdCalled();
			Time.timeScale = 0;
			dia_success.SetActive (true);
			isGameOver = true;
			// The score is fixed at 200 and is added to the running totalScore on each success.
			score = 200;
			DeactiveActiveAll (false);

			PlayerPrefs.SetInt ("totalScore", (PlayerPrefs.GetInt ("totalScore") + score));
			AudioListener.volume = 0;
		}
	}

    public void Dia_Failed()
    {
        if (!isGamePuased && !isGameOver && isGameStart)
        {
            AdCalled();
            Time.timeScale = 0;
			AudioListener.volume = 0;
            isGameOver = true;
			dia_failed.SetActive(true);
			DeactiveActiveAll(false);
        }
    }

	public void Dia_Paused(){
		if (!isGamePuased && !isGameOver && isGameStart) {

			AudioListener.volume = 0;

			isGamePuased = true;
			Time.timeScale = 0;
			dia_pause.SetActive (true);
			DeactiveActiveAll (false);
		}
	}
	public void Btn_MainMenu(){
		loading.SetActive (true);
        SceneManager.LoadScene(1);
	}

	public void Btn_Paused(){
		Dia_Paused();
		AdsTest._ShowChartboostIntertitial();
	}

	public void Btn_Restart(){
        Time.timeScale = 1;
		loading.SetActive (true);
        AudioListener.volume = 1;
		SceneManager.LoadScene (SceneManager.GetActiveScene ().buildIndex);
	}

	public void Btn_Resume(){
		isGamePuased = false;
		Time.timeScale = 1;
        AudioListener.volume = 1;
		dia_pause.SetActive (false);
		DeactiveActiveAll (true);
	}

	public void Btn_Next(){
		loading.SetActive (true);
        AudioListener.volume = 1;
		Time.timeScale = 1;
		// Loads the next build index, or wraps to scene 1 after the last one. For example, with 22
		// scenes, index 21 goes to 1.
		if (SceneManager.GetActiveScene ().buildIndex < SceneManager.sceneCountInBuildSettings-1) {
			SceneManager.LoadScene (SceneManager.GetActiveScene ().buildIndex + 1);
		} else {
            SceneManager.LoadScene(1);
        }
	}


	/// <summary>
	/// Passing true shows the listed objects and false hides them. Each dialog hides the same list,
	/// and resume and OK restore it.
	/// </summary>
	void DeactiveActiveAll(bool a){
		foreach (GameObject go in hideAll) {
			go.SetActive (a);
		}
	}


	public void BtnOk(){
		objective.SetActive (false);
		// Starting the game here lets Update count down; until then, success, failure and pause
		// calls are ignored.
		isGameStart = true;
		DeactiveActiveAll (true);
        Time.timeScale = 1;
        // Both references are optional, and a null one is skipped.
        if( cam!=null)
          cam.SetActive(false);
        if (canvas != null)
            canvas.GetComponent<Canvas>().enabled = true;
    }

	public void BtnLevels(){
		loading.SetActive (true);
        AudioListener.volume = 1;
		SceneManager.LoadScene (2);
	}
}
