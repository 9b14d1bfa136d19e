/*
 * Declares the framework types that the Lua bindings name, with their bases: the managers derive
 * from Manager, the components from MonoBehaviour, and the remaining classes from System.Object.
 */
using UnityEngine;

namespace LuaFramework
{
	public delegate void AssetLoadCallbck(Object asset);

	public static class UIUtil
	{
	}

	public class WrapGrid : MonoBehaviour
	{
	}

	public class AppConst
	{
	}

	public static class LuaHelper
	{
	}

	public class ByteBuffer
	{
	}

	public class GameManager : Manager
	{
	}

	public class SoundManager : Manager
	{
	}

	public class TimerManager : Manager
	{
	}

	public class ThreadManager : Manager
	{
	}

	public class NetworkManager : Manager
	{
	}

	public class ConfigManager : Manager
	{
	}

	public class GResources
	{
	}

	public class LuaBehaviour : MonoBehaviour
	{
	}
}
