/*
 * Registers the Base, WebPanel and ScrollRectEvent wraps with a LuaState before scripts run.
 */
using LuaInterface;

public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		BaseWrap.Register(L);
		WebPanelWrap.Register(L);
		UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(L);
	}
}
