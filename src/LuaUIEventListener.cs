using System;
using UnityEngine;

/// <summary>
/// Hands NGUI's events on a GameObject to Lua: NGUI sends OnClick to the clicked object's
/// components, and this one passes it to the handler that Util.AddClick set.
/// </summary>
public class LuaUIEventListener : MonoBehaviour
{
	public Action<GameObject> onClick;

	public static LuaUIEventListener Get(GameObject go)
	{
		return go.GetComponent<LuaUIEventListener>() ?? go.AddComponent<LuaUIEventListener>();
	}

	void OnClick()
	{
		onClick?.Invoke(gameObject);
	}
}
