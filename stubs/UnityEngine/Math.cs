// Stand-in for the Unity engine's value types (legacy Unity 4 API): Vector2, Vector3, Quaternion,
// Rect and Color, with only what the scripts call. System.Numerics does the rotations.
using System;
using NQuaternion = System.Numerics.Quaternion;
using NVector3 = System.Numerics.Vector3;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
    }

    /// <summary>
    /// Unlike Unity's Vector3, this one defines no == or != operators.
    /// </summary>
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 one { get { return new Vector3(1, 1, 1); } }
        public static Vector3 up { get { return new Vector3(0, 1, 0); } }
        public static Vector3 back { get { return new Vector3(0, 0, -1); } }

        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
        /// <summary>
        /// Here only an exact zero length gives zero; Unity's normalized also returns zero for
        /// lengths below 1e-5.
        /// </summary>
        public Vector3 normalized { get { float m = magnitude; return m > 0 ? this / m : zero; } }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator *(float d, Vector3 a) { return a * d; }
        public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

        public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

        /// <summary>Rotates about z, then x, then y, as Unity does.</summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            const float rad = (float)(Math.PI / 180);
            return From(NQuaternion.CreateFromAxisAngle(NVector3.UnitY, y * rad)
                * NQuaternion.CreateFromAxisAngle(NVector3.UnitX, x * rad)
                * NQuaternion.CreateFromAxisAngle(NVector3.UnitZ, z * rad));
        }

        public static Quaternion Inverse(Quaternion q) { return From(NQuaternion.Inverse(q.N)); }

        public static Quaternion operator *(Quaternion a, Quaternion b) { return From(a.N * b.N); }

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            NVector3 r = NVector3.Transform(new NVector3(v.x, v.y, v.z), q.N);
            return new Vector3(r.X, r.Y, r.Z);
        }

        NQuaternion N { get { return new NQuaternion(x, y, z, w); } }
        static Quaternion From(NQuaternion q) { return new Quaternion(q.X, q.Y, q.Z, q.W); }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

        public bool Contains(Vector2 point)
        {
            return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color white { get { return new Color(1, 1, 1, 1); } }
    }
}
