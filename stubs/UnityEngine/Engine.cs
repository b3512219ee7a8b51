// Stand-in for UnityEngine's static services (Unity is the host and can't be had here):
// game time, the phone's tilt, levels, saved values, and the frame step the host calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 forward => new Vector3(0, 0, 1);
        public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
        public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
        public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
        /// <summary>
        /// A zero vector gives NaN here; Unity's normalized returns zero instead.
        /// </summary>
        public Vector3 normalized => this * (1 / magnitude);
        public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
    }

    public class Transform : Component
    {
        public Vector3 position;
        Vector3 forward = Vector3.forward;

        // turns the forward axis towards the point, keeping up as up
        public void LookAt(Vector3 target) => forward = (target - position).normalized;

        // moves along the object's own axes: right, up, forward
        public void Translate(Vector3 move)
        {
            var right = new Vector3(forward.z, 0, -forward.x).normalized;
            var up = new Vector3(forward.y * right.z - forward.z * right.y, forward.z * right.x - forward.x * right.z, forward.x * right.y - forward.y * right.x);
            position = position + right * move.x + up * move.y + forward * move.z;
        }

        public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) => Math.Min(Math.Max(value, min), max);
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime => 0.02f;// one fixed step of game time
    }

    public static class Input
    {
        public static Vector3 acceleration;// the phone's tilt, set by the host
    }

    public static class Application
    {
        public static string levelToLoad;// kept for the host to load
        public static bool quit;// kept for the host to end

        // leaves the loaded scene as Unity does
        public static void LoadLevel(string name)
        {
            SceneManagement.SceneManager.Unload();
            // Only records the name for the host; Unity's LoadLevel loads the scene itself.
            levelToLoad = name;
        }

        public static void Quit() => quit = true;
    }

    // saved values, kept in memory
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out var v) ? (int)v : defaultValue;
        public static string GetString(string key) => values.TryGetValue(key, out var v) ? (string)v : "";
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetString(string key, string value) => values[key] = value;
        /// <summary>
        /// Writes nothing, where Unity's Save writes the values to disk.
        /// </summary>
        public static void Save() { }
    }
}

namespace UnityEngine.SceneManagement
{
    // the host's part: the loaded scene's objects, the frame step and the waiting coroutines
    public static class SceneManager
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(IEnumerator routine, int steps)> waiting = new List<(IEnumerator, int)>();

        // runs a coroutine to its next yield; a WaitForSeconds holds it for that many steps of game time
        internal static void Run(IEnumerator routine)
        {
            if (routine.MoveNext())
                waiting.Add((routine, (int)MathF.Round(((routine.Current as WaitForSeconds)?.seconds ?? 0) / Time.deltaTime)));
        }

        // one FixedUpdate of every live, active object's enabled scripts, Start first
        public static void Step()
        {
            // Start is held back too; Unity still calls Start when time scale is 0.
            if (Time.timeScale == 0) return;
            foreach (var message in new[] { "Start", "FixedUpdate" })
                foreach (var obj in objects.ToArray())
                    foreach (var script in obj.scripts)
                        if (obj != null && obj.activeSelf && script.enabled && script.started == (message == "FixedUpdate"))
                        {
                            script.started = true;
                            script.Send(message);
                        }
            var due = waiting.ToArray();
            waiting.Clear();
            foreach (var (routine, steps) in due)
                if (steps > 1) waiting.Add((routine, steps - 1));
                else Run(routine);
        }

        // every active object's enabled scripts get OnDisable, then the objects end
        internal static void Unload()
        {
            foreach (var obj in objects.ToArray()) if (obj != null && obj.activeSelf) obj.Disable();
            foreach (var obj in objects) Object.Destroy(obj);
            objects.Clear();
            waiting.Clear();
        }
    }
}
