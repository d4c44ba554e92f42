// Stand-in for the Unity engine: its objects, scripts, coroutines and the few values the scripts use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Destroy removes the object at once in this stub; Unity delays destruction until after
        /// the current frame's updates.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.Remove();
        }

        internal virtual void Remove()
        {
        }
    }

    public class GameObject : Object
    {
        public string tag;
        public Transform transform = new Transform();
        public List<MonoBehaviour> scripts = new List<MonoBehaviour>();

        public GameObject()
        {
            PlayerLoop.objects.Add(this);
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T script = new T();
            script.gameObject = this;
            this.scripts.Add(script);
            // Unity calls Awake when a component is added; this stub sends a Main message instead.
            script.Send("Main");
            return script;
        }

        public static GameObject FindWithTag(string tag)
        {
            return GameObject.FindGameObjectWithTag(tag);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // An undefined tag gives null here; Unity throws.
            return PlayerLoop.objects.Find(gameObject => gameObject.tag == tag);
        }

        internal override void Remove()
        {
            PlayerLoop.objects.Remove(this);
            foreach (MonoBehaviour script in this.scripts.ToArray())
            {
                script.Remove();
            }
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject;
        internal bool started;
        private bool destroyed;
        private List<IEnumerator> coroutines = new List<IEnumerator>();

        public Transform transform
        {
            get { return this.gameObject.transform; }
        }

        public void StartCoroutine(IEnumerator routine)
        {
            this.coroutines.Add(routine);
            this.Resume(routine);
        }

        private void Resume(IEnumerator routine)
        {
            if (!routine.MoveNext())
            {
                this.coroutines.Remove(routine);
            }
        }

        internal void ResumeCoroutines()
        {
            foreach (IEnumerator routine in this.coroutines.ToArray())
            {
                WaitForSeconds wait = routine.Current as WaitForSeconds;
                if (!this.destroyed && (wait == null || wait.frame <= PlayerLoop.frame))
                {
                    this.Resume(routine);
                }
            }
        }

        // Unity finds a script's messages by name: the scripts declare them themselves.
        internal void Send(string message, params object[] args)
        {
            // GetMethod(string) finds only public methods, so unlike Unity this stub never calls a
            // private message method.
            MethodInfo method = this.GetType().GetMethod(message);
            if (method != null && !this.destroyed)
            {
                IEnumerator routine = method.Invoke(this, args) as IEnumerator;
                if (routine != null)
                {
                    this.StartCoroutine(routine);
                }
            }
        }

        internal override void Remove()
        {
            this.destroyed = true;
            this.gameObject.scripts.Remove(this);
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }
    }

    public class Collider2D
    {
        public GameObject gameObject;
    }

    public class Collision2D
    {
        public GameObject gameObject;
    }

    public class WaitForSeconds
    {
        internal int frame;

        public WaitForSeconds(float seconds)
        {
            this.frame = PlayerLoop.frame + (int)Math.Round(seconds / PlayerLoop.step);
        }
    }
}
