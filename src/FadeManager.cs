using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Fades out over interval seconds, loads the scene, then fades back in. fadeAlpha goes from 0
/// (clear) to 1 (dark) and back; drawing it is the renderer's part.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    public float fadeAlpha = 0;

    public void LoadLevel(string scene, float interval)
    {
        StartCoroutine(TransScene(scene, interval));
    }

    private IEnumerator TransScene(string scene, float interval)
    {
        for (float time = 0; time < interval; time += Time.deltaTime)
        {
            fadeAlpha = time / interval;
            yield return null;
        }
        fadeAlpha = 1;
        SceneManager.LoadScene(scene);
        for (float time = 0; time < interval; time += Time.deltaTime)
        {
            fadeAlpha = 1 - time / interval;
            yield return null;
        }
        fadeAlpha = 0;
    }
}
