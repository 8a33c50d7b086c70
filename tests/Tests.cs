/*
 * Checks the bound wraps from Lua: Base equality and tostring, ScrollRectEvent.New's arity error,
 * OpenWeb's output and argument checks, and comparisons after CloseWeb, each test on its own state
 * from Bind.
 */
using System;
using System.IO;
using LuaInterface;
using Xunit;

public class Tests
{
	static LuaState Bind()
	{
		LuaState L = new LuaState();
		LuaBinder.Bind(L);
		return L;
	}

	[Fact]
	public void BaseComparesAndPrints()
	{
		LuaState L = Bind();
		Base b = new Base();
		L["a"] = b;
		L["b"] = b;
		L["c"] = new Base();
		// Every push makes a new userdata, so a and b are separate userdata for one Base and a ==
		// b needs an __eq metamethod.
		L.DoString("assert(a == b) assert(a ~= c) assert(tostring(a) == 'Base')");
	}

	[Fact]
	public void ScrollRectEventNewTakesNoArguments()
	{
		Bind().DoString(@"assert(tostring(ScrollRectEvent.New()) == 'UnityEngine.UI.ScrollRect+ScrollRectEvent')
			local ok, e = pcall(ScrollRectEvent.New, 1)
			assert(not ok and e == 'invalid arguments to ctor method: UnityEngine.UI.ScrollRect.ScrollRectEvent.New')");
	}

	[Fact]
	public void OpenWebOpensOnlyAnAddress()
	{
		LuaState L = Bind();
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		L["panel"] = new WebPanel();
		L.DoString("panel:OpenWeb('https://a.test') panel:OpenWeb('https://b.test') assert(not pcall(panel.OpenWeb, panel)) assert(not pcall(panel.OpenWeb, panel, {}))");
		Assert.Equal("https://a.test\nhttps://b.test\n", output.ToString());
	}

	[Fact]
	public void ClosedPanelComparesAsDestroyed()
	{
		LuaState L = Bind();
		L["panel"] = new WebPanel();
		L["open"] = new WebPanel();
		L["other"] = new WebPanel();
		// After CloseWeb the panel counts as null, so it differs from live panels and equals
		// another closed one.
		L.DoString("assert(tostring(panel) == 'WebPanel') panel:CloseWeb() assert(panel ~= open) assert(panel ~= other) other:CloseWeb() assert(panel == other)");
	}
}
