/*
 * Checks that the registered delegate constructors turn Lua functions into working C# delegates of
 * many signatures. The delegates must keep working after a Lua garbage collection and pass results
 * and errors back to C#. The constructors must reject a missing function or a second argument that
 * is not a table.
 */
using LuaInterface;
using UnityEngine;
using Xunit;

public class DelegateTests
{
	[Fact]
	public void LuaFunctionsBecomeWorkingDelegates()
	{
		// plus uses the table form: the table is passed as the function's first argument, so
		// plus(21) gives 21 + n = 22. descending returns b - a, so the list 3, 1, 2 sorts to 3, 2,
		// 1.
		var lua = LuaRun.Start(@"
			calls = 0
			D = {
				double = System.Func_int_int(function(x) return x * 2 end),
				plus = System.Func_int_int(function(self, x) return x + self.n end, {n = 1}),
				descending = System.Comparison_int(function(a, b) return b - a end),
				upper = UILabel.ModifierFunc(function(s) return s:upper() end),
				hit = UIWidget.HitCheck(function(pos) return pos.x > 0 end),
				action = UnityEngine.Events.UnityAction(function() calls = calls + 1 end),
				material = UIPanel.OnCreateMaterial(function(widget, mat) return mat end),
				fail = System.Action(function() error('boom') end),
			}
			assert(D.double(21) == 42 and D.hit({x = 1, y = 0, z = 0}) == true)
			function Get(name) return D[name] end
			function Calls() return calls end");
		T Get<T>(string name) => (T)lua.CallFunction("Get", name)[0];
		// Collects Lua garbage first, so each call below also checks that the delegate still works
		// after a collection.
		lua.LuaGC();
		Assert.Equal(42, Get<Func<int, int>>("double")(21));
		Assert.Equal(22, Get<Func<int, int>>("plus")(21));
		var list = new List<int> { 3, 1, 2 };
		list.Sort(Get<Comparison<int>>("descending"));
		Assert.Equal(new[] { 3, 2, 1 }, list);
		Assert.Equal("ABC", Get<UILabel.ModifierFunc>("upper")("abc"));
		Assert.True(Get<UIWidget.HitCheck>("hit")(new Vector3(1, 0, 0)));
		Assert.False(Get<UIWidget.HitCheck>("hit")(new Vector3(-1, 0, 0)));
		Get<UnityEngine.Events.UnityAction>("action")();
		Assert.Equal(1L, lua.CallFunction("Calls")[0]);
		var mat = new Material();
		Assert.Same(mat, Get<UIPanel.OnCreateMaterial>("material")(null, mat));
		var error = Assert.Throws<LuaException>(() => Get<Action>("fail")());
		Assert.Contains("boom", error.Message);
	}

	[Fact]
	public void ConstructorsRefuseWhatIsNotAFunctionAndATable()
	{
		// A missing first argument is reported as 'no value', and even an explicit nil second
		// argument fails the table check.
		LuaRun.Start(@"
			local ok, err = pcall(System.Action)
			assert(not ok and err == 'bad argument #1 (function expected, got no value)', err)
			ok, err = pcall(System.Action, print, 5)
			assert(not ok and err == 'bad argument #2 (table expected, got number)', err)
			ok, err = pcall(System.Action, print, nil)
			assert(not ok and err == 'bad argument #2 (table expected, got nil)', err)
			assert(not pcall(UnityEngine.Events.UnityAction, {}))
			assert(pcall(DG.Tweening.TweenCallback, print, {}))");
	}
}
