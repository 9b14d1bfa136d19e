using LuaFramework;
using UnityEngine;

// LuaManager, Util and the stand-ins keep static state, so the test classes run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class LuaRun
{
	// Starts LuaManager as the example does and runs the script through it.
	public static LuaManager Start(string script)
	{
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lua");
		File.WriteAllText(file, script);
		try
		{
			LuaManager lua = new GameObject("GameManager").AddComponent<LuaManager>();
			lua.DoFile(file);
			return lua;
		}
		finally
		{
			File.Delete(file);
		}
	}

	// What the action writes to the console.
	public static string Output(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}
}
