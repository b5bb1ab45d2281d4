using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZenreLor
{
	// One loaded AssetBundle (mAssetObject, keyed by mAssetKey) and the assets it depends on
	// (mDependAssets). The load* calls forward to the bundle; the *Async ones return an SKAssetsRequest
	// (also kept in mRequest) that, in a later frame, fires the calls queued with addCall.
	// increaseRef/release count users: the release that brings the count to 0 unloads the bundle
	// (nothing ticks an SKAsset, so there is no keep-alive delay) and releases each dependency once
	// (whoever fills mDependAssets raises their counts).
	// getLife is the asset's age in seconds (since it was made).
	public class SKAsset : SKReferenceObject
	{
		public delegate void AsyncCreateEndCall (SKAsset asset, UnityEngine.Object obj);

		public AssetBundle mAssetObject;
		public string mAssetKey;
		public List<SKAsset> mDependAssets = new List<SKAsset> ();
		public SKAssetsRequest mRequest;

		private List<AsyncCreateEndCall> mCalls = new List<AsyncCreateEndCall> ();
		private float mCreateTime;

		public SKAsset ()
		{
			mCreateTime = Time.realtimeSinceStartup;
		}

		public float getLife ()
		{
			return Time.realtimeSinceStartup - mCreateTime;
		}

		public bool isValid ()
		{
			return mAssetObject != null;
		}

		public UnityEngine.Object loadAsset (string name)
		{
			return isValid () ? mAssetObject.LoadAsset (name) : null;
		}

		public UnityEngine.Object loadAsset (string name, Type type)
		{
			return isValid () ? mAssetObject.LoadAsset (name, type) : null;
		}

		public UnityEngine.Object[] loadAllAssets ()
		{
			return isValid () ? mAssetObject.LoadAllAssets () : null;
		}

		public UnityEngine.Object[] loadAllAssets (Type type)
		{
			return isValid () ? mAssetObject.LoadAllAssets (type) : null;
		}

		public SKAssetsRequest loadAssetAsync (string name)
		{
			return isValid () ? request (mAssetObject.LoadAssetAsync (name)) : null;
		}

		public SKAssetsRequest loadAssetAsync (string name, Type type)
		{
			return isValid () ? request (mAssetObject.LoadAssetAsync (name, type)) : null;
		}

		public SKAssetsRequest loadAllAssetsAsync ()
		{
			return isValid () ? request (mAssetObject.LoadAllAssetsAsync ()) : null;
		}

		public SKAssetsRequest loadAllAssetsAsync (Type type)
		{
			return isValid () ? request (mAssetObject.LoadAllAssetsAsync (type)) : null;
		}

		public UnityEngine.Object[] loadAssetWithSubAssets (string name)
		{
			return isValid () ? mAssetObject.LoadAssetWithSubAssets (name) : null;
		}

		public UnityEngine.Object[] loadAssetWithSubAssets (string name, Type type)
		{
			return isValid () ? mAssetObject.LoadAssetWithSubAssets (name, type) : null;
		}

		public SKAssetsRequest loadAssetWithSubAssetsAsync (string name)
		{
			return isValid () ? request (mAssetObject.LoadAssetWithSubAssetsAsync (name)) : null;
		}

		public SKAssetsRequest loadAssetWithSubAssetsAsync (string name, Type type)
		{
			return isValid () ? request (mAssetObject.LoadAssetWithSubAssetsAsync (name, type)) : null;
		}

		private SKAssetsRequest request (AssetBundleRequest r)
		{
			mRequest = new SKAssetsRequest (this, r);
			return mRequest;
		}

		public void unload (bool unloadAllLoadedObjects)
		{
			if (mAssetObject != null) {
				mAssetObject.Unload (unloadAllLoadedObjects);
				mAssetObject = null;
			}
		}

		// Fires the queued calls with the bundle itself (the end of an async create).
		public void call ()
		{
			call (mAssetObject);
		}

		// Fires and clears the queued calls with (this, obj).
		public void call (UnityEngine.Object obj)
		{
			AsyncCreateEndCall[] calls = mCalls.ToArray ();
			mCalls.Clear ();
			foreach (AsyncCreateEndCall it in calls) {
				it (this, obj);
			}
		}

		public void addCall (AsyncCreateEndCall call)
		{
			if (call != null) {
				mCalls.Add (call);
			}
		}

		public void release ()
		{
			if (mRefCount == 0) {
				return;
			}
			if (decreaseRef () == 0) {
				unload (false);
				foreach (SKAsset it in mDependAssets) {
					it.release ();
				}
			}
		}
	}
}
