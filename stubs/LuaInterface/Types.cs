// Stand-in for the smaller types of the tolua runtime (not to be had here): the C function
// delegate, the AOT attribute, the Debugger log, and the types that LuaBinder registers by name.
using System;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr L);

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}

	public static class Debugger
	{
		public static void Log(string format, params object[] args)
		{
			Console.WriteLine(format, args);
		}
	}

	public static class LuaInjectionStation
	{
	}

	public enum InjectType
	{
	}
}

public static class LuaProfiler
{
}
