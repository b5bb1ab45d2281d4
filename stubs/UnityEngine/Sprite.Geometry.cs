// Stand-in for UnityEngine.Sprite (engine): OverrideGeometry, the way a sprite gets a polygon (tight) mesh here.
namespace UnityEngine
{
    public sealed partial class Sprite
    {
        // vertices in sprite-rect pixels; stored in units around the pivot, with UVs into the texture.
        public void OverrideGeometry(Vector2[] vertices, ushort[] triangles)
        {
            float tw = texture != null && texture.width > 0 ? texture.width : 1f, th = texture != null && texture.height > 0 ? texture.height : 1f;
            mVertices = new Vector2[vertices.Length];
            mUV = new Vector2[vertices.Length];
            for (int i = 0; i < vertices.Length; i++)
            {
                mVertices[i] = (vertices[i] - pivot) / pixelsPerUnit;
                mUV[i] = new Vector2((rect.xMin + vertices[i].x) / tw, (rect.yMin + vertices[i].y) / th);
            }
            mTriangles = (ushort[])triangles.Clone();
        }
    }
}
