/// <summary>
/// Exposes C# types and delegates to Lua. Bind walks a tree of nested Lua modules and calls each
/// Wrap class's Register, so that type's members land in whichever module is open at that moment.
/// It then registers one factory function per delegate type and four lazily loaded types. Every
/// delegate factory has the same shape: it reads a Lua function and an optional self table from the
/// Lua stack, builds a C# delegate through DelegateTraits, and pushes that delegate back. The
/// LuaOpen_ methods run only when Lua asks for a preloaded type, and only then register that type's
/// Wrap.
/// </summary>
public static class LuaBinder {
    /// <summary>
    /// Opens the root module, fills it and closes it. The order of BeginModule and EndModule calls
    /// decides the Lua table paths, so a Register call moved across one of them ends up under a
    /// different name in Lua.
    /// </summary>
    public static void Bind(LuaInterface.LuaState L) {
        // Wall-clock seconds, read before any registration so the final log covers the whole
        // method. For example, 2.40 here and 2.55 at the end logs about 0.15.
        float time = UnityEngine.Time.realtimeSinceStartup;
        // A null name opens the global module. Everything registered until the matching EndModule
        // at the end of this method, such as UIPanel or Manager, is reached from Lua by its bare
        // name.
        L.BeginModule(null);
        LuaInterface_DebuggerWrap.Register(L);
        LuaProfilerWrap.Register(L);
        UIPanelWrap.Register(L);
        UILabelWrap.Register(L);
        UIGridWrap.Register(L);
        UISpriteWrap.Register(L);
        NGUIToolsWrap.Register(L);
        UIWrapContentWrap.Register(L);
        LuaUIEventListenerWrap.Register(L);
        PlatformSdkInterfaceWrap.Register(L);
        // The global:: qualifier resolves the Wrap class from the root namespace, so a type with
        // the same name in an enclosing scope cannot shadow it.
        global::XAffectConfigCacheWrap.Register(L);
        UIRectWrap.Register(L);
        UIWidgetWrap.Register(L);
        UIWidgetContainerWrap.Register(L);
        UIBasicSpriteWrap.Register(L);
        global::ManagerWrap.Register(L);
        global::BaseWrap.Register(L);
        // Nested module: the two Wraps below become LuaInterface.<Type> in Lua. The EndModule
        // right after returns to the root, so later calls are not placed inside this module.
        L.BeginModule("LuaInterface");
        global::LuaInterface_LuaInjectionStationWrap.Register(L);
        global::LuaInterface_InjectTypeWrap.Register(L);
        L.EndModule();
        // Opens UnityEngine. It stays open through the Events, Camera, Application and AudioClip
        // sub-modules below and is closed by the second of the two back-to-back EndModule calls
        // after AudioClip.
        L.BeginModule("UnityEngine");
        global::UnityEngine_ComponentWrap.Register(L);
        global::UnityEngine_TransformWrap.Register(L);
        global::UnityEngine_CameraWrap.Register(L);
        global::UnityEngine_BehaviourWrap.Register(L);
        global::UnityEngine_MonoBehaviourWrap.Register(L);
        global::UnityEngine_GameObjectWrap.Register(L);
        global::UnityEngine_TrackedReferenceWrap.Register(L);
        global::UnityEngine_ApplicationWrap.Register(L);
        global::UnityEngine_TimeWrap.Register(L);
        global::UnityEngine_ShaderWrap.Register(L);
        global::UnityEngine_RendererWrap.Register(L);
        global::UnityEngine_ScreenWrap.Register(L);
        global::UnityEngine_CameraClearFlagsWrap.Register(L);
        global::UnityEngine_AudioClipWrap.Register(L);
        global::UnityEngine_AssetBundleWrap.Register(L);
        global::UnityEngine_AsyncOperationWrap.Register(L);
        global::UnityEngine_LightTypeWrap.Register(L);
        global::UnityEngine_SleepTimeoutWrap.Register(L);
        global::UnityEngine_InputWrap.Register(L);
        global::UnityEngine_KeyCodeWrap.Register(L);
        global::UnityEngine_SpaceWrap.Register(L);
        global::UnityEngine_QueueModeWrap.Register(L);
        global::UnityEngine_PlayModeWrap.Register(L);
        global::UnityEngine_WrapModeWrap.Register(L);
        global::UnityEngine_QualitySettingsWrap.Register(L);
        global::UnityEngine_RenderSettingsWrap.Register(L);
        global::UnityEngine_ResourcesWrap.Register(L);
        global::UnityEngine_ColliderWrap.Register(L);
        global::UnityEngine_TextureWrap.Register(L);
        // Holds a delegate factory rather than a wrapped class. RegFunction binds a Lua-callable
        // name to one of this class's static methods, so Lua calls
        // UnityEngine.Events.UnityAction(fn).
        L.BeginModule("Events");
        L.RegFunction("UnityAction", UnityEngine_Events_UnityAction);
        L.EndModule();
        // This module shares its name with the Camera type wrapped above, so its delegate factory
        // appears in Lua as UnityEngine.Camera.CameraCallback.
        L.BeginModule("Camera");
        L.RegFunction("CameraCallback", UnityEngine_Camera_CameraCallback);
        L.EndModule();
        // Three factories, one per delegate type, grouped under Application. Adding a fourth takes
        // one more RegFunction here plus a matching static method below.
        L.BeginModule("Application");
        L.RegFunction("AdvertisingIdentifierCallback", UnityEngine_Application_AdvertisingIdentifierCallback);
        L.RegFunction("LowMemoryCallback", UnityEngine_Application_LowMemoryCallback);
        L.RegFunction("LogCallback", UnityEngine_Application_LogCallback);
        L.EndModule();
        // Each string is the name Lua code calls, and each method is what runs. The two are linked
        // only here, so renaming one side does not change the other.
        L.BeginModule("AudioClip");
        L.RegFunction("PCMReaderCallback", UnityEngine_AudioClip_PCMReaderCallback);
        L.RegFunction("PCMSetPositionCallback", UnityEngine_AudioClip_PCMSetPositionCallback);
        L.EndModule();
        // Closes the UnityEngine module; the EndModule just before this closed AudioClip. Dropping
        // either call would leave LuaFramework nested under UnityEngine.
        L.EndModule();
        L.BeginModule("LuaFramework");
        global::LuaFramework_UtilWrap.Register(L);
        global::LuaFramework_UIUtilWrap.Register(L);
        global::LuaFramework_WrapGridWrap.Register(L);
        global::LuaFramework_AppConstWrap.Register(L);
        global::LuaFramework_LuaHelperWrap.Register(L);
        global::LuaFramework_ByteBufferWrap.Register(L);
        global::LuaFramework_GameManagerWrap.Register(L);
        global::LuaFramework_LuaManagerWrap.Register(L);
        global::LuaFramework_SoundManagerWrap.Register(L);
        global::LuaFramework_TimerManagerWrap.Register(L);
        global::LuaFramework_ThreadManagerWrap.Register(L);
        global::LuaFramework_NetworkManagerWrap.Register(L);
        global::LuaFramework_ConfigManagerWrap.Register(L);
        global::LuaFramework_GResourcesWrap.Register(L);
        global::LuaFramework_LuaBehaviourWrap.Register(L);
        // Registered as a plain function in LuaFramework next to the wrapped classes, so Lua calls
        // LuaFramework.AssetLoadCallbck(fn) with no extra sub-module.
        L.RegFunction("AssetLoadCallbck", LuaFramework_AssetLoadCallbck);
        L.EndModule();
        // Four Wraps go under XDefine. The module closes before System opens, so the two modules
        // stay siblings under the root.
        L.BeginModule("XDefine");
        global::XDefine_XAffectInfoWrap.Register(L);
        global::XDefine_XSkillBuffWrap.Register(L);
        global::XDefine_XCloneBase_XDefine_XAffectInfoWrap.Register(L);
        global::XDefine_XCloneBase_XDefine_XSkillBuffWrap.Register(L);
        L.EndModule();
        // System holds only delegate factories. Generic delegate types get flattened names such as
        // Func_int_int for Func<int, int>, because each closed generic type has its own factory
        // method below.
        L.BeginModule("System");
        L.RegFunction("Action", System_Action);
        L.RegFunction("Predicate_int", System_Predicate_int);
        L.RegFunction("Action_int", System_Action_int);
        L.RegFunction("Comparison_int", System_Comparison_int);
        L.RegFunction("Func_int_int", System_Func_int_int);
        L.RegFunction("Func_bool", System_Func_bool);
        L.RegFunction("Action_UnityEngine_AsyncOperation", System_Action_UnityEngine_AsyncOperation);
        L.RegFunction("Comparison_UnityEngine_Transform", System_Comparison_UnityEngine_Transform);
        L.RegFunction("Action_NotiData", System_Action_NotiData);
        L.EndModule();
        // The delegate types belonging to UIPanel, UIDrawCall, UILabel, UIWidget, UIGrid and
        // UIWrapContent each get a module under the root, named after the owning type.
        L.BeginModule("UIPanel");
        L.RegFunction("OnGeometryUpdated", UIPanel_OnGeometryUpdated);
        L.RegFunction("OnClippingMoved", UIPanel_OnClippingMoved);
        L.RegFunction("OnCreateMaterial", UIPanel_OnCreateMaterial);
        L.EndModule();
        L.BeginModule("UIDrawCall");
        L.RegFunction("OnCreateDrawCall", UIDrawCall_OnCreateDrawCall);
        L.RegFunction("OnRenderCallback", UIDrawCall_OnRenderCallback);
        L.EndModule();
        L.BeginModule("UILabel");
        L.RegFunction("ModifierFunc", UILabel_ModifierFunc);
        L.EndModule();
        L.BeginModule("UIWidget");
        L.RegFunction("OnDimensionsChanged", UIWidget_OnDimensionsChanged);
        L.RegFunction("OnPostFillCallback", UIWidget_OnPostFillCallback);
        L.RegFunction("HitCheck", UIWidget_HitCheck);
        L.EndModule();
        L.BeginModule("UIGrid");
        L.RegFunction("OnReposition", UIGrid_OnReposition);
        L.EndModule();
        L.BeginModule("UIWrapContent");
        L.RegFunction("OnInitializeItem", UIWrapContent_OnInitializeItem);
        L.EndModule();
        // Two levels deep: DG opens, Tweening opens inside it, and two EndModule calls close both,
        // giving DG.Tweening.TweenCallback.
        L.BeginModule("DG");
        L.BeginModule("Tweening");
        L.RegFunction("TweenCallback", DG_Tweening_TweenCallback);
        L.EndModule();
        L.EndModule();
        // Closes the root module opened at the start, pairing every BeginModule in this method
        // with an EndModule.
        L.EndModule();
        // Preload entries are not registered here. Each AddPreLoad pairs a Lua name with a loader
        // method below and the C# type, which keeps these Wraps' Register calls out of this method
        // and out of its timing.
        L.BeginPreLoad();
        L.AddPreLoad("UnityEngine.MeshRenderer", LuaOpen_UnityEngine_MeshRenderer, typeof(UnityEngine.MeshRenderer));
        L.AddPreLoad("UnityEngine.BoxCollider", LuaOpen_UnityEngine_BoxCollider, typeof(UnityEngine.BoxCollider));
        L.AddPreLoad("UnityEngine.BlendWeights", LuaOpen_UnityEngine_BlendWeights, typeof(UnityEngine.BlendWeights));
        L.AddPreLoad("UnityEngine.RenderTexture", LuaOpen_UnityEngine_RenderTexture, typeof(UnityEngine.RenderTexture));
        L.EndPreLoad();
        // The elapsed time is a float in seconds, filled into {0}.
        LuaInterface.Debugger.Log("Register lua type cost time: {0}", (UnityEngine.Time.realtimeSinceStartup - time));
    }

