// Stand-in for the Unity engine's Vector3, Vector2 and Quaternion; rotation maths is handed on to System.Numerics. Not the engine itself.
using System;
using System.Globalization;
using Numerics = System.Numerics;

namespace UnityEngine
{
    /// <summary>
    /// Has only the members used here; Unity's Vector3 also offers magnitude, normalized, Distance
    /// and more.
    /// </summary>
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator *(float d, Vector3 a) => a * d;

        // Moves at most maxDistanceDelta toward target, never past it.
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            Vector3 d = target - current;
            float distance = MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
            if (distance <= maxDistanceDelta || distance == 0) return target;
            return current + d * (maxDistanceDelta / distance);
        }

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);

        internal Numerics.Vector3 ToNumerics() => new Numerics.Vector3(x, y, z);
        internal static Vector3 From(Numerics.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Quaternion
    {
        Numerics.Quaternion q;

        public static Quaternion identity => new Quaternion { q = Numerics.Quaternion.Identity };

        // Degrees; about z, then x, then y, as Unity applies them.
        public static Quaternion Euler(float x, float y, float z)
        {
            const float rad = MathF.PI / 180f;
            return new Quaternion { q = Numerics.Quaternion.CreateFromYawPitchRoll(y * rad, x * rad, z * rad) };
        }

        // Degrees, each from 0 to 360.
        public Vector3 eulerAngles
        {
            get
            {
                Vector3 forward = this * new Vector3(0, 0, 1);
                Vector3 right = this * new Vector3(1, 0, 0);
                Vector3 up = this * new Vector3(0, 1, 0);
                float pitch = MathF.Atan2(-forward.y, MathF.Sqrt(forward.x * forward.x + forward.z * forward.z));
                float yaw = MathF.Atan2(forward.x, forward.z);
                float roll = MathF.Atan2(right.y, up.y);
                if (MathF.Abs(forward.y) > 0.9999f)
                {
                    // Looking straight up or down: the roll is folded into the yaw.
                    yaw = MathF.Atan2(-right.z, right.x);
                    roll = 0;
                }
                return new Vector3(Degrees(pitch), Degrees(yaw), Degrees(roll));
            }
        }

        static float Degrees(float radians) => (radians * 180f / MathF.PI + 360f) % 360f;

        /// <summary>
        /// Internal in this stub; Unity's Quaternion.Inverse is public.
        /// </summary>
        internal static Quaternion Inverse(Quaternion r) => new Quaternion { q = Numerics.Quaternion.Inverse(r.q) };

        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion { q = a.q * b.q };

        public static Vector3 operator *(Quaternion r, Vector3 v) =>
            Vector3.From(Numerics.Vector3.Transform(v.ToNumerics(), r.q));
    }
}
