// Stand-in for the Unity engine: only what the project's code uses of it.
namespace UnityEngine
{
	public class Object
	{
		bool destroyed;
		// As in Unity: a destroyed object, or a component of a destroyed game object, equals null.
		static bool Dead(Object obj)
		{
			return (object)obj == null || obj.destroyed || obj is MonoBehaviour m && m.gameObject.destroyed;
		}
		public static bool operator ==(Object a, Object b)
		{
			return ReferenceEquals(a, b) || Dead(a) && Dead(b);
		}
		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
		}
	}
	public class GameObject : Object
	{
	}
	public class MonoBehaviour : Object
	{
		public GameObject gameObject = new GameObject();
	}
	public static class Application
	{
		// Unity opens the address in the system's browser; the stand-in prints it.
		public static void OpenURL(string url)
		{
			System.Console.WriteLine(url);
		}
	}
	public struct Vector2
	{
	}
}
namespace UnityEngine.Events
{
	public class UnityEvent<T0>
	{
	}
}
namespace UnityEngine.UI
{
	public class ScrollRect : MonoBehaviour
	{
		public class ScrollRectEvent : Events.UnityEvent<Vector2>
		{
		}
	}
}
