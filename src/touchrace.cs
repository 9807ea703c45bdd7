/*
 * Reads HUD touches through Camra and turns them into driving input on the DriveScript of the
 * vehicle chosen by the PlayerPrefs value "Vehicle". When a touch begins, each button whose
 * collider the ray hits is dimmed and sets steering, acceleration or braking. A touch that ends on
 * any of the six buttons restores them all, clears steering, accelerator and raceOn, and releases
 * the brake.
 */
using UnityEngine;

public class touchrace : MonoBehaviour {

	public Camera Camra;
	 RaycastHit hit;
	Ray myRay;
	public Touch touch;
	int myTouchCount;
    public GameObject raceTruck;
    public GameObject breakTruck;
    public GameObject raceButtonRight;
    public GameObject raceButtonLeft;
    public GameObject race;
    public GameObject breakButton;
    public GameObject Vehicle1,Vehicle2;
    [HideInInspector]
    public GameObject Vehicle;
    [HideInInspector]
    public DriveScript driveScript;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
    void Update()
    {
        // The vehicle is chosen again every frame, so a change to the stored choice takes effect
        // at once. Values other than 1 or 2 leave Vehicle as it was.
        if (PlayerPrefs.GetInt("Vehicle") == 1)
        {
            Vehicle = Vehicle1;
        }
        if (PlayerPrefs.GetInt("Vehicle") == 2)
        {
            Vehicle = Vehicle2;
        }

        driveScript = Vehicle.GetComponent<DriveScript>();

        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                touch = Input.GetTouch(i);
                myRay = Camra.ScreenPointToRay(touch.position);
                if (Physics.Raycast(myRay, out hit))
                {
                    if (touch.phase == TouchPhase.Began)
                    {

                        // Half alpha marks a pressed button. The right button sets steer to 25 and
                        // the left to -25.
                        if (hit.collider.gameObject == raceButtonRight.gameObject)
                        {
                            raceButtonRight.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.5f);
                            driveScript.steer = 25;
                        }
                        if (hit.collider.gameObject == raceButtonLeft.gameObject)
                        {
                            raceButtonLeft.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.5f);
                            driveScript.steer = -25;
                        }
                        // The race and brake buttons set accelerator and raceOn on Vehicle2's
                        // script whichever vehicle is chosen, and set engineStart on the chosen
                        // vehicle's script.
                        if (hit.collider.gameObject == race.gameObject)
                        {
                            race.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.5f);
                            Vehicle2.GetComponent<DriveScript>().accelerator = 1;
                            Vehicle2.GetComponent<DriveScript>().raceOn = true;
                            driveScript.engineStart = 1;
                        }
                        if (hit.collider.gameObject == breakButton.gameObject)
                        {
                            breakButton.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.5f);
                            Vehicle2.GetComponent<DriveScript>().accelerator = -1;
                            Vehicle2.GetComponent<DriveScript>().raceOn = true;
                            driveScript.engineStart = 1;
                        }

                        // raceTruck and breakTruck act only on the chosen vehicle, setting
                        // accelerator to 1 or -1.
                        if (hit.collider.gameObject == raceTruck.gameObject)
                        {

                            driveScript.accelerator = 1;
                            driveScript.raceOn = true;
                        }
                        if (hit.collider.gameObject == breakTruck.gameObject)
                        {
                            driveScript.accelerator = -1;
                            driveScript.raceOn = true;
                        }
                    }

                    // A release counts only when the ray at the lift point still hits one of the
                    // six buttons. The single | evaluates every comparison but gives the same
                    // result as ||.
                    if (touch.phase == TouchPhase.Ended)
                    {
                        if ((hit.collider.gameObject == raceTruck.gameObject | hit.collider.gameObject == breakTruck.gameObject | hit.collider.gameObject == breakButton.gameObject | hit.collider.gameObject == race.gameObject
                            | hit.collider.gameObject == raceButtonLeft.gameObject | hit.collider.gameObject == raceButtonRight.gameObject))
                        {

                            raceButtonRight.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                            raceButtonLeft.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                            breakButton.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                            race.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                            // Both sprites are loaded by path from a Resources folder on every
                            // release, restoring the original brake and race images.
                            breakTruck.GetComponent<SpriteRenderer>().sprite = (Sprite)Resources.Load("2D/GamePlay/Break", typeof(Sprite));
                            raceTruck.GetComponent<SpriteRenderer>().sprite = (Sprite)Resources.Load("2D/GamePlay/Race Right", typeof(Sprite));
                            // All inputs clear together, so lifting one finger also drops steering
                            // held by another.
                            driveScript.steer = 0;
                            driveScript.accelerator = 0;
                            driveScript.raceOn = false;
                            driveScript.releaseBreak();
                        }
                    }
                }
            }
        }
    }

}
