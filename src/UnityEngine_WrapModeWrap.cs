/// <summary>
/// Registers the WrapMode enum in Lua under System.Enum, adding no members.
/// </summary>
public class UnityEngine_WrapModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.WrapMode), typeof(System.Enum));
		L.EndClass();
	}
}
