using UnityEngine;

/// <summary>
/// Holds the progress flags. Moves uses indexes up to 124, so there are 125 of them. Awake reads
/// every flag back from the keys that Moves.Save writes; a key that was never saved is false.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    public bool[] flags = new bool[125];

    void Awake()
    {
        for (int i = 0; i < flags.Length; ++i)
        {
            string key = string.Format("flag{0:D3}", i);
            flags[i] = PlayerPrefs.GetInt(key) == 1;
        }
    }
}
