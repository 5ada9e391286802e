// Stand-in for Unity's scene loading, which logs the scene.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Debug.Log("Loaded scene " + sceneName);
    }
}

namespace UnityEngine.Serialization { }

namespace UnityEngine.Advertisements { }
