// Stand-in for the Unity engine, which can't be had here and is not rebuilt: only the members that
// the game's code and the play/ example call, doing their work in plain .NET.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        bool destroyed;

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aGone = a is null || a.destroyed;
            bool bGone = b is null || b.destroyed;
            return aGone || bGone ? aGone && bGone : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return this == other as Object;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Destroying a component takes it off its GameObject; destroying a GameObject takes it, with
        // its components, out of the scene.
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
            }
            if (obj is GameObject gameObject)
            {
                GameObject.scene.Remove(gameObject);
                foreach (Component part in gameObject.components)
                {
                    part.destroyed = true;
                }
            }
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return GameObject.scene.SelectMany(gameObject => gameObject.components).OfType<T>().FirstOrDefault();
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public Transform transform { get; } = new Transform();
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        // Runs the routine to its end at once; each yield stands for one frame of Time.deltaTime.
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
            }
        }
    }

    public class Transform
    {
        public Vector3 localPosition;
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
    }

    public static class Time
    {
        // One frame at 60 frames a second.
        public static float deltaTime
        {
            get { return 1f / 60; }
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("sound " + clip.name);
        }
    }

    // Kept in a text file in the working directory, one key=value a line, so that a save outlives
    // the run as it does in Unity.
    public static class PlayerPrefs
    {
        const string path = "PlayerPrefs.txt";

        public static int GetInt(string key)
        {
            int value;
            return Read().TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> prefs = Read();
            prefs[key] = value;
            File.WriteAllLines(path, prefs.Select(pref => pref.Key + "=" + pref.Value));
        }

        static Dictionary<string, int> Read()
        {
            if (!File.Exists(path))
            {
                return new Dictionary<string, int>();
            }
            return File.ReadAllLines(path).Select(line => line.Split('=')).ToDictionary(pref => pref[0].Trim(), pref => int.Parse(pref[1]));
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("scene " + sceneName + " loaded");
        }
    }
}

// Moves imports UnityEngine.UI and calls nothing in it.
namespace UnityEngine.UI
{
}
