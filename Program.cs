// The example host: binds the wraps, hands Lua a panel and a Base, and runs each Lua file named.
using System;
using System.IO;
using LuaInterface;

LuaState L = new LuaState();
LuaBinder.Bind(L);
L["panel"] = new WebPanel();
L["base"] = new Base();
try
{
	foreach (string file in args)
		L.DoString(File.ReadAllText(file), "@" + file);
}
catch (Exception e)
{
	Console.Error.WriteLine(e.Message);
	return 1;
}
return 0;
