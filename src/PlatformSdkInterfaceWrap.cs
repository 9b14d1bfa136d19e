/// <summary>
/// Registers PlatformSdkInterface in Lua as a MonoBehaviour subclass, adding no members.
/// </summary>
public class PlatformSdkInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PlatformSdkInterface), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
