/// <summary>
/// An empty MonoBehaviour subclass; Program hands one instance to Lua as base.
/// </summary>
public class Base : UnityEngine.MonoBehaviour
{
}
