using UnityEngine;

public class Steering : MonoBehaviour {

    public HudCameraScript Stering;
	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {

        // This hides the steering object every frame, so anything that turns it back on is undone
        // by the next frame.
        Stering.steering.SetActive(false);
	}
}
