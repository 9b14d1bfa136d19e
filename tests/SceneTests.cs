/*
 * Checks that the Lua-facing helpers of LuaFramework.Util act on real GameObjects and Transforms
 * handed over from C#: finding children and peers, activation, clearing, moving, adding
 * components, loading prefabs, click handlers, vector math, calling back into Lua, and argument
 * errors. Each test builds its objects, starts a LuaManager with a script that defines global
 * functions, then drives those functions through CallFunction. Lua asserts check what the script
 * sees, and xUnit asserts afterwards check the Unity side.
 */
using System.Runtime.CompilerServices;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

public class SceneTests
{
	// root with children a and b; a with child c, as Unity would make it from a prefab.
	static (GameObject root, GameObject a, GameObject b, GameObject c) Hierarchy()
	{
		// The four objects start unparented, and setting transform.parent then forms root→a→c and
		// root→b, so 'a/c' is a path two levels deep.
		var (root, a, b, c) = (new GameObject("root"), new GameObject("a"), new GameObject("b"), new GameObject("c"));
		a.transform.parent = root.transform;
		b.transform.parent = root.transform;
		c.transform.parent = a.transform;
		return (root, a, b, c);
	}

	[Fact]
	public void UtilWorksOnTheHierarchyThatTheHostHandsOver()
	{
		var (root, a, b, c) = Hierarchy();
		// The panel sits on b so that Util.SetActive(panel, true) runs after bT was deactivated;
		// the b.activeSelf assert below depends on that order.
		var panel = b.AddComponent<UIPanel>();
		// Scene receives objects both as GameObject and as Transform where Util accepts either.
		// The prefab asserts run at load: each LoadPrefab call yields a distinct object, and an
		// unknown name yields nil.
		var lua = LuaRun.Start(@"
			local Util = LuaFramework.Util
			function Scene(root, rootT, a, aT, b, bT, c, panel)
				assert(Util.Child(root, 'a') == a and Util.Child(rootT, 'a') == a and Util.Child(root, 'a/c') == c)
				assert(Util.Peer(a, 'b') == b and Util.Peer(bT, 'a') == a and Util.Child(root, 'x') == nil)
				Util.SetActive(a, false)
				Util.SetActive(bT, false)
				Util.SetActive(panel, true)
				Util.ClearChild(aT)
				assert(Util.Child(a, 'c') == nil)
				Util.Translate(rootT, {x = 1, y = 0, z = -1}, 2)
				return Util.AddComponent(root, 'UnityEngine', 'Camera')
			end
			local first, second = Util.LoadPrefab('Panel'), Util.LoadPrefab('Panel')
			assert(first ~= nil and first ~= second and Util.LoadPrefab('Nothing') == nil)");
		// Element 0 is the Camera that AddComponent returned inside Lua, compared by identity
		// below.
		object camera = lua.CallFunction("Scene", root, root.transform, a, a.transform, b, b.transform, c, panel)[0];
		Assert.False(a.activeSelf);
		Assert.True(b.activeSelf);
		Assert.Equal(0, a.transform.childCount);
		// Translate by direction (1, 0, -1) with amount 2 moves root from the origin to (2, 0,
		// -2).
		Assert.Equal((2f, 0f, -2f), (root.transform.position.x, root.transform.position.y, root.transform.position.z));
		Assert.Same(root.GetComponent<Camera>(), camera);
		// Called from C#, LoadPrefab gives a GameObject whose name is the prefab name unchanged.
		Assert.Equal("Panel", ((GameObject)Util.LoadPrefab("Panel")).name);
	}

	[Fact]
	public void AClickCallsTheLuaFunctionWithItsObject()
	{
		var (_, a, b, _) = Hierarchy();
		var lua = LuaRun.Start(@"
			function Listen(b) LuaFramework.Util.AddClick(b, function(go) clicked = go end) end
			function Clicked() return clicked end
			function Refused(b) return pcall(LuaFramework.Util.AddClick, b, 'x') end");
		lua.CallFunction("Listen", b);
		// a was given no handler, so sending OnClick to it must leave the Lua global clicked nil.
		a.SendMessage("OnClick");
		Assert.Null(lua.CallFunction("Clicked")[0]);
		b.SendMessage("OnClick");
		Assert.Same(b, lua.CallFunction("Clicked")[0]);
		// A string in place of a function is refused; pcall's first result false comes back as a
		// boxed bool.
		Assert.Equal(false, lua.CallFunction("Refused", b)[0]);
	}

	[Fact]
	public void GeometryWorksOnVectorTables()
	{
		// ScreenToWorldPoint(WorldToScreenPoint(p)) must give p back, and screen.x ~= 2 ensures
		// the first call really projects rather than returning its input.
		var lua = LuaRun.Start(@"
			local Util = LuaFramework.Util
			assert(Util.Distance({x = 0, y = 0, z = 0}, {x = 3, y = 4, z = 0}) == 5)
			assert(math.abs(Util.GetAngle({x = 1, y = 0, z = 0}, {x = 0, y = 2, z = 0}) - 90) < 1e-4)
			assert(math.abs(Util.GetAngle({x = 1, y = 1, z = 0}, {x = 1, y = 0, z = 0}) - 45) < 1e-4)
			local screen = Util.WorldToScreenPoint({x = 2, y = -3, z = 4})
			assert(screen.x ~= 2)
			local world = Util.ScreenToWorldPoint(screen)
			assert(math.abs(world.x - 2) < 1e-4 and math.abs(world.y + 3) < 1e-4 and world.z == 4)
			function Mouse()
				local p = Util.MousePosToWorldPoint()
				return p.x, p.y, p.z
			end");
		foreach (var point in new[] { new Vector3(1.5f, 2, 0), new Vector3(-1, -0.5f, 3) })
		{
			// The mouse position is set from Camera.main's own projection, so MousePosToWorldPoint
			// must invert it, including the depth z = 3 of the second point.
			Input.mousePosition = Camera.main.WorldToScreenPoint(point);
			object[] world = lua.CallFunction("Mouse");
			// Lua numbers return as double and are compared to four decimal places with the float
			// inputs.
			Assert.Equal(point.x, (double)world[0], 4);
			Assert.Equal(point.y, (double)world[1], 4);
			Assert.Equal(point.z, (double)world[2], 4);
		}
	}

	[Fact]
	public void CallMethodAndClearMemoryGoThroughLuaManager()
	{
		// CallMethod returns a .NET array of every result (Length, zero-based index). The loop
		// passes 1 to 400 arguments; sum must equal n(n+1)/2, e.g. 80200 for n = 400. A missing
		// function raises 'no lua function T.f', also when T names a function rather than a table.
		var lua = LuaRun.Start(@"
			local Util = LuaFramework.Util
			M = {add = function(a, b) return a + b, 'ok' end, sum = function(...) local s = 0 for _, v in ipairs({...}) do s = s + v end return s end}
			local r = Util.CallMethod('M', 'add', 2, 3)
			assert(r.Length == 2 and r[0] == 5 and r[1] == 'ok')
			assert(Util.CallMethod('M', 'add', 0.5, 1)[0] == 1.5)
			for n = 1, 400 do
				local args, made = {}, {}
				for i = 1, n do args[i], made[i] = i, string.rep('x', i) end
				assert(Util.CallMethod('M', 'sum', table.unpack(args))[0] == n * (n + 1) // 2)
			end
			local ok, err = pcall(Util.CallMethod, 'M', 'nothing')
			assert(not ok and err == 'no lua function M.nothing', err)
			function Forget(o) end
			ok, err = pcall(Util.CallMethod, 'Forget', 'nothing')
			assert(not ok and err == 'no lua function Forget.nothing', err)
			function Collect() Util.ClearMemory() return Util.CallMethod('M', 'add', 1, 1)[0] end");
		// HandOver runs in its own non-inlined frame so that no local here still references the
		// object when GC.Collect runs.
		WeakReference handed = HandOver(lua);
		// Collect proves CallMethod still works after ClearMemory; the integer sum returns as
		// long.
		Assert.Equal(2L, lua.CallFunction("Collect")[0]);
		GC.Collect();
		GC.WaitForPendingFinalizers();
		// The object must be collectable, so nothing kept by Lua or LuaManager may hold it after
		// Forget returns.
		Assert.False(handed.IsAlive);
	}

	// Hands an object to Lua, which keeps nothing of it.
	[MethodImpl(MethodImplOptions.NoInlining)]
	static WeakReference HandOver(LuaManager lua)
	{
		var o = new GameObject("gone");
		lua.CallFunction("Forget", o);
		return new WeakReference(o);
	}

	[Fact]
	public void WrongArgumentsRaiseCatchableErrors()
	{
		var (root, a, _, _) = Hierarchy();
		// Each mistake has its exact message: a wrong type, a missing argument, or a GameObject
		// where only a Transform is accepted.
		var lua = LuaRun.Start(@"
			local Util = LuaFramework.Util
			function Mistakes(root, a, rootT)
				local ok, err = pcall(Util.Child, 5, 'a')
				assert(not ok and err == 'invalid arguments to method: LuaFramework.Util.Child', err)
				assert(not pcall(Util.Peer, root, 5))
				ok, err = pcall(Util.ClearChild, a)
				assert(not ok and err == 'bad argument #1 (UnityEngine.Transform expected, got userdata)', err)
				ok, err = pcall(Util.SetActive, a)
				assert(not ok and err == 'invalid arguments to method: LuaFramework.Util.SetActive', err)
				assert(not pcall(Util.Translate, rootT, 1, 2))
				assert(not pcall(Util.AddComponent, root, 'UnityEngine', 'Nothing'))
				assert(not pcall(Util.Distance, 1, 2))
			end");
		lua.CallFunction("Mistakes", root, a, root.transform);
		// a stays active because SetActive(a) without a value failed before changing anything.
		Assert.True(a.activeSelf);
	}
}
