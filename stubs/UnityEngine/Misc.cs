// Stand-in for UnityEngine (engine): plain types named by the code — ScriptableObject, Font, RectOffset.
namespace UnityEngine
{
    public partial class ScriptableObject : Object { }

    public partial class Font : Object { }

    public partial class RectOffset { }
}
