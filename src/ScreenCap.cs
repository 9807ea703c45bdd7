using UnityEngine;

public class ScreenCap : MonoBehaviour {

	// Use this for initialization
    int m;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (Input.GetKeyDown(KeyCode.Return))
        {
           // The counter in the Screen key makes each capture a new file, at three times the
           // screen resolution.
           Application.CaptureScreenshot("transport" + PlayerPrefs.GetInt("Screen") + ".png", 3);
         PlayerPrefs.SetInt("Screen", PlayerPrefs.GetInt("Screen") + 1);
        }

    }
}
