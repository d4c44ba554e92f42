// Stand-in for the Unity engine: the player's frame step, its GUI, input, screen and levels, with touches for 2D physics.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class PlayerLoop
    {
        public const float step = 0.02f;
        internal static int frame;
        public static List<GameObject> objects = new List<GameObject>();
        public static Dictionary<string, Action> levels = new Dictionary<string, Action>();

        public static void Load(string name)
        {
            foreach (GameObject gameObject in PlayerLoop.objects.ToArray())
            {
                Object.Destroy(gameObject);
            }
            Application.loadedLevelName = name;
            PlayerLoop.levels[name]();
        }

        public static void Touch(GameObject touched, GameObject other)
        {
            foreach (MonoBehaviour script in touched.scripts.ToArray())
            {
                // Only the touched object's scripts get messages, and they get both the trigger
                // and the collision one; Unity notifies both objects and sends one kind, chosen by
                // whether a collider is a trigger.
                script.Send("OnTriggerEnter2D", new Collider2D { gameObject = other });
                script.Send("OnCollisionEnter2D", new Collision2D { gameObject = other });
            }
        }

        public static void Frame()
        {
            PlayerLoop.frame++;
            GUI.drawn.Clear();
            foreach (MonoBehaviour script in PlayerLoop.Scripts())
            {
                if (!script.started)
                {
                    script.started = true;
                    script.Send("Start");
                }
            }
            PlayerLoop.Send("FixedUpdate");
            PlayerLoop.Send("Update");
            foreach (MonoBehaviour script in PlayerLoop.Scripts())
            {
                script.ResumeCoroutines();
            }
            PlayerLoop.Send("OnGUI");
            Input.click = null;
            Input.keyUp = null;
            string level = Application.levelToLoad;
            Application.levelToLoad = null;
            if (level != null)
            {
                PlayerLoop.Load(level);
            }
        }

        private static List<MonoBehaviour> Scripts()
        {
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject gameObject in PlayerLoop.objects)
            {
                scripts.AddRange(gameObject.scripts);
            }
            return scripts;
        }

        private static void Send(string message)
        {
            foreach (MonoBehaviour script in PlayerLoop.Scripts())
            {
                script.Send(message);
            }
        }
    }

    public class Application
    {
        public static string loadedLevelName;
        internal static string levelToLoad;
        public static bool quit;

        public static void LoadLevel(string name)
        {
            Application.levelToLoad = name;
        }

        public static void Quit()
        {
            Application.quit = true;
        }
    }

    public enum KeyCode
    {
        Return
    }

    public class Input
    {
        public static string click;
        public static string keyUp;

        public static bool anyKey
        {
            // Unity's anyKey is true while any key is held; here it is true only in the frame a
            // key command runs.
            get { return Input.keyUp != null; }
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return key.ToString() == Input.keyUp;
        }
    }

    public class GUISkin
    {
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public class GUI
    {
        public static GUISkin skin;
        public static List<string> drawn = new List<string>();

        public static bool Button(Rect position, string text)
        {
            GUI.drawn.Add("[" + text + "]");
            return text == Input.click;
        }

        public static void Label(Rect position, string text)
        {
            GUI.drawn.Add(text);
        }
    }

    public class Screen
    {
        /// <summary>
        /// Fixed here; Unity reports the real screen size.
        /// </summary>
        public static int width = 800;
        public static int height = 600;
    }
}
