// Stand-in for the Unity engine's scene management: loading a scene only makes it the active one.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        private static Scene _activeScene;

        public static void LoadScene(string sceneName)
        {
            _activeScene = new Scene { name = sceneName };
        }

        public static Scene GetActiveScene()
        {
            return _activeScene;
        }
    }
}
