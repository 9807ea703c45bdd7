using UnityEngine;

public class DriveScript : MonoBehaviour {
    // touchrace sets these: engineStart 1 starts the engine, accelerator 1 drives forward and -1
    // brakes or reverses, steer is plus or minus 25 while a side button is held, and raceOn marks
    // a pedal held.
    public float steer;
    public float accelerator;
    public bool raceOn;
    public int engineStart;
    public float topSpeed = 10;
    float speed;

	// Update is called once per frame
	void Update () {
        // Nothing moves until the engine is started.
        if (engineStart != 1)
            return;
        // The speed follows the pedal while it is held and is kept after, until releaseBreak.
        if (raceOn)
            speed = accelerator * topSpeed;
        if (speed != 0) {
            // Steer turns the vehicle by that many degrees a second while it moves.
            transform.Rotate(0, steer * Time.deltaTime, 0);
            transform.Translate(0, 0, speed * Time.deltaTime);
        }
	}

    public void releaseBreak()
    {
        speed = 0;
    }
}
