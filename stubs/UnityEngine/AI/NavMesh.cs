// Stand-in for UnityEngine.AI (engine): NavMesh as plain data — a list of triangles a test or host may set; sampling finds the nearest vertex.
namespace UnityEngine.AI
{
    public partial struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public bool hit { get; set; }
    }

    public partial struct NavMeshTriangulation
    {
        public Vector3[] vertices;
        public int[] indices;
    }

    public static partial class NavMesh
    {
        // The baked mesh; empty until set.
        public static NavMeshTriangulation triangulation = new NavMeshTriangulation { vertices = new Vector3[0], indices = new int[0] };

        static NavMesh() { UnityEngine.EnginePlayer.ResetHook += () => triangulation = new NavMeshTriangulation { vertices = new Vector3[0], indices = new int[0] }; }

        public static NavMeshTriangulation CalculateTriangulation() { return triangulation; }

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit();
            float best = float.MaxValue;
            foreach (Vector3 v in triangulation.vertices)
            {
                float d = (v - sourcePosition).magnitude;
                if (d <= maxDistance && d < best) { best = d; hit = new NavMeshHit { position = v, hit = true }; }
            }
            return hit.hit;
        }
    }
}
