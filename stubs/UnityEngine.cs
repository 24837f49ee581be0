// Unity engine stand-in: only what the scripts call; example/Game.cs does the engine's part.
namespace UnityEngine
{
    public enum KeyCode
    {
        Space = 32, A = 97, D = 100
    }
    public static class Input
    {
        public static string held;
        public static bool GetKey(KeyCode key) => held.Contains((char)key);
    }
    public static class Time
    {
        public static float timeScale = 1, deltaTime;
    }
    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) => System.Math.Clamp(value, min, max);
    }
    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
        public static Vector3 operator *(Vector3 a, float b) => new(a.x * b, a.y * b, a.z * b);
    }
    public class Transform
    {
        public Vector3 position;
    }
    public class GameObject
    {
        public string tag;
        public Transform transform = new();
        public bool activeSelf = true;
        public void SetActive(bool value) => activeSelf = value;
    }
    public class MonoBehaviour
    {
        public GameObject gameObject = new();
        public Transform transform => gameObject.transform;
        public bool enabled = true;
        /// <summary>
        /// Destroy here only deactivates the object, unlike Unity, which removes it at the end of
        /// the frame.
        /// </summary>
        public static void Destroy(GameObject target) => target.SetActive(false);
    }
    public class Rigidbody
    {
        public Vector3 velocity;
        public void AddForce(float x, float y, float z) => velocity += new Vector3(x, y, z) * Time.deltaTime;
    }
    public record Collider(GameObject gameObject, bool isTrigger);
    public record Collision(GameObject gameObject);
    public class AudioSource
    {
        public bool isPlaying;
        public void Play() => isPlaying = true;
    }
    public static class Application
    {
        public static bool quitRequested;
        public static void Quit() => quitRequested = true;
    }
}
namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string sceneToLoad;
        /// <summary>
        /// LoadScene only records the name for the host, unlike Unity, which loads the scene
        /// itself.
        /// </summary>
        public static void LoadScene(string sceneName) => sceneToLoad = sceneName;
    }
}
