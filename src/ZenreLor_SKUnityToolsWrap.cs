/*
 * Connects the static helper class ZenreLor.SKUnityTools to a Lua state through the tolua runtime.
 * Register must run on a LuaState before scripts can call anything, and it builds a table of C
 * functions plus the KBSIZE constant. After that, each Lua call lands in one private wrapper,
 * which validates the stack, picks an overload and forwards to SKUnityTools. Where overloads share
 * an argument count, the wrapper tries TypeChecker tests in a fixed order and takes the first that
 * passes. Managed exceptions never leave a wrapper: each one catches them and converts them into a
 * Lua error. The class holds no fields, so any state shared between calls lives in SKUnityTools.
 */
using System;
using LuaInterface;
using ZenreLor;

/// <summary>
/// Exposes ZenreLor.SKUnityTools to Lua as the static table "SKUnityTools". Each wrapper reads
/// its arguments from the Lua stack, calls the matching C# method and returns how many values it
/// pushed back.
/// </summary>
public class ZenreLor_SKUnityToolsWrap
{
	/// <summary>
	/// Every RegFunction and RegConstant call sits between BeginStaticLibs and EndStaticLibs, so
	/// each one is added to the table that BeginStaticLibs opened. The string given to each
	/// registration is the name Lua scripts call, so renaming an entry here breaks scripts that use
	/// the old name, even when the C# method is unchanged.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SKUnityTools");
		L.RegFunction("createGameObject", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.createGameObject));
		L.RegFunction("addComponent", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.addComponent));
		L.RegFunction("tryAddComponent", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.tryAddComponent));
		L.RegFunction("dontDestroyOnLoad", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.dontDestroyOnLoad));
		L.RegFunction("instantiate", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.instantiate));
		L.RegFunction("deleteObject", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.deleteObject));
		L.RegFunction("deleteChildObjects", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.deleteChildObjects));
		L.RegFunction("deleteObjImmediate", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.deleteObjImmediate));
		L.RegFunction("toInitTransform", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.toInitTransform));
		L.RegFunction("setTransformParent", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.setTransformParent));
		L.RegFunction("clearTransformParent", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.clearTransformParent));
		L.RegFunction("getTransform", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getTransform));
		L.RegFunction("getObject", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getObject));
		L.RegFunction("getComponent", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getComponent));
		L.RegFunction("findComponent", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.findComponent));
		L.RegFunction("findComponents", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.findComponents));
		L.RegFunction("findGameObject", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.findGameObject));
		L.RegFunction("getRenderers", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getRenderers));
		L.RegFunction("getComponentsInChild", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getComponentsInChild));
		L.RegFunction("getComponentInChild", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getComponentInChild));
		L.RegFunction("random", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.random));
		L.RegFunction("randomFloat", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.randomFloat));
		L.RegFunction("randomInt", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.randomInt));
		L.RegFunction("setLayer", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.setLayer));
		L.RegFunction("scaleAnimation", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.scaleAnimation));
		L.RegFunction("hasData", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.hasData));
		L.RegFunction("setDataStr", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.setDataStr));
		L.RegFunction("setDataInt", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.setDataInt));
		L.RegFunction("setDataFloat", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.setDataFloat));
		L.RegFunction("saveData", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.saveData));
		L.RegFunction("getDataStr", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getDataStr));
		L.RegFunction("getDataInt", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getDataInt));
		L.RegFunction("getDataFloat", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getDataFloat));
		L.RegFunction("getTotalAllocatedMemory", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getTotalAllocatedMemory));
		L.RegFunction("getTotalReservedMemory", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getTotalReservedMemory));
		L.RegFunction("getTotalUnusedReservedMemory", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getTotalUnusedReservedMemory));
		L.RegFunction("setFogEnabled", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.setFogEnabled));
		L.RegFunction("sampleNavMeshPosition", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.sampleNavMeshPosition));
		L.RegFunction("isVector3Zero", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.isVector3Zero));
		L.RegFunction("getAnimationClip", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getAnimationClip));
		L.RegFunction("addOnlyComponent", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.addOnlyComponent));
		L.RegFunction("navMeshToMeshCollider", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.navMeshToMeshCollider));
		L.RegFunction("getSystemTimeString", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getSystemTimeString));
		L.RegFunction("gc", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.gc));
		L.RegFunction("reimportShader", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.reimportShader));
		L.RegFunction("beginCombineMesh", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.beginCombineMesh));
		L.RegFunction("addCombineMesh", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.addCombineMesh));
		L.RegFunction("endCombineMesh", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.endCombineMesh));
		L.RegFunction("unloadAsset", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.unloadAsset));
		L.RegFunction("setRenderQueue", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.setRenderQueue));
		// The constant is registered by value, so Lua sees the number KBSIZE held at the moment
		// Register ran, not a live link to the field.
		L.RegConstant("KBSIZE", SKUnityTools.KBSIZE);
		// Pairs with BeginStaticLibs above and must follow the last registration.
		L.EndStaticLibs();
	}

	/// <summary>
	/// Accepts four Lua call forms: no arguments, one boolean, one string, or a string and a
	/// boolean. Example: createGameObject("Hero") fails the boolean test, passes the string test
	/// and calls createGameObject("Hero", false).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int createGameObject(IntPtr L)
	{
		int result;
		try
		{
			// A called C function starts with only its own arguments on the Lua stack, so
			// lua_gettop is the argument count.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				UnityEngine.GameObject o = SKUnityTools.createGameObject(false);
				ToLua.PushSealed<UnityEngine.GameObject>(L, o);
				result = 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				// The boolean type was confirmed just above, so lua_toboolean reads the value
				// directly without a second check.
				bool active = LuaDLL.lua_toboolean(L, 1);
				UnityEngine.GameObject o = SKUnityTools.createGameObject(active);
				ToLua.PushSealed<UnityEngine.GameObject>(L, o);
				result = 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				// A lone name is paired with false for the flag, the same value the no-argument
				// form passes.
				string name = ToLua.ToString(L, 1);
				UnityEngine.GameObject o = SKUnityTools.createGameObject(name, false);
				ToLua.PushSealed<UnityEngine.GameObject>(L, o);
				result = 1;
			}
			else if (count == 2)
			{
				// The two-argument form is not type-tested beforehand, so these Check calls raise
				// a Lua error if slot 1 is not a string or slot 2 is not a boolean.
				string name = ToLua.CheckString(L, 1);
				bool active = LuaDLL.luaL_checkboolean(L, 2);
				UnityEngine.GameObject o = SKUnityTools.createGameObject(name, active);
				ToLua.PushSealed<UnityEngine.GameObject>(L, o);
				result = 1;
			}
			else
			{
				// Any other count, or a single argument that is neither boolean nor string such as
				// createGameObject(5), ends here with a Lua error naming the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.createGameObject");
			}
		}
		catch (Exception e)
		{
			// Turns the managed exception into a Lua error; every wrapper below ends with the same
			// catch, so no exception crosses back into the native caller.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes exactly a GameObject and a type object from Lua. The returned component goes out
	/// through ToLua.Push, which takes the Lua type from the object it is given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addComponent(IntPtr L)
	{
		int result;
		try
		{
			// Raises a Lua error unless exactly two arguments were passed; no alternative forms
			// are tried.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			Type monoType = ToLua.CheckMonoType(L, 2);
			UnityEngine.Component obj = SKUnityTools.addComponent(go, monoType);
			ToLua.Push(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads its arguments exactly as addComponent does; the only difference between the two
	/// wrappers is which SKUnityTools method receives them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int tryAddComponent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			Type monoType = ToLua.CheckMonoType(L, 2);
			UnityEngine.Component obj = SKUnityTools.tryAddComponent(go, monoType);
			ToLua.Push(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Two single-argument forms are tested in order and the first whose TypeChecker test passes is
	/// used. Nothing is pushed back, so the wrapper returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dontDestroyOnLoad(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1 && TypeChecker.CheckTypes<UnityEngine.Object>(L, 1))
			{
				// ToObject suffices here because the TypeChecker test above already confirmed the
				// type.
				UnityEngine.Object target = (UnityEngine.Object)ToLua.ToObject(L, 1);
				SKUnityTools.dontDestroyOnLoad(target);
				result = 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<UnityEngine.GameObject>(L, 1))
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				SKUnityTools.dontDestroyOnLoad(go);
				result = 0;
			}
			else
			{
				// A wrong argument count, or a single value that fails both type tests, reaches
				// this Lua error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.dontDestroyOnLoad");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Chooses the overload by argument count alone: 1 is the source, 2 adds a name, 3 is source,
	/// position and rotation, 4 is source, name, position and rotation. Example:
	/// instantiate(prefab, "Enemy") has two arguments and calls instantiate(srcObj, name).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int instantiate(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				UnityEngine.Object srcObj = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				UnityEngine.Object o = SKUnityTools.instantiate(srcObj);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (count == 2)
			{
				UnityEngine.Object srcObj = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				string name = ToLua.CheckString(L, 2);
				UnityEngine.Object o = SKUnityTools.instantiate(srcObj, name);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (count == 3)
			{
				UnityEngine.Object srcObj = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				// Position and rotation are read with To calls rather than Check calls, so unlike
				// the source object they get no type check in this wrapper.
				UnityEngine.Vector3 position = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation = ToLua.ToQuaternion(L, 3);
				UnityEngine.Object o = SKUnityTools.instantiate(srcObj, position, rotation);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (count == 4)
			{
				UnityEngine.Object srcObj = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				string name = ToLua.CheckString(L, 2);
				// In the four-argument form the name occupies slot 2, shifting position and
				// rotation to slots 3 and 4.
				UnityEngine.Vector3 position = ToLua.ToVector3(L, 3);
				UnityEngine.Quaternion rotation = ToLua.ToQuaternion(L, 4);
				UnityEngine.Object o = SKUnityTools.instantiate(srcObj, name, position, rotation);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.instantiate");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes exactly one UnityEngine.Object and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int deleteObject(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
			SKUnityTools.deleteObject(obj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The parent may be a GameObject or a Transform; the GameObject test runs first, and each
	/// branch calls the matching C# overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int deleteChildObjects(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1 && TypeChecker.CheckTypes<UnityEngine.GameObject>(L, 1))
			{
				UnityEngine.GameObject parent = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				SKUnityTools.deleteChildObjects(parent);
				result = 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<UnityEngine.Transform>(L, 1))
			{
				UnityEngine.Transform parent = (UnityEngine.Transform)ToLua.ToObject(L, 1);
				SKUnityTools.deleteChildObjects(parent);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.deleteChildObjects");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// With one argument the one-parameter C# overload is called, so whatever default it applies
	/// for children stays in SKUnityTools.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int deleteObjImmediate(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				UnityEngine.Object go = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				SKUnityTools.deleteObjImmediate(go);
				result = 0;
			}
			else if (count == 2)
			{
				UnityEngine.Object go = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				// The optional second argument must be a real Lua boolean; luaL_checkboolean
				// raises an error for anything else.
				bool includeChildren = LuaDLL.luaL_checkboolean(L, 2);
				SKUnityTools.deleteObjImmediate(go, includeChildren);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.deleteObjImmediate");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes exactly one Transform, type-checked, and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int toInitTransform(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform localTransform = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			SKUnityTools.toInitTransform(localTransform);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Argument order matters: slot 1 is the Transform being moved and slot 2 the new parent; both
	/// are type-checked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setTransformParent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform updateTransform = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			UnityEngine.Transform parent = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			SKUnityTools.setTransformParent(updateTransform, parent);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes one checked Transform and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int clearTransformParent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform updateTransform = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			SKUnityTools.clearTransformParent(updateTransform);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Both forms take two arguments, a root and a path string. CheckTypes starting at slot 1 tests
	/// the types of both slots together. Example: getTransform(someTransform, "x") fails the
	/// GameObject test and takes the Transform branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getTransform(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GameObject, string>(L, 1))
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string path = ToLua.ToString(L, 2);
				UnityEngine.Transform obj = SKUnityTools.getTransform(go, path);
				ToLua.Push(L, obj);
				result = 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Transform, string>(L, 1))
			{
				UnityEngine.Transform trans = (UnityEngine.Transform)ToLua.ToObject(L, 1);
				string path = ToLua.ToString(L, 2);
				UnityEngine.Transform obj = SKUnityTools.getTransform(trans, path);
				ToLua.Push(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.getTransform");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Dispatches like getTransform, but the result is a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getObject(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GameObject, string>(L, 1))
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string path = ToLua.ToString(L, 2);
				UnityEngine.GameObject o = SKUnityTools.getObject(go, path);
				// PushSealed is used because GameObject is a sealed class, so the Lua type is
				// known without inspecting the returned object.
				ToLua.PushSealed<UnityEngine.GameObject>(L, o);
				result = 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Transform, string>(L, 1))
			{
				UnityEngine.Transform trans = (UnityEngine.Transform)ToLua.ToObject(L, 1);
				string path = ToLua.ToString(L, 2);
				UnityEngine.GameObject o = SKUnityTools.getObject(trans, path);
				ToLua.PushSealed<UnityEngine.GameObject>(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.getObject");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Three arguments: a root, a path string and the component type given as a string name, unlike
	/// addComponent, which takes a type object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getComponent(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3 && TypeChecker.CheckTypes<UnityEngine.GameObject, string, string>(L, 1))
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string path = ToLua.ToString(L, 2);
				string typeName = ToLua.ToString(L, 3);
				UnityEngine.Component obj = SKUnityTools.getComponent(go, path, typeName);
				ToLua.Push(L, obj);
				result = 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Transform, string, string>(L, 1))
			{
				UnityEngine.Transform trans = (UnityEngine.Transform)ToLua.ToObject(L, 1);
				string path = ToLua.ToString(L, 2);
				string typeName = ToLua.ToString(L, 3);
				UnityEngine.Component obj = SKUnityTools.getComponent(trans, path, typeName);
				ToLua.Push(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.getComponent");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// One type argument; the single result is pushed as a UnityEngine.Object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int findComponent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Type monoType = ToLua.CheckMonoType(L, 1);
			UnityEngine.Object obj = SKUnityTools.findComponent(monoType);
			ToLua.Push(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The whole array is pushed as one Lua value, so the wrapper returns 1 whatever the array's
	/// length.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int findComponents(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Type monoType = ToLua.CheckMonoType(L, 1);
			UnityEngine.Object[] os = SKUnityTools.findComponents(monoType);
			ToLua.Push(L, os);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes one checked string and pushes the GameObject result with PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int findGameObject(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string path = ToLua.CheckString(L, 1);
			UnityEngine.GameObject o = SKUnityTools.findGameObject(path);
			ToLua.PushSealed<UnityEngine.GameObject>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes one GameObject; the renderer array comes back as a single Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getRenderers(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			UnityEngine.Renderer[] os = SKUnityTools.getRenderers(go);
			ToLua.Push(L, os);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Three arguments: a GameObject or Transform root, a type and a boolean. Here the type is
	/// verified by CheckTypes and read with ToObject, rather than through CheckMonoType as in
	/// addComponent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getComponentsInChild(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3 && TypeChecker.CheckTypes<UnityEngine.GameObject, Type, bool>(L, 1))
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				Type monoType = (Type)ToLua.ToObject(L, 2);
				// The boolean in slot 3 was confirmed by CheckTypes, so lua_toboolean reads it
				// directly.
				bool includeInactive = LuaDLL.lua_toboolean(L, 3);
				UnityEngine.Component[] os = SKUnityTools.getComponentsInChild(go, monoType, includeInactive);
				ToLua.Push(L, os);
				result = 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Transform, Type, bool>(L, 1))
			{
				UnityEngine.Transform go = (UnityEngine.Transform)ToLua.ToObject(L, 1);
				Type monoType = (Type)ToLua.ToObject(L, 2);
				bool includeInactive = LuaDLL.lua_toboolean(L, 3);
				UnityEngine.Component[] os = SKUnityTools.getComponentsInChild(go, monoType, includeInactive);
				ToLua.Push(L, os);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.getComponentsInChild");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Only a GameObject root is accepted, and no includeInactive flag is passed on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getComponentInChild(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			Type monoType = ToLua.CheckMonoType(L, 2);
			UnityEngine.Component obj = SKUnityTools.getComponentInChild(go, monoType);
			ToLua.Push(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Example: random(1, 6) passes two Lua integers and gets an integer back; random(0, 0.5) fails
	/// the integer test, takes the float overload and gets a number back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int random(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Both overloads take two numbers: two Lua integers get the int one, other numbers the
			// float one.
			if (count == 2 && LuaDLL.lua_isinteger(L, 1) && LuaDLL.lua_isinteger(L, 2))
			{
				// lua_tonumber returns a double; for integer values within int range the cast to
				// int is exact.
				int min = (int)LuaDLL.lua_tonumber(L, 1);
				int max = (int)LuaDLL.lua_tonumber(L, 2);
				int i = SKUnityTools.random(min, max);
				LuaDLL.lua_pushinteger(L, i);
				result = 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<float, float>(L, 1))
			{
				// Narrowing to float keeps about seven significant digits, so a value like 0.1
				// becomes the nearest float before SKUnityTools sees it.
				float min = (float)LuaDLL.lua_tonumber(L, 1);
				float max = (float)LuaDLL.lua_tonumber(L, 2);
				float f = SKUnityTools.random(min, max);
				LuaDLL.lua_pushnumber(L, (double)f);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.random");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Unlike random, this always uses floats: randomFloat(1, 6) passes 1f and 6f and pushes a
	/// number even though both inputs are integers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int randomFloat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			float min = (float)LuaDLL.luaL_checknumber(L, 1);
			float max = (float)LuaDLL.luaL_checknumber(L, 2);
			float f = SKUnityTools.randomFloat(min, max);
			LuaDLL.lua_pushnumber(L, (double)f);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int randomInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The double-to-int cast truncates toward zero: randomInt(1.9, 5.9) passes 1 and 5,
			// and -1.5 would become -1.
			int min = (int)LuaDLL.luaL_checknumber(L, 1);
			int max = (int)LuaDLL.luaL_checknumber(L, 2);
			int i = SKUnityTools.randomInt(min, max);
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes a GameObject and a layer number; the number is truncated toward zero like the integer
	/// arguments of randomInt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setLayer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			int layer = (int)LuaDLL.luaL_checknumber(L, 2);
			SKUnityTools.setLayer(go, layer);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes an Animation component and a speed factor narrowed from double to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int scaleAnimation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Animation animation = (UnityEngine.Animation)ToLua.CheckObject(L, 1, typeof(UnityEngine.Animation));
			float scaleSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			SKUnityTools.scaleAnimation(animation, scaleSpeed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes one checked string key and pushes the answer as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int hasData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string key = ToLua.CheckString(L, 1);
			bool b = SKUnityTools.hasData(key);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Both key and value must be Lua strings; nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDataStr(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string key = ToLua.CheckString(L, 1);
			string value = ToLua.CheckString(L, 2);
			SKUnityTools.setDataStr(key, value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The value is truncated toward zero before storing, so setDataInt("k", 3.8) stores 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDataInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string key = ToLua.CheckString(L, 1);
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			SKUnityTools.setDataInt(key, value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The value is narrowed to float before storing, so it keeps about seven significant digits.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDataFloat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string key = ToLua.CheckString(L, 1);
			float value = (float)LuaDLL.luaL_checknumber(L, 2);
			SKUnityTools.setDataFloat(key, value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments; passing any raises a Lua error through CheckArgsCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int saveData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			SKUnityTools.saveData();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The string from SKUnityTools is pushed with lua_pushstring as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDataStr(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string key = ToLua.CheckString(L, 1);
			string dataStr = SKUnityTools.getDataStr(key);
			LuaDLL.lua_pushstring(L, dataStr);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The int result is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDataInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string key = ToLua.CheckString(L, 1);
			int dataInt = SKUnityTools.getDataInt(key);
			LuaDLL.lua_pushinteger(L, dataInt);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The float is widened to double exactly, but the value Lua sees is the float-rounded one: a
	/// stored 0.1 comes back as about 0.100000001490116.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDataFloat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string key = ToLua.CheckString(L, 1);
			float dataFloat = SKUnityTools.getDataFloat(key);
			LuaDLL.lua_pushnumber(L, (double)dataFloat);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The long is pushed with tolua_pushint64 rather than lua_pushnumber, so counts above 2^53
	/// keep every bit instead of being rounded through a double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getTotalAllocatedMemory(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			long totalAllocatedMemory = SKUnityTools.getTotalAllocatedMemory();
			LuaDLL.tolua_pushint64(L, totalAllocatedMemory);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same pattern as getTotalAllocatedMemory: no arguments and a 64-bit result pushed through
	/// tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getTotalReservedMemory(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			long totalReservedMemory = SKUnityTools.getTotalReservedMemory();
			LuaDLL.tolua_pushint64(L, totalReservedMemory);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same pattern again, for the third memory figure.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getTotalUnusedReservedMemory(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			long totalUnusedReservedMemory = SKUnityTools.getTotalUnusedReservedMemory();
			LuaDLL.tolua_pushint64(L, totalUnusedReservedMemory);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Requires a real Lua boolean; a number or nil raises an error rather than being coerced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setFogEnabled(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool isOpen = LuaDLL.luaL_checkboolean(L, 1);
			SKUnityTools.setFogEnabled(isOpen);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Missing arguments are filled in here, not in SKUnityTools: maxDistance defaults to 1000 and
	/// areaMask to -1, which has every bit set. Example: sampleNavMeshPosition(pos) calls (pos,
	/// 1000f, -1), and sampleNavMeshPosition(pos, 5) calls (pos, 5f, -1).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sampleNavMeshPosition(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				UnityEngine.Vector3 position = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 v = SKUnityTools.sampleNavMeshPosition(position, 1000f, -1);
				ToLua.Push(L, v);
				result = 1;
			}
			else if (count == 2)
			{
				UnityEngine.Vector3 position = ToLua.ToVector3(L, 1);
				float maxDistance = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 v = SKUnityTools.sampleNavMeshPosition(position, maxDistance, -1);
				ToLua.Push(L, v);
				result = 1;
			}
			else if (count == 3)
			{
				UnityEngine.Vector3 position = ToLua.ToVector3(L, 1);
				float maxDistance = (float)LuaDLL.luaL_checknumber(L, 2);
				// The mask is truncated toward zero to an int before it is passed on.
				int areaMask = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 v = SKUnityTools.sampleNavMeshPosition(position, maxDistance, areaMask);
				ToLua.Push(L, v);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.sampleNavMeshPosition");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes one vector, read with ToVector3 without a type check, and pushes the answer as a Lua
	/// boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isVector3Zero(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector3 v = ToLua.ToVector3(L, 1);
			bool b = SKUnityTools.isVector3Zero(v);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes an Animation or an Animator plus a state name; the Animation test runs first. The clip
	/// is pushed with PushSealed because AnimationClip is a sealed class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getAnimationClip(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Animation, string>(L, 1))
			{
				UnityEngine.Animation animation = (UnityEngine.Animation)ToLua.ToObject(L, 1);
				string stateName = ToLua.ToString(L, 2);
				UnityEngine.AnimationClip o = SKUnityTools.getAnimationClip(animation, stateName);
				ToLua.PushSealed<UnityEngine.AnimationClip>(L, o);
				result = 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Animator, string>(L, 1))
			{
				UnityEngine.Animator animator = (UnityEngine.Animator)ToLua.ToObject(L, 1);
				string stateName = ToLua.ToString(L, 2);
				UnityEngine.AnimationClip o = SKUnityTools.getAnimationClip(animator, stateName);
				ToLua.PushSealed<UnityEngine.AnimationClip>(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.getAnimationClip");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads its arguments exactly as addComponent does; only the SKUnityTools method called
	/// differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addOnlyComponent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			Type monoType = ToLua.CheckMonoType(L, 2);
			UnityEngine.Component o = SKUnityTools.addOnlyComponent(go, monoType);
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments; the collider is pushed with ToLua.Push, which takes the Lua type from
	/// the returned object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int navMeshToMeshCollider(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.Collider collider = SKUnityTools.navMeshToMeshCollider();
			ToLua.Push(L, collider);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and pushes the returned string as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getSystemTimeString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string systemTimeString = SKUnityTools.getSystemTimeString();
			LuaDLL.lua_pushstring(L, systemTimeString);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and forwards the call; nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int gc(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			SKUnityTools.gc();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int reimportShader(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			SKUnityTools.reimportShader();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// These three combine wrappers keep no state of their own, so whatever is gathered between the
	/// begin, add and end calls is held inside SKUnityTools.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int beginCombineMesh(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			SKUnityTools.beginCombineMesh();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Slot 1 must be a Mesh and slot 2 a Transform; both are type-checked before forwarding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addCombineMesh(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
			UnityEngine.Transform trans = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			SKUnityTools.addCombineMesh(mesh, trans);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int endCombineMesh(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The CombineInstance array is pushed as one Lua value, so the wrapper returns 1
			// whatever its length.
			UnityEngine.CombineInstance[] os = SKUnityTools.endCombineMesh();
			ToLua.Push(L, os);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes exactly one UnityEngine.Object and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int unloadAsset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Object target = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
			SKUnityTools.unloadAsset(target);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes a GameObject and a queue number truncated toward zero to an int; nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setRenderQueue(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			int queue = (int)LuaDLL.luaL_checknumber(L, 2);
			SKUnityTools.setRenderQueue(go, queue);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
