/// <summary>
/// Registers the QueueMode enum in Lua under System.Enum, adding no members.
/// </summary>
public class UnityEngine_QueueModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.QueueMode), typeof(System.Enum));
		L.EndClass();
	}
}
