// Stand-in for UnityEngine.SceneManagement (engine): the scene types that the UnityAction delegates name; there are no scene loads.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public partial struct Scene { }
}
