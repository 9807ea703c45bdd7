// Stand-in for the Unity engine, which is a host and is not rebuilt here: touches and keys, fed by
// the example and the tests, with only what the game's scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        Return = 13,
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Ended,
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        // A frame's input, set before PlayerLoop.Frame and cleared after it.
        public static Touch[] touches = new Touch[0];
        public static List<KeyCode> keysDown = new List<KeyCode>();

        public static int touchCount => touches.Length;

        public static Touch GetTouch(int index) => touches[index];

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }
}
