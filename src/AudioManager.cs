using UnityEngine;

/// <summary>
/// Plays the sound effects. seClips is set in the scene; Moves plays clips 1 to 28 through the
/// AudioSource on the same GameObject.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    public AudioClip[] seClips;
    private AudioSource audioSource;

    void Awake()
    {
        audioSource = gameObject.GetComponent<AudioSource>();
    }

    public void PlaySE(int index)
    {
        audioSource.PlayOneShot(seClips[index]);
    }
}