    /// <summary>
    /// Lua-callable factory for UnityAction. Lua calls it with a function, or with a function plus
    /// a table to act as self, and gets back a C# delegate that calls into Lua. The attribute marks
    /// the method as invoked from native code, because the Lua runtime calls it through a function
    /// pointer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction(System.IntPtr L) {
        try {
            // The argument count picks the form: UnityAction(f) gives 1 and
            // UnityAction(obj.OnClick, obj) gives 2. Counts above 2 also take the else branch, and
            // the extra arguments are ignored.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            // Argument 1 must be a function. CheckLuaFunction rejects anything else, so no
            // delegate is built from a bad first argument.
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // With a single argument, the delegate is built around the function alone.
            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                // Argument 2 goes through CheckLuaTable and is passed to Create along with the
                // function, which supports callbacks written as methods on a table.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            // One return value: the delegate pushed by whichever branch ran.
            return 1;
        }
        catch (System.Exception e) {
            // Any C# exception raised while checking arguments or building the delegate goes to
            // toluaL_exception. Its return value is returned to Lua, so the exception does not
            // leave a method that native code called.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same two-form contract as the UnityAction factory, producing a Camera.CameraCallback that
    /// Lua reaches as UnityEngine.Camera.CameraCallback.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Camera_CameraCallback(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds an Application.AdvertisingIdentifierCallback from a Lua function. When a second
    /// argument is present it is never skipped; it always goes through CheckLuaTable.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Wraps a Lua function as Application.LowMemoryCallback. Only the type argument of
    /// DelegateTraits differs from the sibling factories, so that type alone fixes the delegate's
    /// signature.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_LowMemoryCallback(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for Application.LogCallback, exposed as UnityEngine.Application.LogCallback. The
    /// pushed value is a C# delegate object, which Lua can pass to any C# member that expects this
    /// type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Application_LogCallback(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces an AudioClip.PCMReaderCallback. What the callback does with its arguments is up to
    /// the Lua function; this method only validates, builds and pushes the delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Second AudioClip factory, registered beside PCMReaderCallback under UnityEngine.AudioClip.
    /// Only the delegate type differs from the other factories.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds a LuaFramework.AssetLoadCallbck. Unlike the other factories, it is registered
    /// directly in LuaFramework alongside that module's wrapped classes.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaFramework_AssetLoadCallbck(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<LuaFramework.AssetLoadCallbck>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<LuaFramework.AssetLoadCallbck>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Parameterless System.Action from a Lua function, reached as System.Action. If a self table
    /// is given, it is bound with the function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Generic delegate case: the Lua name Predicate_int maps to System.Predicate&lt;int&gt;, so
    /// each closed generic type needs its own factory like this one.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Predicate_int(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Predicate<int>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Predicate<int>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds System.Action&lt;int&gt;. This is a separate factory from System.Action, because
    /// DelegateTraits is instantiated once per delegate type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_int(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<int>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<int>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// System.Comparison&lt;int&gt; factory, usable wherever C# expects a comparison over ints. The
    /// Lua function decides the ordering.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Comparison_int(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Comparison<int>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Comparison<int>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// System.Func&lt;int, int&gt;: both type arguments appear in the Lua name, in order, joined by
    /// underscores.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_int_int(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Func<int, int>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Func<int, int>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// System.Func&lt;bool&gt; factory. This delegate returns a value, unlike the Action factories,
    /// but it handles arguments the same way.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_bool(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Func<bool>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Func<bool>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// System.Action&lt;UnityEngine.AsyncOperation&gt;. The namespaced type argument appears in the
    /// Lua name with its dot replaced by an underscore.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_AsyncOperation(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// System.Comparison&lt;UnityEngine.Transform&gt; factory, registered as
    /// Comparison_UnityEngine_Transform inside the System module.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Comparison_UnityEngine_Transform(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Transform>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Transform>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// System.Action&lt;NotiData&gt;. NotiData is written without a namespace, so it resolves from
    /// this file's scope.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_NotiData(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<NotiData>>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<NotiData>>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// First of three UIPanel delegate factories, reached as UIPanel.OnGeometryUpdated through the
    /// module Bind opens for them.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIPanel_OnGeometryUpdated(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIPanel.OnGeometryUpdated>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIPanel.OnGeometryUpdated>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds UIPanel.OnClippingMoved. A Lua caller passes the handler and, for a method on a
    /// table, that table as the second argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIPanel_OnClippingMoved(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIPanel.OnClippingMoved>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIPanel.OnClippingMoved>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// UIPanel.OnCreateMaterial factory, the last of the UIPanel group.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIPanel_OnCreateMaterial(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIPanel.OnCreateMaterial>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIPanel.OnCreateMaterial>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for UIDrawCall.OnCreateDrawCall. Bind registers no UIDrawCall Wrap, only this module
    /// with its two delegate factories.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIDrawCall_OnCreateDrawCall(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIDrawCall.OnCreateDrawCall>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIDrawCall.OnCreateDrawCall>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Second UIDrawCall factory, producing UIDrawCall.OnRenderCallback.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIDrawCall_OnRenderCallback(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIDrawCall.OnRenderCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIDrawCall.OnRenderCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds UILabel.ModifierFunc, reached through a module named like the UILabel type that Bind
    /// wraps in the root.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UILabel_ModifierFunc(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UILabel.ModifierFunc>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UILabel.ModifierFunc>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// First of three UIWidget factories; turns a Lua function into UIWidget.OnDimensionsChanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIWidget_OnDimensionsChanged(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIWidget.OnDimensionsChanged>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIWidget.OnDimensionsChanged>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// UIWidget.OnPostFillCallback factory, with the same one-or-two-argument rule as the rest.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIWidget_OnPostFillCallback(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIWidget.OnPostFillCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIWidget.OnPostFillCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// UIWidget.HitCheck from a Lua function. Any value this delegate type expects back has to come
    /// from the Lua function, since nothing here adapts it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIWidget_HitCheck(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIWidget.HitCheck>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIWidget.HitCheck>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// UIGrid.OnReposition factory, the only entry in its UIGrid module.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIGrid_OnReposition(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIGrid.OnReposition>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIGrid.OnReposition>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// UIWrapContent.OnInitializeItem factory, the only entry in the UIWrapContent module.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIWrapContent_OnInitializeItem(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIWrapContent.OnInitializeItem>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<UIWrapContent.OnInitializeItem>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds DG.Tweening.TweenCallback. It is the only factory registered two modules deep.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DG_Tweening_TweenCallback(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1) {
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Create(func);
                LuaInterface.ToLua.Push(L, arg0);
            } else {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Create(func, self);
                LuaInterface.ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Loader for the UnityEngine.MeshRenderer preload entry; it runs when Lua asks for that name,
    /// not during Bind. It gets the managed LuaState back from the native pointer, registers the
    /// MeshRenderer Wrap into UnityEngine, looks up the type's metatable reference and passes it to
    /// EndPreModule. The 1 returned is the single result Lua receives from the loader.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_MeshRenderer(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            // BeginPreModule names the target module, so the Wrap's members land under
            // UnityEngine.
            state.BeginPreModule("UnityEngine");
            UnityEngine_MeshRendererWrap.Register(state);
            int metatable = state.GetMetaReference(typeof(UnityEngine.MeshRenderer));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e) {
            // A failure during registration reaches Lua through toluaL_exception, the same path
            // the delegate factories use.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same loader shape for BoxCollider. GetMetaReference gets the same type that Bind passes to
    /// AddPreLoad for this entry.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_BoxCollider(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_BoxColliderWrap.Register(state);
            int metatable = state.GetMetaReference(typeof(UnityEngine.BoxCollider));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Loader for the BlendWeights entry. As with the other loaders, this Wrap's Register call
    /// happens only here, never in Bind.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_BlendWeights(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_BlendWeightsWrap.Register(state);
            int metatable = state.GetMetaReference(typeof(UnityEngine.BlendWeights));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Last preload loader, for RenderTexture. Adding another preloaded type takes an AddPreLoad
    /// line in Bind plus a loader of this shape.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LuaOpen_UnityEngine_RenderTexture(System.IntPtr L) {
        try {
            LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_RenderTextureWrap.Register(state);
            int metatable = state.GetMetaReference(typeof(UnityEngine.RenderTexture));
            state.EndPreModule(L, metatable);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
