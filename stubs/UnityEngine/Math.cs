// Stand-in for the Unity engine's API: the vectors, rotation, rectangle and maths the scripts use.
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

        public static Vector2 operator +(Vector2 a, Vector2 b)
        {
            return new Vector2(a.x + b.x, a.y + b.y);
        }

        public static Vector2 operator *(Vector2 a, float d)
        {
            return new Vector2(a.x * d, a.y * d);
        }

        public override string ToString()
        {
            return "(" + x.ToString("0.####") + ", " + y.ToString("0.####") + ")";
        }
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

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public override string ToString()
        {
            return "(" + x.ToString("0.##") + ", " + y.ToString("0.##") + ", " + z.ToString("0.##") + ")";
        }
    }

    // Kept as the angles it was made from, in degrees: the scripts only make rotations and turn
    // vectors with them.
    public struct Quaternion
    {
        /// <summary>
        /// The angles are kept as given, negative or past 360, so -90 reads back as -90. Unity's
        /// eulerAngles reads back in the range 0 to 360.
        /// </summary>
        public Vector3 eulerAngles;

        public static Quaternion Euler(float x, float y, float z)
        {
            return new Quaternion { eulerAngles = new Vector3(x, y, z) };
        }

        // Turns v about Z, then X, then Y, the engine's order.
        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            float a = q.eulerAngles.z * MathF.PI / 180;
            v = new Vector3(v.x * MathF.Cos(a) - v.y * MathF.Sin(a), v.x * MathF.Sin(a) + v.y * MathF.Cos(a), v.z);
            a = q.eulerAngles.x * MathF.PI / 180;
            v = new Vector3(v.x, v.y * MathF.Cos(a) - v.z * MathF.Sin(a), v.y * MathF.Sin(a) + v.z * MathF.Cos(a));
            a = q.eulerAngles.y * MathF.PI / 180;
            return new Vector3(v.x * MathF.Cos(a) + v.z * MathF.Sin(a), v.y, v.z * MathF.Cos(a) - v.x * MathF.Sin(a));
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public bool Contains(Vector2 point)
        {
            return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
        }
    }

    public static class Mathf
    {
        public static float Sin(float f)
        {
            return MathF.Sin(f);
        }

        public static float Clamp(float value, float min, float max)
        {
            return value < min ? min : value > max ? max : value;
        }

        // A critically damped spring of frequency 2 / smoothTime, solved exactly over one frame.
        public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
        {
            // Unity's SmoothDamp also guards a zero smoothTime, caps the speed and stops the
            // result overshooting the target. This stub does none of these.
            float omega = 2f / smoothTime;
            float t = Time.deltaTime;
            float offset = current - target;
            float k = currentVelocity + omega * offset;
            float decay = MathF.Exp(-omega * t);
            currentVelocity = (currentVelocity - omega * k * t) * decay;
            return target + (offset + k * t) * decay;
        }
    }
}
