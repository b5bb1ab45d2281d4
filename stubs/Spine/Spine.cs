// Stand-in for the Spine runtime (Spine, Spine.Unity; third-party skeletal animation): skeleton data and bones as
// plain named lists with FindBone, the renderer/asset types SpineBone uses, and the delegate types DelegateFactory names.
using System.Collections.Generic;

namespace Spine
{
    public partial class BoneData
    {
        public BoneData(int index, string name, BoneData parent)
        {
            Index = index;
            Name = name;
            Parent = parent;
        }

        public int Index { get; private set; }
        public string Name { get; private set; }
        public BoneData Parent { get; private set; }
    }

    public partial class SkeletonData
    {
        public List<BoneData> Bones { get; } = new List<BoneData>();

        // Null when no bone has that name.
        public BoneData FindBone(string boneName)
        {
            foreach (var b in Bones)
                if (b.Name == boneName) return b;
            return null;
        }
    }

    public partial class Bone
    {
        public Bone(BoneData data, Skeleton skeleton, Bone parent)
        {
            Data = data;
            Skeleton = skeleton;
            Parent = parent;
        }

        public BoneData Data { get; private set; }
        public Skeleton Skeleton { get; private set; }
        public Bone Parent { get; private set; }
    }

    public partial class Skeleton
    {
        // One bone per bone of the data, parents first (as the data lists them).
        public Skeleton(SkeletonData data)
        {
            Data = data;
            foreach (var bd in data.Bones)
                Bones.Add(new Bone(bd, this, bd.Parent == null ? null : FindBone(bd.Parent.Name)));
        }

        public SkeletonData Data { get; private set; }
        public List<Bone> Bones { get; } = new List<Bone>();

        public Bone FindBone(string boneName)
        {
            foreach (var b in Bones)
                if (b.Data.Name == boneName) return b;
            return null;
        }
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

        // Null until the renderer is initialized.
        public Skeleton skeleton;
    }

    public partial class SkeletonDataAsset : UnityEngine.ScriptableObject
    {
        SkeletonData skeletonData;

        public void InitializeWithData(SkeletonData sd)
        {
            skeletonData = sd;
        }

        // No skeleton file is read: the data is what InitializeWithData gave (null before).
        public SkeletonData GetSkeletonData(bool quiet)
        {
            return skeletonData;
        }
    }
}
