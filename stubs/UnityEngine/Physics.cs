// Stand-in for the Unity engine, which is a host and is not rebuilt here: plain box colliders, the
// camera's touch rays and the raycast, with only what the game's scripts call.
using System;

namespace UnityEngine
{
    // A box centred on its object's position, its localScale the size.
    public class Collider : Component
    {
        internal bool Overlaps(Collider other)
        {
            for (int axis = 0; axis < 3; axis++)
                if (Math.Abs(transform.position[axis] - other.transform.position[axis]) >=
                    (transform.localScale[axis] + other.transform.localScale[axis]) / 2)
                    return false;
            return true;
        }

        // The slab test: the ray meets the box when it enters every axis's slab before it leaves any.
        internal bool Hit(Ray ray, out float distance)
        {
            float near = 0, far = float.PositiveInfinity;
            for (int axis = 0; axis < 3; axis++)
            {
                float origin = ray.origin[axis], step = ray.direction[axis];
                float min = transform.position[axis] - transform.localScale[axis] / 2;
                float max = transform.position[axis] + transform.localScale[axis] / 2;
                if (step == 0)
                {
                    if (origin < min || origin > max)
                        far = -1;
                    continue;
                }
                float t1 = (min - origin) / step, t2 = (max - origin) / step;
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            distance = near;
            return near <= far;
        }
    }

    public struct Ray
    {
        public Vector3 origin { get; }
        public Vector3 direction { get; }

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction;
        }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    public class Camera : Behaviour
    {
        // One world unit a pixel, from the camera's position straight along +z.
        public Ray ScreenPointToRay(Vector3 pos) =>
            new Ray(transform.position + new Vector3(pos.x, pos.y, 0), new Vector3(0, 0, 1));
    }

    public static class Physics
    {
        // The nearest active collider the ray passes through.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            float nearest = float.PositiveInfinity;
            foreach (var collider in PlayerLoop.Colliders())
                if (collider.Hit(ray, out float distance) && distance < nearest)
                {
                    nearest = distance;
                    hitInfo.collider = collider;
                }
            return hitInfo.collider != null;
        }
    }
}
