/*
 * Runs Lua scripts through LuaRun to check type registration. Each bound name must sit as a raw
 * field at its dotted path, and the cost line must be logged once. Some wrappers must appear only
 * on their first require. Wrapper errors must reach a script as errors pcall can catch, or reach
 * C# as a LuaException when nothing catches them.
 */
using Xunit;

public class BindTests
{
	/// <summary>
	/// Names are separated by whitespace, and a dot means a nested table, so
	/// UnityEngine.Camera.CameraCallback is looked up as _G.UnityEngine.Camera.CameraCallback. The
	/// script asserts exactly 96 names, so a name added here needs that count changed too.
	/// </summary>
	const string Names = @"
Debugger LuaProfiler UIPanel UILabel UIGrid UISprite NGUITools UIWrapContent LuaUIEventListener
PlatformSdkInterface XAffectConfigCache UIRect UIWidget UIWidgetContainer UIBasicSprite Manager Base
LuaInterface.LuaInjectionStation LuaInterface.InjectType
UnityEngine.Component UnityEngine.Transform UnityEngine.Camera UnityEngine.Behaviour UnityEngine.MonoBehaviour
UnityEngine.GameObject UnityEngine.TrackedReference UnityEngine.Application UnityEngine.Time UnityEngine.Shader
UnityEngine.Renderer UnityEngine.Screen UnityEngine.CameraClearFlags UnityEngine.AudioClip UnityEngine.AssetBundle
UnityEngine.AsyncOperation UnityEngine.LightType UnityEngine.SleepTimeout UnityEngine.Input UnityEngine.KeyCode
UnityEngine.Space UnityEngine.QueueMode UnityEngine.PlayMode UnityEngine.WrapMode UnityEngine.QualitySettings
UnityEngine.RenderSettings UnityEngine.Resources UnityEngine.Collider UnityEngine.Texture
UnityEngine.Events.UnityAction UnityEngine.Camera.CameraCallback UnityEngine.Application.AdvertisingIdentifierCallback
UnityEngine.Application.LowMemoryCallback UnityEngine.Application.LogCallback
UnityEngine.AudioClip.PCMReaderCallback UnityEngine.AudioClip.PCMSetPositionCallback
LuaFramework.Util LuaFramework.UIUtil LuaFramework.WrapGrid LuaFramework.AppConst LuaFramework.LuaHelper
LuaFramework.ByteBuffer LuaFramework.GameManager LuaFramework.LuaManager LuaFramework.SoundManager
LuaFramework.TimerManager LuaFramework.ThreadManager LuaFramework.NetworkManager LuaFramework.ConfigManager
LuaFramework.GResources LuaFramework.LuaBehaviour LuaFramework.AssetLoadCallbck
XDefine.XAffectInfo XDefine.XSkillBuff XDefine.XCloneBase_XDefine_XAffectInfo XDefine.XCloneBase_XDefine_XSkillBuff
System.Action System.Predicate_int System.Action_int System.Comparison_int System.Func_int_int System.Func_bool
System.Action_UnityEngine_AsyncOperation System.Comparison_UnityEngine_Transform System.Action_NotiData
UIPanel.OnGeometryUpdated UIPanel.OnClippingMoved UIPanel.OnCreateMaterial UIDrawCall.OnCreateDrawCall
UIDrawCall.OnRenderCallback UILabel.ModifierFunc UIWidget.OnDimensionsChanged UIWidget.OnPostFillCallback
UIWidget.HitCheck UIGrid.OnReposition UIWrapContent.OnInitializeItem DG.Tweening.TweenCallback";

	[Fact]
	public void EveryRegisteredNameStandsAtItsPlaceAndTheCostIsLoggedOnce()
	{
		// rawget walks each part so that a name reachable only through an __index fallback fails.
		// MeshRenderer must still be nil here, because it is one of the wrappers that waits for
		// require.
		string output = LuaRun.Output(() => LuaRun.Start(@"
			local count = 0
			for name in ([[" + Names + @"]]):gmatch('%S+') do
				local value = _G
				for part in name:gmatch('[^.]+') do value = rawget(value, part) end
				assert(value ~= nil, name)
				count = count + 1
			end
			assert(count == 96, count)
			assert(UnityEngine.Camera == rawget(UnityEngine, 'Camera') and UnityEngine.MeshRenderer == nil)"));
		// The prefix is 29 characters long, so Substring(29) keeps just the logged number, which
		// must parse as a float from 0 to 60.
		var lines = output.Split('\n').Where(line => line.StartsWith("Register lua type cost time: ")).ToList();
		Assert.Single(lines);
		Assert.InRange(float.Parse(lines[0].Substring(29)), 0f, 60f);
	}

	[Fact]
	public void PreloadedWrappersRegisterOnFirstRequire()
	{
		// Each of these four is nil until required. require then returns the class table and
		// places it at UnityEngine[name], and a second require gives back the same table. An
		// unknown name gives Lua's usual module-not-found error.
		LuaRun.Start(@"
			for _, name in ipairs({'MeshRenderer', 'BoxCollider', 'BlendWeights', 'RenderTexture'}) do
				assert(UnityEngine[name] == nil, name)
				local class = require('UnityEngine.' .. name)
				assert(type(class) == 'table' and UnityEngine[name] == class, name)
				assert(require('UnityEngine.' .. name) == class, name)
			end
			local ok, err = pcall(require, 'UnityEngine.Nothing')
			assert(not ok and err:find(""module 'UnityEngine.Nothing' not found"", 1, true), err)");
	}

	[Fact]
	public void WrapperErrorsReachTheScriptAsCatchableErrors()
	{
		LuaRun.Start(@"
			local Util = LuaFramework.Util
			local ok, err = pcall(Util.New, 1)
			assert(not ok and err == 'invalid arguments to ctor method: LuaFramework.Util.New', err)
			ok, err = pcall(function() Util.DataPath = 'x' end)
			assert(not ok and err:find('DataPath is read-only', 1, true), err)
			ok, err = pcall(function() return Util.NoSuchMember end)
			assert(not ok and err:find('NoSuchMember does not exist'), err)
			ok, err = pcall(function() Util.New().NoSuchMember = 1 end)
			assert(not ok and err:find('NoSuchMember does not exist'), err)
			assert(type(Util.DataPath) == 'string')");
		// Without pcall the error leaves LuaRun.Start as a LuaException, whose message is the one
		// CheckArgsCount builds for a stack top of 0.
		var error = Assert.Throws<LuaInterface.LuaException>(() => LuaRun.Start("LuaFramework.Util.Int()"));
		Assert.Equal("no overload for method takes '0' arguments", error.Message);
	}
}
