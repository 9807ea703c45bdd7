using UnityEngine;

public class TyreRotate2 : MonoBehaviour {
	public float newspeed;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The speed is added as degrees each frame, so the spin rate follows the frame rate; this
		// needs an object tagged Player that has RCCCarControllerV2.
		newspeed = GameObject.FindGameObjectWithTag ("Player").GetComponent<RCCCarControllerV2>().speed ;
		transform.Rotate (newspeed, 0, 0);
	}
}
