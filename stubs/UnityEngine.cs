// Stands in for the Unity engine: only the members this project calls, and the few its example needs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3 normalized { get { float length = Distance(this, default); return length > 0 ? this * (1 / length) : this; } }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static float Distance(Vector3 a, Vector3 b) { Vector3 d = a - b; return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z); }
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) =>
            Distance(current, target) <= maxDistanceDelta ? target : current + (target - current).normalized * maxDistanceDelta;
        public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
    }

    public class Transform { public Vector3 position; }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class GameObject
    {
        public Transform transform = new Transform();
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour component in components)
            {
                // Only public methods are found, and a missing one is skipped silently; Unity also
                // calls private ones and by default logs an error when no receiver has the method.
                var method = component.GetType().GetMethod(methodName);
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public static class Time { public static float deltaTime = 1f / 60; }

    public static class Input
    {
        public static Vector3 mousePosition;
        public static string buttonDown;
        public static bool GetButtonDown(string buttonName) => buttonName == buttonDown;
    }

    // A camera straight above the ground: one screen pixel to one unit on x and z.
    public class Camera
    {
        public static Camera main = new Camera();
        public Ray ScreenPointToRay(Vector3 position) => new Ray { origin = new Vector3(position.x, 10, position.y) };
    }

    public struct Ray { public Vector3 origin; }

    public struct RaycastHit { public Vector3 point; }

    public static class Physics
    {
        /// <summary>
        /// Always hits straight below the ray origin on y = 0, ignoring maxDistance; Unity returns
        /// false when no collider is hit.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit { point = new Vector3(ray.origin.x, 0, ray.origin.z) };
            return true;
        }
    }
}
