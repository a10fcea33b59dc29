/*
 * Gives one shared instance that loads a scene by name through SceneManager.LoadScene.
 */
using UnityEngine.SceneManagement;

namespace TelneMex
{
    public class Loader
    {
        public static Loader Instance { get; } = new Loader();

        public void LoadScene(string sceneName)
        {
            SceneManager.LoadScene(sceneName);
        }
    }
}
