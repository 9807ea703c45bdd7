/*
 * Counts a bar down one unit per second from 50, scaling this object's x by the fraction left and
 * saving the remainder; at zero it records a crash and loads the game-over scenes.
 */
using UnityEngine;

public class TimeCal : MonoBehaviour {
	public GameObject timeBar;
	private float nextUsage;
	private float delay;
	public float totalTime;
	public float remaningTime = 250;
	public float trigerTimer;
	public bool triger;
	// Use this for initialization
	void Start () {
        remaningTime = 50f;
		delay = 1f;
		trigerTimer = 600 ;
		triger = false;
		totalTime = remaningTime;
	}
	
	// Update is called once per frame
	void Update () {
		if (remaningTime <= 0) {
			triger = true;
			Application.LoadLevel(2);
            PlayerPrefs.SetInt("Earning", 0);
			PlayerPrefs.SetInt("Time",0);
			PlayerPrefs.SetString("GameOver","Crash");
			Application.LoadLevel("Game Over");
		}
		if (Time.time > nextUsage) {
			// The fraction is taken before the decrement, so the ticks read 50/50 = 1, then 49/50,
			// and so on.
			float perc =  remaningTime / totalTime;
			nextUsage = Time.time + delay;
			remaningTime -- ;
			transform.localScale = new Vector3(perc,transform.localScale.y,transform.localScale.z);
			PlayerPrefs.SetFloat("RemaningTime",remaningTime);
			Debug.Log ("perc "+perc);
		}
	}
}
