// Stand-in for tolua's LuaFunction, LuaTable, LuaException and DelegateTraits (the tolua runtime is
// not to be had here). A LuaFunction or LuaTable holds its Lua value in the registry, so it stays
// usable after the script that made it has returned; DelegateTraits builds real delegates over it.
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace LuaInterface
{
	public abstract class LuaBaseRef
	{
		internal readonly LuaState state;
		internal readonly int reference;

		internal LuaBaseRef(LuaState state, int reference)
		{
			this.state = state;
			this.reference = reference;
		}
	}

	public class LuaTable : LuaBaseRef
	{
		internal LuaTable(LuaState state, int reference) : base(state, reference)
		{
		}
	}

	public class LuaFunction : LuaBaseRef
	{
		internal LuaFunction(LuaState state, int reference) : base(state, reference)
		{
		}

		// Calls the function through pcall; a Lua error comes back as a LuaException.
		public object[] Call(params object[] args)
		{
			IntPtr L = state.Handle;
			int top = LuaDLL.lua_gettop(L);
			if (!LuaDLL.Of(L).CheckStack(args.Length + 1)) throw new LuaException("stack overflow");
			ToLua.Push(L, this);
			foreach (object arg in args) ToLua.Push(L, arg);
			return state.PCall(top, args.Length);
		}

		// What a delegate from DelegateTraits runs: self first when given, the result as returnType.
		public object Invoke(LuaTable self, Type returnType, object[] args)
		{
			if (self != null) args = Prepend(self, args);
			object[] results = Call(args);
			if (returnType == typeof(void)) return null;
			return ToLua.ChangeType(results.Length > 0 ? results[0] : null, returnType);
		}

		static object[] Prepend(object first, object[] rest)
		{
			object[] all = new object[rest.Length + 1];
			all[0] = first;
			rest.CopyTo(all, 1);
			return all;
		}
	}

	public class LuaException : Exception
	{
		public LuaException(string message) : base(message)
		{
		}
	}

	public static class DelegateTraits<T> where T : Delegate
	{
		public static Delegate Create(LuaFunction func, LuaTable self = null)
		{
			MethodInfo invoke = typeof(T).GetMethod("Invoke");
			ParameterExpression[] parameters = Array.ConvertAll(invoke.GetParameters(), p => Expression.Parameter(p.ParameterType, p.Name));
			Expression args = Expression.NewArrayInit(typeof(object), Array.ConvertAll(parameters, p => (Expression)Expression.Convert(p, typeof(object))));
			Expression body = Expression.Call(Expression.Constant(func), typeof(LuaFunction).GetMethod("Invoke"),
				Expression.Constant(self, typeof(LuaTable)), Expression.Constant(invoke.ReturnType), args);
			if (invoke.ReturnType != typeof(void)) body = Expression.Convert(body, invoke.ReturnType);
			return Expression.Lambda<T>(body, parameters).Compile();
		}
	}
}
