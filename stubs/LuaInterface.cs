// Replacement for the ToLua runtime over KeraLua's Lua 5.4: only the members that the project calls.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr L);

	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}

	public class LuaState
	{
		static readonly List<LuaFunction> functions = new List<LuaFunction>();
		readonly Lua L = new Lua();

		// A Lua error raised from C# would jump over managed frames, so each function runs in a closure
		// that raises it when the function returns the error marker and a message (LuaDLL.luaL_throw).
		public LuaState()
		{
			L.DoString("local e = {} return e, function(f) return function(...) local r = table.pack(f(...)) if rawequal(r[1], e) then error(r[2], 2) end return table.unpack(r, 1, r.n) end end");
			L.SetField((int)LuaRegistry.Index, "tolua_wrap");
			L.SetField((int)LuaRegistry.Index, "tolua_error");
		}
		/// <summary>
		/// Only a setter here; ToLua's LuaState indexer also reads a global back.
		/// </summary>
		public object this[string name]
		{
			set
			{
				ToLua.PushObject(L.Handle, value);
				L.SetGlobal(name);
			}
		}
		public void DoString(string chunk, string chunkName = "chunk")
		{
			if (L.LoadString(chunk, chunkName) != LuaStatus.OK || L.PCall(0, 0, 0) != LuaStatus.OK)
			{
				string message = L.ToString(-1, false);
				L.Pop(1);
				throw new Exception(message);
			}
		}
		public void BeginClass(Type type, Type baseType, string name)
		{
			L.NewMetaTable(type.FullName);
			L.PushCopy(-1);
			L.SetField(-2, "__index");
			L.PushCopy(-1);
			L.SetGlobal(name ?? type.Name);
		}
		public void RegFunction(string name, LuaCSFunction func)
		{
			LuaFunction function = new LuaFunction(func);
			functions.Add(function);
			L.GetField((int)LuaRegistry.Index, "tolua_wrap");
			L.PushCFunction(function);
			L.Call(1, 1);
			L.SetField(-2, name);
		}
		public void EndClass()
		{
			L.Pop(1);
		}
	}

	public static class ToLua
	{
		static readonly List<object> objects = new List<object>();

		public static int op_ToString(IntPtr L)
		{
			Lua.FromIntPtr(L).PushString(ToObject(L, 1)?.ToString());
			return 1;
		}
		public static void CheckArgsCount(IntPtr L, int count)
		{
			int n = LuaDLL.lua_gettop(L);
			if (n != count)
				throw new ArgumentException($"expected {count} arguments, got {n}");
		}
		// A userdata that the project pushed holds its object's index in the list.
		public static object ToObject(IntPtr L, int stackPos)
		{
			IntPtr block = Lua.FromIntPtr(L).ToUserData(stackPos);
			return block == IntPtr.Zero ? null : objects[Marshal.ReadInt32(block)];
		}
		public static object CheckObject(IntPtr L, int stackPos, Type type)
		{
			object obj = ToObject(L, stackPos);
			if (!type.IsInstanceOfType(obj))
				throw new ArgumentException($"bad argument #{stackPos}: {type.Name} expected");
			return obj;
		}
		/// <summary>
		/// A nil argument fails here, whereas ToLua's CheckString returns null for nil.
		/// </summary>
		public static string CheckString(IntPtr L, int stackPos)
		{
			Lua lua = Lua.FromIntPtr(L);
			if (!lua.IsString(stackPos))
				throw new ArgumentException($"bad argument #{stackPos}: string expected");
			return lua.ToString(stackPos, false);
		}
		// Its metatable is the class table of the nearest registered type.
		public static void PushObject(IntPtr L, object obj)
		{
			Lua lua = Lua.FromIntPtr(L);
			// Every push adds a new list entry and userdata, even for an object already pushed;
			// ToLua reuses an object's existing entry.
			Marshal.WriteInt32(lua.NewUserData(sizeof(int)), objects.Count);
			objects.Add(obj);
			// A null obj throws at GetType here, while ToLua pushes nil.
			for (Type type = obj.GetType(); lua.GetMetaTable(type.FullName) == LuaType.Nil; type = type.BaseType)
				lua.Pop(1);
			lua.SetMetaTable(-2);
		}
	}

	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr L)
		{
			return Lua.FromIntPtr(L).GetTop();
		}
		public static void lua_pushboolean(IntPtr L, bool b)
		{
			Lua.FromIntPtr(L).PushBoolean(b);
		}
		public static int luaL_throw(IntPtr L, string message)
		{
			Lua lua = Lua.FromIntPtr(L);
			lua.GetField((int)LuaRegistry.Index, "tolua_error");
			lua.PushString(message);
			return 2;
		}
		public static int toluaL_exception(IntPtr L, Exception e, string msg)
		{
			return luaL_throw(L, msg ?? e.Message);
		}
	}
}
