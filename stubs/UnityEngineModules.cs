// A plain stand-in for Unity's UI and scene management: the members that src/ calls.
using System;

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public record Scene(string name);

    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Engine.Load(sceneBuildIndex);

        public static void LoadScene(string sceneName) => Engine.Load(Array.FindIndex(Engine.scenes, s => s.name == sceneName));

        public static Scene GetActiveScene() => new(Engine.scenes[Engine.active].name);
    }
}
