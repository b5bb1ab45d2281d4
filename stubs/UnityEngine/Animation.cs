// Stand-in for UnityEngine (engine): Animation/AnimationState/AnimationClip, Animator and its controller as clip lists; nothing plays.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class AnimationClip : Object { }

    public partial class AnimationEvent { }

    public partial class AnimationState
    {
        public AnimationClip clip { get; internal set; }
        public string name { get; internal set; }
        public float speed { get; set; } = 1f;
    }

    public partial class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> mStates = new List<AnimationState>();

        public void AddClip(AnimationClip clip, string newName)
        {
            mStates.RemoveAll(s => s.name == newName);
            mStates.Add(new AnimationState { clip = clip, name = newName });
        }

        public AnimationState this[string name]
        {
            get
            {
                foreach (AnimationState s in mStates) if (s.name == name) return s;
                return null;
            }
        }

        public IEnumerator GetEnumerator() { return mStates.ToArray().GetEnumerator(); }
    }

    public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }

    public partial class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
    }

    public partial class Animator : Behaviour
    {
        public AnimatorCullingMode cullingMode { get; set; }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
    }
}
