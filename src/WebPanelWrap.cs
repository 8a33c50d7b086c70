/// <summary>
/// Exposes WebPanel to Lua through ToLua. Register declares it as a MonoBehaviour subclass and
/// binds OpenWeb, CloseWeb, equality and tostring. Each callback checks the Lua argument count and
/// types, calls the matching WebPanel member, and returns how many values it pushed. Exceptions are
/// handed to toluaL_exception.
/// </summary>
public class WebPanelWrap
{
	public WebPanelWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(WebPanel), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OpenWeb", OpenWeb);
		L.RegFunction("CloseWeb", CloseWeb);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OpenWeb(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Slot 1 holds the instance, so a Lua call such as panel:OpenWeb(url) supplies two
			// arguments.
			WebPanel obj = (WebPanel)LuaInterface.ToLua.CheckObject(L, 1, typeof(WebPanel));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.OpenWeb(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CloseWeb(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WebPanel obj = (WebPanel)LuaInterface.ToLua.CheckObject(L, 1, typeof(WebPanel));
			obj.CloseWeb();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used so that either side may be nil. UnityEngine.Object's == operator
			// also treats a destroyed object as equal to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			LuaInterface.LuaDLL.lua_pushboolean(L, arg0 == arg1);
			// Returning 1 tells Lua that one boolean was pushed. OpenWeb and CloseWeb push nothing
			// and return 0.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
