// Stand-in for Unity's scene loading: the last scene loaded is the active one.
namespace UnityEngine.SceneManagement;

public struct Scene
{
    public string name;
}

public static class SceneManager
{
    static Scene active;

    public static void LoadScene(string sceneName)
    {
        active.name = sceneName;
    }

    public static Scene GetActiveScene()
    {
        return active;
    }
}
