// Stand-in for UnityEngine (engine): Animation/AnimationState/AnimationClip, Animator and its controller; clips are plain data a scene gives, nothing plays.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class AnimationClip : Object { }

    public partial class AnimationEvent { }

    public partial class AnimationState
    {
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public float speed { get; set; } = 1f;
    }

    // Holds one state per clip a scene adds (AddClip), in the order added.
    public partial class Animation : Behaviour, IEnumerable
    {
        private List<AnimationState> mStates = new List<AnimationState>();

        public void AddClip(AnimationClip clip, string newName)
        {
            mStates.Add(new AnimationState { clip = clip, name = newName });
        }

        public AnimationState this[string name] { get { return mStates.Find(s => s.name == name); } }

        // A copy (Instantiate) gets its own states of the same clips.
        internal override void ResetEngineState()
        {
            mStates = mStates.ConvertAll(s => new AnimationState { clip = s.clip, name = s.name, speed = s.speed });
        }

        public IEnumerator GetEnumerator() { return mStates.GetEnumerator(); }
    }

    public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }

    // A scene sets the controller's clips.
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
