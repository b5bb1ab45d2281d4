namespace ZenreLor
{
    /// <summary>
    /// Kind of a screen element: one value per element array of SKUI.
    /// </summary>
    public enum SKUIElementType
    {
        Transform,
        Label,
        Button,
        Image,
        Texture,
        Toggle,
        Slider,
        ScrollView,
        LoopScrollView,
        InputField,
        ImageSwitcher,
        AnimationText,
        HeadBar,
        ParticleRender,
    }
}
