using UnityEngine;

public class TyreRotate : MonoBehaviour {
    public Vector3 forceDirection;
    public float race;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // This spins a fixed 5 degrees each frame, so the rate follows the frame rate.
        transform.Rotate(-5f, 0, 0);
    }         
    


}
