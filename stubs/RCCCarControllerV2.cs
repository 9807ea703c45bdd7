// Stand-in for the RCC vehicle physics package, which can't be had here: it only holds the car's
// speed, set by whatever drives the car.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
    public float speed;
}
