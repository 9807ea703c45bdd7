/*
 * Treats this object as a vertical throttle lever seen through the HUD camera. A touch that starts
 * on it sets a "horn" flag, and a drag moves it up or down. Its height is clamped to
 * 30.7061–34.7061, and each frame that height selects a throttle of 0, 15, 30, 45 or 60, which is
 * saved to PlayerPrefs.
 */
using UnityEngine;

public class touchThrottle : MonoBehaviour {
	public Camera hudCamera;
	 RaycastHit hit;
	Ray myRay;
	public Touch touch;
	int myTouchCount;
	public Transform throttle_button;
	public AudioClip adio;
	// Use this for initialization
	void Start () {
		// PlayerPrefs persist between sessions, so both values are reset at startup.
		PlayerPrefs.SetInt("horn",0);
		PlayerPrefs.SetFloat("throttle", 0);
    }
	
	// Update is called once per frame
	void Update () {

        if (transform.position.y <= 30.7061f)
        {
            transform.position = new Vector3(transform.position.x, 30.7061f, transform.position.z);
         }

        if (transform.position.y >= 34.7061f)
        {
            transform.position = new Vector3(transform.position.x, 34.7061f, transform.position.z);
        }
        // The bands are one unit wide, counted from the bottom; for example, a height of 32.2
        // gives 30. The lowest band gives 15 only when "onrunway" is 0, and 0 otherwise.
        if (transform.position.y <= 31.7061f && transform.position.y >= 30.7061f)
        {
            if (PlayerPrefs.GetInt("onrunway") == 0)
            {
                PlayerPrefs.SetFloat("throttle", 15);
            }

            else
            {
                PlayerPrefs.SetFloat("throttle", 0);
            }
        }
        else if (transform.position.y < 32.7061f && transform.position.y >= 31.7061f) {
			PlayerPrefs.SetFloat("throttle",30);
		}
		else if (transform.position.y < 33.7061f && transform.position.y >= 32.7061f) {
			PlayerPrefs.SetFloat("throttle",45);
		}
		else if (transform.position.y <= 34.7061f  && transform.position.y >= 33.7061f ) {
			PlayerPrefs.SetFloat("throttle",60);
		}
	
        for (int i=0;i<Input.touchCount;i++)
        {
            touch=Input.GetTouch(i);
            myRay=hudCamera.ScreenPointToRay(touch.position);
            if(Physics.Raycast(myRay,out hit))
            {
                if(touch.phase==TouchPhase.Began)
                {
                    myTouchCount=i;
                            if (hit.collider.gameObject == this.gameObject)
                          {
                               PlayerPrefs.SetInt("horn", 1);
                          }
                }
                if(touch.phase==TouchPhase.Moved)
                {
                    myTouchCount=i;
					
                            if (hit.collider.gameObject == this.gameObject)
                            {
                          Vector2 touchDeltaPosition=Input.GetTouch(i).deltaPosition;
                        

						// A drag moves the lever 0.1 local unit per pixel of vertical delta. A
						// move can overshoot the limits, and the clamps at the top of Update pull
						// it back on the next frame.
						if (transform.position.y <= 34.7061f && transform.position.y >= 29.7061f)
						{
						
                            transform.Translate(0,touchDeltaPosition.y*0.1f,0);
						}
                            }

                        }
            }
        }
		}
}
