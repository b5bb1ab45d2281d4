// Stand-in for UnityEngine (engine): Camera (renders by running its image effects), Renderer, Graphics.Blit, Gizmos.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        // There are no tags here: the main camera is the first enabled one.
        public static Camera main
        {
            get
            {
                Camera[] all = allCameras;
                return all.Length > 0 ? all[0] : null;
            }
        }

        public static Camera[] allCameras { get { return FindObjectsOfType<Camera>(); } }

        // No projection: screen space equals world space (x, y).
        public Vector3 WorldToScreenPoint(Vector3 position) { return position; }

        // Draws nothing; runs the image effects (OnRenderImage(src, dest)) of the camera's object. The player loop calls it each frame.
        public void Render()
        {
            RenderTexture src = new RenderTexture(Screen.width, Screen.height, 24);
            EngineMessages.SendToObject(gameObject, "OnRenderImage", src, null);
        }
    }

    public static partial class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
    }

    // No meshes are loaded here, so a renderer has no materials.
    public partial class Renderer : Component
    {
        public int sortingOrder { get; set; }

        public Material[] sharedMaterials { get { return new Material[0]; } }
        public Material[] materials { get { return new Material[0]; } }
    }

    public static partial class Gizmos
    {
        public static Color color { get; set; } = Color.white;

        // Lines drawn since the last EnginePlayer.Reset (OnDrawGizmos is called by hand; there is no editor).
        public static readonly List<KeyValuePair<Vector3, Vector3>> drawnLines = new List<KeyValuePair<Vector3, Vector3>>();

        public static void DrawLine(Vector3 from, Vector3 to) { drawnLines.Add(new KeyValuePair<Vector3, Vector3>(from, to)); }

        static Gizmos() { EnginePlayer.ResetHook += () => { drawnLines.Clear(); color = Color.white; }; }
    }
}
