// Stand-in for the Unity engine's UI components and the namespaces the scripts name in using lines. Not the engine itself.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class InputField : MonoBehaviour
    {
        public string text = "";
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager { }
}

namespace UnityEngine.AI
{
    public class NavMeshAgent { }
}
