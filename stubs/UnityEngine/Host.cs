// The host's part: what the Unity player does around the scripts. It sets the screen, steps the
// frame loop (Start, Update, timers and coroutines, then the level load), presses and releases the
// mouse at a screen point, and clears the scene between runs. Not part of Unity's API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Host
    {
        internal class Timer
        {
            public MonoBehaviour script;
            public string method;
            public IEnumerator routine;
            public float due, rate;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        internal static readonly List<Timer> timers = new List<Timer>();
        internal static string levelToLoad;
        static readonly List<GameObject> pressed = new List<GameObject>();

        /// <summary>Seconds of one frame, before Time.timeScale.</summary>
        const float frameTime = 0.02f;

        /// <summary>Builds the scene that Application.LoadLevel asked for, once the old one is gone.</summary>
        public static Action<string> sceneLoader;

        public static void SetScreen(int width, int height)
        {
            Screen.width = width;
            Screen.height = height;
        }

        public static void Frame()
        {
            Time.deltaTime = frameTime * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour script in scripts.ToArray())
            {
                if (script.started || !script.live) continue;
                script.started = true;
                script.Send("Start");
            }
            foreach (MonoBehaviour script in scripts.ToArray())
                if (script.started && script.live) script.Send("Update");
            foreach (Timer timer in timers.ToArray())
            {
                if (timer.due > Time.time || !timers.Contains(timer)) continue;
                if (timer.rate > 0) timer.due += timer.rate;
                else timers.Remove(timer);
                if (timer.script.destroyed) timers.Remove(timer);
                else if (timer.routine != null) Resume(timer.script, timer.routine);
                else timer.script.Send(timer.method);
            }
            scripts.RemoveAll(script => script.destroyed);
            Input.mouseDown = false;
            if (levelToLoad == null) return;
            string level = levelToLoad;
            levelToLoad = null;
            foreach (GameObject go in objects.ToArray())
                if (go.transform.parent == null && !go.keptOnLoad) Object.Destroy(go);
            if (sceneLoader != null) sceneLoader(level);
        }

        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds / frameTime); i > 0; i--) Frame();
        }

        /// <summary>Presses the mouse at the point for one frame: OnMouseDown goes to every active object whose GUITexture holds it.</summary>
        public static void Press(Vector2 point)
        {
            Input.mousePosition = point;
            Input.mouseDown = true;
            pressed.Clear();
            pressed.AddRange(objects.Where(go => go.activeInHierarchy && go.guiTexture != null && go.guiTexture.HitTest(point)));
            foreach (GameObject go in pressed) go.SendMessage("OnMouseDown");
            Frame();
        }

        /// <summary>Releases the mouse for one frame: OnMouseUp goes to the objects the press reached.</summary>
        public static void Release()
        {
            foreach (GameObject go in pressed.Where(go => !go.destroyed)) go.SendMessage("OnMouseUp");
            pressed.Clear();
            Frame();
        }

        /// <summary>Destroys every object and resets time, input and the open level.</summary>
        public static void Clear()
        {
            foreach (GameObject go in objects.ToArray()) Object.Destroy(go);
            scripts.Clear();
            timers.Clear();
            pressed.Clear();
            levelToLoad = null;
            sceneLoader = null;
            Time.time = 0;
            Time.deltaTime = 0;
            Time.timeScale = 1;
            Input.mouseDown = false;
            Application.loadedLevelName = "";
        }

        internal static void Schedule(MonoBehaviour script, string method, IEnumerator routine, float delay, float rate)
        {
            timers.Add(new Timer { script = script, method = method, routine = routine, due = Time.time + delay, rate = rate });
        }

        internal static void Resume(MonoBehaviour script, IEnumerator routine)
        {
            if (!routine.MoveNext()) return;
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            Schedule(script, null, routine, wait != null ? wait.seconds : 0, 0);
        }
    }
}
