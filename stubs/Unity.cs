// Stand-in for Unity.
using System;
using System.Text.Json;

namespace UnityEngine
{
    public class Component
    {
        public Component child;

        /// <summary>
        /// Returns just the child field cast to T; Unity searches the object and all its
        /// descendants.
        /// </summary>
        public T GetComponentInChildren<T>() where T : Component
        {
            return child as T;
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public static class Application
    {
        public static string dataPath = AppContext.BaseDirectory + "src/Assets";
    }

    public static class JsonUtility
    {
        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
        }
    }

    public static class Debug
    {
        public static void LogError(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string lastLoadedScene;

        /// <summary>
        /// Records the name only; Unity loads the scene.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            lastLoadedScene = sceneName;
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
        public ClickEvent onClick = new ClickEvent();
    }

    public class ClickEvent
    {
        private Action listeners;

        public void AddListener(Action listener)
        {
            listeners += listener;
        }

        public void Invoke()
        {
            listeners?.Invoke();
        }
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Component
    {
        public string text;
    }
}
