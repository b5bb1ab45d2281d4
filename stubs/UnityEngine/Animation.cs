// Stand-in for UnityEngine (engine): Animation/AnimationState/AnimationClip, Animator and its controller; no clips, nothing plays.
using System.Collections;

namespace UnityEngine
{
    public partial class AnimationClip : Object { }

    public partial class AnimationEvent { }

    public partial class AnimationState
    {
        public AnimationClip clip { get; }
        public float speed { get; set; } = 1f;
    }

    // No clips are loaded here, so an Animation has no states.
    public partial class Animation : Behaviour, IEnumerable
    {
        public AnimationState this[string name] { get { return null; } }

        public IEnumerator GetEnumerator() { return new AnimationState[0].GetEnumerator(); }
    }

    public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }

    public partial class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; } = new AnimationClip[0];
    }

    public partial class Animator : Behaviour
    {
        public AnimatorCullingMode cullingMode { get; set; }
        public RuntimeAnimatorController runtimeAnimatorController { get; }
    }
}
