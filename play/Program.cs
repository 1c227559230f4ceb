// The start. Unity can't run here, so this does the Unity player's part for the room scene and no
// more: it builds the scene as the scene file would, sends Awake and then Start, and presses the
// button named on each line of standard input, as a Unity Button calls its handler on Moves.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
    static readonly List<GameObject> scene = new List<GameObject>();

    public static void Main()
    {
        Moves moves = BuildScene();
        PrintState(moves);
        string button;
        while ((button = Console.ReadLine()) != null)
        {
            button = button.Trim();
            MethodInfo handler = typeof(Moves).GetMethod(button, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (handler == null)
            {
                Console.WriteLine("> " + button + ": no such button, skipped");
            }
            else if (moves == null)
            {
                Console.WriteLine("> " + button + ": ignored, Moves was destroyed");
            }
            else
            {
                Console.WriteLine("> " + button);
                handler.Invoke(moves, null);
                PrintState(moves);
            }
        }
    }

    /// <summary>
    /// Builds the room scene anew (the last one built is unloaded first) and returns its Moves.
    /// </summary>
    public static Moves BuildScene()
    {
        foreach (GameObject gameObject in scene)
        {
            UnityEngine.Object.Destroy(gameObject);
        }
        scene.Clear();

        GameObject audio = Make("AudioManager");
        audio.AddComponent<AudioSource>();
        AudioManager audioManager = audio.AddComponent<AudioManager>();
        audioManager.seClips = new AudioClip[29];
        for (int i = 0; i < audioManager.seClips.Length; ++i)
        {
            // A blank placeholder clip, named by its index.
            audioManager.seClips[i] = new AudioClip { name = i.ToString() };
        }

        Moves moves = Make("Room").AddComponent<Moves>();
        moves.PanelRooms = Make("PanelRooms");
        moves.PanelItems = Make("PanelItems");
        for (int i = 1; i <= 10; ++i)
        {
            typeof(Moves).GetField("Waku" + i).SetValue(moves, Make("Waku" + i));
        }

        MonoBehaviour[] behaviours =
        {
            Make("FlagManager").AddComponent<FlagManager>(),
            audioManager,
            Make("FadeManager").AddComponent<FadeManager>(),
            Make("AdmobHeader").AddComponent<AdmobHeader>(),
            Make("AdmobFooter").AddComponent<AdmobFooter>(),
            moves
        };
        foreach (string message in new[] { "Awake", "Start" })
        {
            foreach (MonoBehaviour behaviour in behaviours)
            {
                behaviour.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(behaviour, null);
            }
        }
        return moves;
    }

    static GameObject Make(string name)
    {
        GameObject gameObject = new GameObject(name);
        scene.Add(gameObject);
        return gameObject;
    }

    static void PrintState(Moves moves)
    {
        string[] hidden = scene.Where(gameObject => !gameObject.activeSelf).Select(gameObject => gameObject.name).ToArray();
        Console.WriteLine("  PanelRooms x = {0}, PanelItems x = {1}, hidden: {2}",
            moves.PanelRooms.transform.localPosition.x, moves.PanelItems.transform.localPosition.x,
            hidden.Length == 0 ? "none" : string.Join(" ", hidden));
    }
}
