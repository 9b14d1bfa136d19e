/// <summary>
/// Registers the LightType enum in Lua under System.Enum, adding no members.
/// </summary>
public class UnityEngine_LightTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.LightType), typeof(System.Enum));
		L.EndClass();
	}
}
