// A plain stand-in for the Unity engine: its UI text and its scene manager.
namespace UnityEngine.UI { public class Text { public string text; } }
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The build settings: each listed scene's name and what lays it out.
        public static Dictionary<string, Action> scenes = new();
        public static void LoadScene(string name)
        {
            var layout = scenes[name];
            MonoBehaviour.scene.RemoveAll(b => !b.gameObject.kept);
            layout();
        }
    }
}
