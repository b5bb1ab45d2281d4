// Stand-in for UnityEngine.UIVertex and UnityEngine.UI.VertexHelper (engine UI): vertex lists recorded, nothing drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial struct UIVertex
    {
        // Fields, as in Unity (callers write position.x in place).
        public Vector3 position;
        public Color color;
        public Vector2 uv0;

        public static UIVertex simpleVert = new UIVertex { position = Vector3.zero, color = new Color(1, 1, 1, 1) };
    }
}

namespace UnityEngine.UI
{
    public partial class VertexHelper
    {
        readonly List<UIVertex> mVerts = new List<UIVertex>();
        readonly List<int> mIndices = new List<int>();

        public VertexHelper() { }

        public int currentVertCount { get { return mVerts.Count; } }

        public void Clear()
        {
            mVerts.Clear();
            mIndices.Clear();
        }

        public void AddVert(UIVertex v) { mVerts.Add(v); }

        public void AddTriangle(int idx0, int idx1, int idx2)
        {
            mIndices.Add(idx0);
            mIndices.Add(idx1);
            mIndices.Add(idx2);
        }

        public void AddUIVertexQuad(UIVertex[] verts)
        {
            int start = currentVertCount;
            for (int i = 0; i < 4; i++)
                AddVert(verts[i]);
            AddTriangle(start, start + 1, start + 2);
            AddTriangle(start + 2, start + 3, start);
        }

        public void AddUIVertexStream(List<UIVertex> verts, List<int> indices)
        {
            int start = currentVertCount;
            mVerts.AddRange(verts);
            foreach (int i in indices)
                mIndices.Add(start + i);
        }

        public void GetUIVertexStream(List<UIVertex> stream)
        {
            stream.Clear();
            foreach (int i in mIndices)
                stream.Add(mVerts[i]);
        }
    }

    public partial interface IMeshModifier
    {
        void ModifyMesh(VertexHelper verts);
    }

    public abstract partial class BaseMeshEffect : UnityEngine.EventSystems.UIBehaviour, IMeshModifier
    {
        protected BaseMeshEffect() { }

        public abstract void ModifyMesh(VertexHelper vh);
    }
}
