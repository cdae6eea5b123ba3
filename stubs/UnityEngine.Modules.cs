// Stands in for the Unity engine's networking, scenes and UI.

namespace UnityEngine.Networking
{
    public class NetworkBehaviour : MonoBehaviour
    {
        /// <summary>
        /// Always true in this stub, unlike Unity, where only the locally owned player reports
        /// true.
        /// </summary>
        public bool isLocalPlayer => true;
    }

    public class SyncVarAttribute : Attribute { }

    public class NetworkManager
    {
        public static NetworkManager singleton = new();
        public string networkAddress;
        public void StartClient() => Console.WriteLine($"connect {networkAddress}");
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Console.WriteLine($"load {sceneName}");
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text = ""; }

    public class InputField : MonoBehaviour { public Image image = new(); }

    public class Image { public Color color; }
}
