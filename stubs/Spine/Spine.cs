// Stand-in for the Spine runtime (Spine, Spine.Unity; third-party skeletal animation): no skeleton file is ever
// read, so a skeleton's data holds the named bones a scene gives it and a skeleton the bones of its data; the
// renderer/asset types SpineBone uses, and the delegate types DelegateFactory names.
using System.Collections.Generic;

namespace Spine
{
    public partial class BoneData
    {
        public string Name { get; }

        public BoneData(string name) { Name = name; }
    }

    // A scene adds the bones.
    public partial class SkeletonData
    {
        public List<BoneData> Bones { get; } = new List<BoneData>();

        // Null for an unknown name.
        public BoneData FindBone(string boneName) { return Bones.Find(b => b.Name == boneName); }
    }

    public partial class Bone
    {
        public BoneData Data { get; }

        public Bone(BoneData data) { Data = data; }
    }

    // One bone per bone of the data at construction.
    public partial class Skeleton
    {
        private List<Bone> bones;

        public Skeleton(SkeletonData data) { bones = data.Bones.ConvertAll(b => new Bone(b)); }

        // Null for an unknown name.
        public Bone FindBone(string boneName) { return bones.Find(b => b.Data.Name == boneName); }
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

        // Null until a scene sets it (nothing builds it from an asset).
        public Skeleton skeleton;
    }

    public partial class SkeletonDataAsset : UnityEngine.ScriptableObject
    {
        // No skeleton file is read: a scene gives the data's bones.
        public SkeletonData skeletonData = new SkeletonData();

        public SkeletonData GetSkeletonData(bool quiet) { return skeletonData; }
    }
}
