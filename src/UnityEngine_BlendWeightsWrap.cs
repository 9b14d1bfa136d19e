/// <summary>
/// Registers the BlendWeights enum in Lua under System.Enum, adding no members.
/// </summary>
public class UnityEngine_BlendWeightsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.BlendWeights), typeof(System.Enum));
		L.EndClass();
	}
}
