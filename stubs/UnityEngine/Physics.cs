// Stand-in for the Unity engine's physics (legacy Unity 4 API), plainly: rays against the active
// BoxColliders as axis-aligned boxes, a WheelCollider whose rpm is set by whoever drives it, and
// the Collision that the host hands to OnCollisionEnter. No simulation runs.
using System;

namespace UnityEngine
{
    public struct RaycastHit
    {
        public Vector3 point;
    }

    public struct Ray { }

    public struct WheelHit { }

    public class Collision
    {
        public GameObject gameObject;
    }

    public class BoxCollider : Component
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    public class WheelCollider : Component
    {
        public Vector3 center;
        public float radius = 0.5f;
        public float suspensionDistance = 0.3f;
        public float steerAngle;
        public float rpm;

        /// <summary>True when a downward ray from the centre meets ground within suspensionDistance + radius.</summary>
        public bool GetGroundHit(out WheelHit hit)
        {
            RaycastHit ground;
            hit = new WheelHit();
            return Physics.Raycast(transform.TransformPoint(center), -transform.up, out ground, suspensionDistance + radius);
        }
    }

    public static class Physics
    {
        /// <summary>The nearest active BoxCollider along the ray within maxDistance.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            Vector3 d = direction.normalized;
            float nearest = maxDistance;
            bool found = false;
            foreach (GameObject go in Host.objects)
            {
                BoxCollider box = go.GetComponent<BoxCollider>();
                if (box == null || !go.activeInHierarchy) continue;
                Vector3 a = go.transform.TransformPoint(box.center - box.size / 2);
                Vector3 b = go.transform.TransformPoint(box.center + box.size / 2);
                float enter = 0, exit = nearest;
                if (!Slab(origin.x, d.x, a.x, b.x, ref enter, ref exit) || !Slab(origin.y, d.y, a.y, b.y, ref enter, ref exit)
                    || !Slab(origin.z, d.z, a.z, b.z, ref enter, ref exit)) continue;
                nearest = enter;
                hitInfo.point = origin + d * enter;
                found = true;
            }
            return found;
        }

        static bool Slab(float origin, float dir, float a, float b, ref float enter, ref float exit)
        {
            float min = Math.Min(a, b), max = Math.Max(a, b);
            if (Math.Abs(dir) < 1e-9f) return origin >= min && origin <= max;
            float t1 = (min - origin) / dir, t2 = (max - origin) / dir;
            enter = Math.Max(enter, Math.Min(t1, t2));
            exit = Math.Min(exit, Math.Max(t1, t2));
            return enter <= exit;
        }
    }
}
