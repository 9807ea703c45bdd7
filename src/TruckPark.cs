/*
 * Handles the truck's trigger contacts. An "EndPoint" opens the success dialog. A "Park" freezes
 * the truck and trailer physics, hides the park marker, truck camera and canvas, and shows the
 * joystick, the other camera, the end point and the slope.
 */
using UnityEngine;

public class TruckPark : MonoBehaviour {


	public GameObject trailer;
	public GameObject joystick;
	public GameObject cam;
	public GameObject endpoint;
    public GameObject truckslope;
    public GameObject truccam;
    public GameObject truckcanvas;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "EndPoint")
        {
        	GameObject.FindGameObjectWithTag("Canvas").GetComponent<UIScript>().Dia_Success();
        }
        if (other.gameObject.tag=="Park")
        {
            // Kinematic bodies ignore forces, so both stay where they were parked.
            gameObject.GetComponent<Rigidbody>().isKinematic = true;
            trailer.GetComponent<Rigidbody>().isKinematic = true;
            joystick.SetActive(true);
            cam.SetActive(true);
            other.gameObject.SetActive(false);
            endpoint.SetActive(true);
            truckslope.SetActive(true);
            truccam.SetActive(false);
            truckcanvas.GetComponent<Canvas>().enabled = false;
        }
    }
}
