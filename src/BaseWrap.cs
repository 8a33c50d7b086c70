/*
 * Exposes Base to Lua as a subclass of MonoBehaviour, with Lua equality and string conversion;
 * op_Equality is the native callback Lua runs for ==.
 */
using System;
using LuaInterface;

public class BaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Base), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
            LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Casting both to UnityEngine.Object selects Unity's overloaded ==, so a destroyed
			// object compares equal to nil.
			LuaDLL.lua_pushboolean(L, obj1 == obj2);
			return 1;	

		}
		catch(Exception e)
		{
			// The exception is passed to Lua as an error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
