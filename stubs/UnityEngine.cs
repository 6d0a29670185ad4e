// Stand-in for the Unity engine: only what this project calls, and Run to play the engine's part.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z);

    public struct Quaternion
    {
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public static class Random
    {
        /// <summary>
        /// Never returns max in this stub, since NextSingle stays below 1, unlike Unity, whose
        /// float Range can also return max.
        /// </summary>
        public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    }

    public class GameObject
    {
        public static List<GameObject> scene = new();
        public string name;
        public Transform transform = new();
        public List<Object> components = new();

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Object
    {
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            // The copy keeps the original name here, unlike Unity, which appends "(Clone)".
            GameObject copy = new() { name = original.name, transform = new() { position = position, rotation = rotation } };
            copy.components.AddRange(original.components.Select(c => (Object)c.MemberwiseClone()));
            GameObject.scene.Add(copy);
            return copy;
        }
    }

    public class MonoBehaviour : Object
    {
        private List<(string method, float time, float repeatRate)> invokes = new();

        public void InvokeRepeating(string methodName, float time, float repeatRate) => invokes.Add((methodName, time, repeatRate));

        // Calls Start, then each repeating method in time order up to and including seconds.
        public void Run(float seconds)
        {
            Call("Start");
            while (invokes.Count > 0)
            {
                var next = invokes.MinBy(i => i.time);
                if (next.time > seconds)
                    return;
                invokes[invokes.IndexOf(next)] = next with { time = next.time + next.repeatRate };
                Call(next.method);
            }
        }

        private void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}
