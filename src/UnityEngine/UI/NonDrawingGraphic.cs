/*
 * A Graphic that draws nothing: dirty requests are ignored and the vertex list is emptied.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI
{
    public class NonDrawingGraphic : Graphic
    {
        public override void SetMaterialDirty() { return; }
        public override void SetVerticesDirty() { return; }

        protected override void OnFillVBO(System.Collections.Generic.List<UIVertex> vbo)
        {
            vbo.Clear();
        }
    }
}
