using UnityEngine;

public class ItweenScaling : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
        // The target is a world position built from this object's own scale, so a scale of 2 on x
        // pingpongs toward x = 6.
        iTween.MoveTo(gameObject, iTween.Hash("x", (transform.localScale.x) * 3, "z", (transform.localScale.z) * 3, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.pingPong, "time", .5f));
	}
	
	// Update is called once per frame
	void Update () {
	
     
	}
}
