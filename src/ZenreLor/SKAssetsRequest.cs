using UnityEngine;

namespace ZenreLor
{
	// An async load of an SKAsset. It is ticked as an SKObject; in the frame its AssetBundleRequest is
	// done it leaves the update list and fires the asset's queued calls with the loaded object.
	public class SKAssetsRequest : SKObject
	{
		public SKAsset mAsset;
		public AssetBundleRequest mRequest;

		public SKAssetsRequest (SKAsset asset, AssetBundleRequest request)
		{
			mAsset = asset;
			mRequest = request;
		}

		public override void onUpdate (float dt, float unscaledDt)
		{
			base.onUpdate (dt, unscaledDt);
			if (mRequest.isDone) {
				onUnregister ();
				mAsset.call (mRequest.asset);
			}
		}
	}
}
