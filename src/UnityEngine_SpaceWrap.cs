/// <summary>
/// Registers the Space enum in Lua under System.Enum, adding no members.
/// </summary>
public class UnityEngine_SpaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Space), typeof(System.Enum));
		L.EndClass();
	}
}
