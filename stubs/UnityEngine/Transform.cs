// Stand-in for the Unity engine, which is a host and is not rebuilt here: vectors, colours and the
// transform, with only what the game's scripts, the example and the tests call.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        internal float this[int axis] => axis == 0 ? x : axis == 1 ? y : z;

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public class Transform : Component
    {
        Vector3 angles;

        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        // Each angle is kept in [0, 360), as Unity reports them.
        public Vector3 localEulerAngles
        {
            get => angles;
            set => angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
        }

        public void Rotate(float xAngle, float yAngle, float zAngle) =>
            localEulerAngles = angles + new Vector3(xAngle, yAngle, zAngle);

        public void Rotate(Vector3 eulers) => Rotate(eulers.x, eulers.y, eulers.z);

        // Moves along the object's own axes: the step is turned about z, then x, then y, as Unity
        // applies Euler angles.
        public void Translate(float x, float y, float z)
        {
            const float rad = MathF.PI / 180;
            float sx = MathF.Sin(angles.x * rad), cx = MathF.Cos(angles.x * rad);
            float sy = MathF.Sin(angles.y * rad), cy = MathF.Cos(angles.y * rad);
            float sz = MathF.Sin(angles.z * rad), cz = MathF.Cos(angles.z * rad);
            var v = new Vector3(x * cz - y * sz, x * sz + y * cz, z);
            v = new Vector3(v.x, v.y * cx - v.z * sx, v.y * sx + v.z * cx);
            position += new Vector3(v.x * cy + v.z * sy, v.y, v.z * cy - v.x * sy);
        }

        static float Wrap(float angle) => (angle % 360 + 360) % 360;
    }
}
