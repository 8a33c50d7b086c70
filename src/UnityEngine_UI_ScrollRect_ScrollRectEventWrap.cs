/// <summary>
/// Exposes ScrollRectEvent to Lua: Register opens a class entry based on UnityEvent&lt;Vector2&gt;,
/// binds New to a native constructor callback and __tostring to ToLua's converter, then closes the
/// entry.
/// </summary>
public class UnityEngine_UI_ScrollRect_ScrollRectEventWrap {
    public UnityEngine_UI_ScrollRect_ScrollRectEventWrap() {
    }
    public static void Register(LuaInterface.LuaState L) {
        L.BeginClass(typeof(UnityEngine.UI.ScrollRect.ScrollRectEvent), typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>), null);
        L.RegFunction("New", _CreateUnityEngine_UI_ScrollRect_ScrollRectEvent);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.EndClass();
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateUnityEngine_UI_ScrollRect_ScrollRectEvent(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            // Only a call with no Lua arguments builds the event; any other count raises a Lua
            // error.
            if (count == 0) {
                UnityEngine.UI.ScrollRect.ScrollRectEvent obj = new UnityEngine.UI.ScrollRect.ScrollRectEvent();
                LuaInterface.ToLua.PushObject(L, obj);
                // One value, the new event, is left on the Lua stack.
                return 1;
            }
            else {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.UI.ScrollRect.ScrollRectEvent.New");
            }
        }
        catch (System.Exception e) {
            // Turns exceptions into a Lua error.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
    }
}
