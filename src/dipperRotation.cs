/*
 * Tilts the dipper about its local x axis using the joystick values in PlayerPrefs. When "x" is
 * within ±0.5, a positive "y" turns it at -15 degrees per second and a negative "y" at +15, each
 * only while the angle is below 30 or above 290. The engine sound turns on while the dipper moves
 * and off when all four stick values are zero.
 */
using UnityEngine;

public class dipperRotation : MonoBehaviour {
    public GameObject ExcavatorSound;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if(PlayerPrefs.GetFloat("y") >0 && (PlayerPrefs.GetFloat("x") > -0.5) && (PlayerPrefs.GetFloat("x") < 0.5)){
        if(transform.localEulerAngles.x < 30 || transform.localEulerAngles.x > 290)
       {
           transform.Rotate(new Vector3 (-15f*Time.deltaTime, 0f, 0f));
          
          ExcavatorSound.SetActive(true);
       }

            // Euler angles read in the 0–360 range. At 289 neither rotate condition holds, so
            // snapping the 287–293 band to 291 puts the dipper back above 290 where it can move
            // again. The 30–33 band snaps to 29 for the same reason.
            if (transform.localEulerAngles.x >= 287)
            {
                if (transform.localEulerAngles.x <= 293)
                {
                    transform.localEulerAngles = new Vector3(291, 0, 0);
                }
            }
        }
        if (PlayerPrefs.GetFloat("y") == 0 && PlayerPrefs.GetFloat("x") == 0 && PlayerPrefs.GetFloat("y1") == 0 && PlayerPrefs.GetFloat("x1") == 0)
        {
            ExcavatorSound.SetActive(false);
            
        }


        if (PlayerPrefs.GetFloat("y") < 0 && (PlayerPrefs.GetFloat("x") > -0.5) && (PlayerPrefs.GetFloat("x") < 0.5))
        {
           
            if (transform.localEulerAngles.x < 30 || transform.localEulerAngles.x > 290)
            {
                transform.Rotate(new Vector3(15f * Time.deltaTime, 0f, 0f));
            
                ExcavatorSound.SetActive(true);
            }

            if (transform.localEulerAngles.x >= 30)
            {
                if (transform.localEulerAngles.x <= 33)
                {
                    transform.localEulerAngles = new Vector3(29, 0, 0);
                }
            }

        }
	}
}
