/*
 * Loads a scene by name, first showing the loading screen if asked, in which case the screen must
 * be assigned.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MnLoader : MonoBehaviour
{
    public GameObject loadingScreen;

    public void LoadLevel(string sceneName, bool showLoading)
    {
        if (showLoading)
        {
            loadingScreen.SetActive(true);
        }
        SceneManager.LoadScene(sceneName);
    }
}
