// The start. In the game, Unity puts LuaManager on a GameObject and starts it; this does only that
// part, then runs the Lua file named on the command line. What the script prints shows here.
using LuaFramework;
using UnityEngine;

if (args.Length != 1)
{
	Console.Error.WriteLine("usage: example FILE.lua");
	return 2;
}
try
{
	LuaManager lua = new GameObject("GameManager").AddComponent<LuaManager>();
	lua.DoFile(args[0]);
	return 0;
}
catch (LuaInterface.LuaException e)
{
	Console.Error.WriteLine(e.Message);
	return 1;
}
