/*
 * Property attribute for bone fields, plus two static lookups that find a bone by name, either on
 * a renderer's live skeleton or in a skeleton data asset.
 */
namespace Spine.Unity{
	public class SpineBone: SpineAttributeBase {

		public SpineBone (string startsWith = "", string dataField = "", bool includeNone = true, bool fallbackToTextField = false) {
			this.startsWith = startsWith;
			this.dataField = dataField;
			this.includeNone = includeNone;
			this.fallbackToTextField = fallbackToTextField;
		}

		public static Bone GetBone (string boneName, SkeletonRenderer renderer) {
			// Returns null when the renderer has no skeleton yet, instead of throwing.
			if (renderer.skeleton == null) return null;
			return renderer.skeleton.FindBone(boneName);
		}

		public static BoneData GetBoneData (string boneName, SkeletonDataAsset skeletonDataAsset) {
			var data = skeletonDataAsset.GetSkeletonData(true);
			return data.FindBone(boneName);
		}
	}
}
