namespace ZenreLor
{
	// Only its callback type is referenced (DelegateFactory); the asset manager itself is Lua-side.
	public class SKAssetManager
	{
		public delegate void AsyncCreateAssetsEndCall (SKAsset[] assets, UnityEngine.Object[] objs);
	}
}
