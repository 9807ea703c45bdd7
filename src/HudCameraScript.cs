using UnityEngine;

public class HudCameraScript : MonoBehaviour {
    // The HUD's steering object, which Steering hides every frame.
    public GameObject steering;
}
