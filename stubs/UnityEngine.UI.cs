// A stand-in for the Unity engine.
namespace UnityEngine.UI
{
    public class Text
    {
        /// <summary>
        /// Unlike Unity's Text, each changed value is also printed to the console.
        /// </summary>
        public string text { get; set { if (field != value) Console.WriteLine(field = value); } }
    }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(int buildIndex);

    public static class SceneManager
    {
        public static List<(string name, Action load)> scenes;
        static Scene active;
        public static Scene GetActiveScene() => active;

        public static void LoadScene(string name) => LoadScene(scenes.FindIndex(scene => scene.name == name));

        public static void LoadScene(int buildIndex)
        {
            GameObject.scene.Clear();
            active = new(buildIndex);
            scenes[buildIndex].load();
        }
    }
}
