// Stand-in for the Unity engine: the smaller namespaces the game imports, with the types it names and placeholders so each `using` compiles.
namespace UnityEngine.Networking
{
	public class UnityWebRequest
	{
	}

	public class DownloadHandler
	{
	}
}

namespace UnityEngine.PostProcessing
{
	public class PostProcessingBehaviour : MonoBehaviour
	{
	}
}

namespace UnityEngine.Rendering
{
	// Placeholder: the game only imports this namespace.
	public enum ShadowCastingMode
	{
	}
}

namespace UnityEngine.SceneManagement
{
	// Placeholder: the game only imports this namespace.
	public static class SceneManager
	{
	}
}

namespace UnityEngine.Serialization
{
	// Placeholder: the game only imports this namespace.
	public class FormerlySerializedAsAttribute : System.Attribute
	{
	}
}
