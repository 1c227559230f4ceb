using UnityEngine;

/// <summary>
/// Gives each manager of the scene one shared instance. Instance finds the scene's one T the first
/// time it is asked for, and keeps it until that object is destroyed.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<T>();
            }
            return instance;
        }
    }
}
