/*
 * Finds Lua script source for the Lua runtime and relays messages to an SKLua component. init
 * creates the app object if gameInit has not set one, loads a default asset bundle and adds SKLua
 * to that object; until then postMessage does nothing. readFile looks in the search folders,
 * newest first, and then in the loaded bundles, newest first. In editor mode no bundle loads, but
 * adding one still succeeds, so only the folders are searched.
 */
using System.Collections.Generic;
using System.IO;
using ZenreLor;
using UnityEngine;
using LuaInterface;

namespace XYFramework
{
		public class XYScripts : SKModule, ISKScripts
		{

				protected class SearchingBundle
				{
						public string name;
						public AssetBundle bundle;
						public SearchingBundle (string n, AssetBundle b)
						{
								name = n;
								bundle = b;
						}
				}

				private const string LUA_LASTNAME = ".lua";
				private SKLua mScript;

				protected List<SearchingBundle> mSearchingBundles = new List<SearchingBundle> ();
				protected List<string> mSearchingPath = new List<string> ();

				public XYScripts ()
				{
				}

				public virtual object[] doFile (string path)
				{
						return SKLua.DoFile (path);
				}

				public virtual object[] doString (string content)
				{
						return SKLua.DoString (content, "LuaState.cs");
				}

				public virtual void postMessage (params object[] obj)
				{
						if (mScript != null) {
								mScript.postMessage (obj);
						}
				}

				public virtual bool init (string deafultBunld)
				{
						if (XYApp.appGameObject == null) {
								XYApp.appGameObject = new GameObject ("SKAppObject");
								if (Application.isPlaying) {
										GameObject.DontDestroyOnLoad (XYApp.appGameObject);
								}
						}

						// On failure init returns before SKLua is added, leaving mScript null.
						if (!addSearchingBundle (deafultBunld)) {
								SKLog.LogError ("lua资源初始化失败!!", SKLog.LogType.SCRIPT);
								return false;
						}
		 
						mScript = XYApp.appGameObject.AddComponent<SKLua> ();

						return true;
				}

				/// <summary>
				/// Returns null when there is no main Lua state or the path names no table.
				/// </summary>
				public LuaTable getTable (string fullPath)
				{
						LuaState mainState = LuaClient.GetMainState ();
						if (mainState == null) {
								return null;
						}
						LuaTable table = mainState.GetTable (fullPath, true);
						if (table == null) {
								return null;
						}
						return table;

				}

				public LuaFunction getFunction (string fullPath)
				{
						LuaState mainState = LuaClient.GetMainState ();
						if (mainState == null) {
								return null;
						}
						LuaFunction function = mainState.GetFunction (fullPath, true);
						if (function == null) {
								return null;
						}
						return function;
				}

				public virtual bool reload ()
				{
						// Unload(true) also destroys assets already loaded from the old bundle
						// before the same file is loaded again.
						foreach (SearchingBundle it in mSearchingBundles) {
								it.bundle.Unload (true);
								it.bundle = loadAssetBundle (it.name);
						}
						// A bundle that no longer loads leaves the search, as addSearchingBundle never adds one.
						return mSearchingBundles.RemoveAll (it => it.bundle == null) == 0;
				}

				public void clear ()
				{
						//强制回收lua脚本
						SKLua.callMethod (mRemoveFunction, getTable ());

						foreach (SearchingBundle it in mSearchingBundles) {
								it.bundle.Unload (true);
						}
						mSearchingBundles.Clear ();
				}

				protected byte[] searchingLuaInAssetBundle (string fileName)
				{
						// A request for "UI/Main" becomes "UI/Main.lua" in readFile and then the
						// asset name "ui_main.lua.bytes" here.
						fileName = fileName.ToLower ();
						fileName = fileName.Replace ('/', '_'); //去掉消耗，改成转换 move consumption
						byte[] ret = null;

						fileName += ".bytes";
			
						// Searches the last added bundle first; addSearchingBundle with head true
						// inserts at index 0, which is searched last.
						for (int i = mSearchingBundles.Count - 1; i >= 0; --i) {
								if (SKConfig.isDebugAssets) {
										SKLog.Log ("查找bundle ->" + mSearchingBundles [i].name + "  读取文件:  " + fileName, SKLog.LogType.LOG);
								}
				
								TextAsset textAsset = mSearchingBundles [i].bundle.LoadAsset<TextAsset> (fileName);
								if (textAsset != null) {
										ret = textAsset.bytes;
										// release temporary bytes
										Resources.UnloadAsset (textAsset);
										break;
								}
						}
						
						return ret;
				}

				/// <summary>
				/// Looks in persistentDataPath first. On Android a missing file is loaded from
				/// inside the package via dataPath plus "!assets/", with no existence check;
				/// elsewhere it comes from streamingAssetsPath if the file exists there. Returns
				/// null when nothing loads.
				/// </summary>
				protected AssetBundle loadAssetBundle (string bundleName)
				{
						if (SKPlatform.isEditorMode) {
								//编辑器模式不需要该资源
								return null;
						}
						AssetBundle ret = null;
						string bundleFile = SKPath.persistentDataPath + "/" + bundleName;
						if (File.Exists (bundleFile)) {
								ret = AssetBundle.LoadFromFile (bundleFile);
						} else if (SKPlatform.targetPlatform == SKPlatform.PlatformName.ANDROID) {
								//不允许有 比如  jar:file:// ，会导出错误！必须 file://
								//注意jar, 需要tmd！特么要加感叹号,据说是信任标志，不能少因为安卓不创建目录，直接读！
				
								bundleFile = SKPath.dataPath + "!assets/" + bundleName;
								ret = AssetBundle.LoadFromFile (bundleFile);
						} else {
								bundleFile = SKPath.streamingAssetsPath + "/" + bundleName;
								if (File.Exists (bundleFile)) {
										ret = AssetBundle.LoadFromFile (bundleFile);
								}
						}

						return ret;
				}

				public bool addSearchingBundle (string bundleName, bool head = false)
				{

						AssetBundle b = loadAssetBundle (bundleName);

						if (b == null) {
								if (SKPlatform.isEditorMode) {
										//编辑器模式不需要该资源
										return true;
								}
								SKLog.LogError ("无法加载AB" + bundleName, SKLog.LogType.LOG);
								return false;
						}
						SearchingBundle newBundle = new SearchingBundle (bundleName, b);
						if (!head) {
								mSearchingBundles.Add (newBundle);
						} else {
								mSearchingBundles.Insert (0, newBundle);
						}
						return true;
				}

				public void addSearchingPath (string path)
				{
						mSearchingPath.Add (path);
				}

				public byte[] readFile (string fileName)
				{
						if (SKConfig.isDebug)
								SKLog.Log ("加载lua文件: " + fileName, SKLog.LogType.SCRIPT);

						// "main" becomes "main.lua"; a name already ending in .lua is left as it
						// is.
						if (!fileName.EndsWith (LUA_LASTNAME))
								fileName += LUA_LASTNAME;
			
			
						// Folders added later take priority, and a file on disk wins over any
						// bundle copy.
						for (int i = mSearchingPath.Count - 1; i >= 0; --i) {
								string path = mSearchingPath [i] + "/" + fileName;

					
								if (File.Exists (path)) {
						
										return File.ReadAllBytes (path);
								}
						}

						return searchingLuaInAssetBundle (fileName);

				}
 

		}
}
