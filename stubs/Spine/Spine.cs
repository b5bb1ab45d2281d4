// Stand-in for the Spine runtime (Spine, Spine.Unity; third-party skeletal animation): no skeleton file is ever
// read, so skeletons and their data have no bones; the renderer/asset types SpineBone uses, and the delegate types
// DelegateFactory names.
namespace Spine
{
    public partial class BoneData { }

    public partial class SkeletonData
    {
        // Null: the data has no bones.
        public BoneData FindBone(string boneName) { return null; }
    }

    public partial class Bone { }

    public partial class Skeleton
    {
        // Null: the skeleton has no bones.
        public Bone FindBone(string boneName) { return null; }
    }

    public partial class TrackEntry { }
    public partial class Event { }

    public partial class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
    }
}

namespace Spine.Unity
{
    public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);
    public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);

    public partial interface ISkeletonAnimation { }
    public partial class MeshGeneratorBuffers { }
    public partial class SkeletonRendererInstruction { }

    public abstract partial class SpineAttributeBase : UnityEngine.PropertyAttribute
    {
        public string dataField = "";
        public string startsWith = "";
        public bool includeNone = true;
        public bool fallbackToTextField = false;
    }

    public partial class SkeletonRenderer : UnityEngine.MonoBehaviour
    {
        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);
        public delegate void InstructionDelegate(SkeletonRendererInstruction instruction);

        // Null: the renderer is never initialized.
        public Skeleton skeleton;
    }

    public partial class SkeletonDataAsset : UnityEngine.ScriptableObject
    {
        // Null: there is no skeleton file to read.
        public SkeletonData GetSkeletonData(bool quiet) { return null; }
    }
}
