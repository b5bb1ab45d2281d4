/*
 * Replaces the quad mesh of a Simple Image with the sprite's own tight mesh, so the drawn shape
 * follows the sprite outline. It keeps the built vertex and triangle lists for PolygonButton to
 * hit-test. Sprite vertices are normalised to 0–1 within the sprite bounds, then stretched across
 * the rect's local corners.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    [AddComponentMenu("UI/Effects/PolygonImage", 16)]
    [RequireComponent(typeof(Image))]
    public class PolygonImage : BaseMeshEffect
    {
        private RectTransform rectTransform;
        private Image image;
        private List<int> triangles;
        private List<UIVertex> vertices;

        protected PolygonImage() { }
        public override void ModifyMesh(VertexHelper vh)
        {
            if (!isActiveAndEnabled)
            {
                return;
            }

            if (rectTransform == null)
            {
                rectTransform = GetComponent<RectTransform>();
            }
            if (image == null)
            {
                image = GetComponent<Image>();
            }

            if (image.type != UnityEngine.UI.Image.Type.Simple)
            {
                return;
            }

            Sprite sprite = image.overrideSprite;
            // Six indices mean two triangles, a plain rectangle, so the quad stays and the stored
            // lists are left unchanged.
            if (sprite == null || sprite.triangles.Length == 6/*6个数,说明是长方形！*/) { return; }


            // Only a mesh of exactly four vertices, the plain quad, is replaced.
            if (vh.currentVertCount != 4)
            {
                return;
            }

            rectTransform.GetLocalCorners(fourCorners);

            //从这里开始,替换成我们使用的三角片精灵的顶点坐标
            int count = sprite.vertices.Length;
            // A new list each time, so anyone holding the old list keeps the old shape.
            vertices = new List<UIVertex>(count);

            Vector2 tempMiddle = sprite.bounds.center;

            Vector2 tempMultiplier = new Vector2(1.0f / sprite.bounds.size.x, 1.0f / sprite.bounds.size.y);

            for (int i = 0; i < count; ++i)
            {
                // E.g. bounds centre 0 and width 2: x = -1 gives (-1 - 0) * 0.5 + 0.5 = 0, the
                // left edge, and x = 1 gives 1, the right edge.
                float x = (sprite.vertices[i].x - tempMiddle.x) * tempMultiplier.x + 0.5f;//将sprite对象中心点作为偏移0点归算归一制！
                float y = (sprite.vertices[i].y - tempMiddle.y) * tempMultiplier.y + 0.5f;

                // GetLocalCorners puts bottom-left at index 0 and top-right at 2, so Lerp spreads
                // 0–1 over the rect.
                vertice.position = new Vector2(Mathf.Lerp(fourCorners[0].x, fourCorners[2].x, x), Mathf.Lerp(fourCorners[0].y, fourCorners[2].y, y));
                vertice.color = image.color;
                vertice.uv0 = sprite.uv[i];

                vertices.Add(vertice);
            }

            count = sprite.triangles.Length;
            triangles = new List<int>(count);

            for (int i = 0; i < count; ++i)
            {
                triangles.Add(sprite.triangles[i]);
            }

            vh.Clear();
            vh.AddUIVertexStream(vertices, triangles);
        }

        /// <summary>
        /// Shared scratch buffers: fourCorners is refilled on every rebuild, and vertice, a struct,
        /// is overwritten per vertex before its copy goes into the list.
        /// </summary>
        static Vector3[] fourCorners = new Vector3[4];
        static UIVertex vertice = new UIVertex();
        /// <summary>
        /// Null until a polygon has been built once.
        /// </summary>
        public List<UIVertex> GetImageVetices()
        {
            return vertices;
        }
        public List<int> GetImageTriangles()
        {
            return triangles;
        }
    }
}
