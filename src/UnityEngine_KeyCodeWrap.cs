/// <summary>
/// Registers the KeyCode enum in Lua under System.Enum, adding no members.
/// </summary>
public class UnityEngine_KeyCodeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.KeyCode), typeof(System.Enum));
		L.EndClass();
	}
}
