// Stand-in for the Unity engine: only the classes AdManager names.
namespace UnityEngine
{
	public class Object
	{
	}

	public class MonoBehaviour : Object
	{
	}
}
