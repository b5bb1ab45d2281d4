/*
 * Limits clicks on a UI element to the shape of its sprite. As a canvas raycast filter, it reads
 * the vertex and triangle lists that PolygonImage on the same object last built, converts the
 * screen point into local rect space, and accepts it only inside one of those triangles.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI {
    [AddComponentMenu("UI/Effects/PolygonButton", 18)]
    public class PolygonButton: UIBehaviour, ICanvasRaycastFilter
    {
        private RectTransform rectTransform;
        private List<int> triangles;
        private List<UIVertex> vertices;
        private PolygonImage polygonImage;
        /// <summary>
        /// For each of the three edges, the cross product of the edge with the opposite vertex and
        /// with the target must point the same way, which the dot of their normalized forms being 1
        /// checks. A point on an edge, or a degenerate triangle, yields a zero cross product, so it
        /// counts as outside.
        /// </summary>
        public static bool InTriangle(Vector3 _target, Vector3 _center, Vector3 _left, Vector3 _right)
        {
            Vector3 v1 = _left - _center;
            Vector3 v2 = _right - _center;

            Vector3 t_v1 = _target - _center;
            Vector3 v3 = _right - _left;
            Vector3 v4 = _right - _center;
            Vector3 t_v2 = _left - _target;

            Vector3 v5 = _left - _right;
            Vector3 v6 = _center - _right;

            Vector3 t_v3 = _target - _right;

            if (Vector3.Dot(Vector3.Cross(v1, v2).normalized, Vector3.Cross(v1, t_v1).normalized) == 1)
            {
                if (Vector3.Dot(Vector3.Cross(v3, v4).normalized, Vector3.Cross(v3, t_v2).normalized) == 1)
                {
                    if (Vector3.Dot(Vector3.Cross(v6, v5).normalized, Vector3.Cross(v6, t_v3).normalized) == 1)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Accepts the click only when the point falls inside one of the sprite triangles built by
        /// PolygonImage, or anywhere when PolygonImage kept the plain quad.
        /// </summary>
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            if (rectTransform == null)
            {
                rectTransform = GetComponent<RectTransform>();
            }
            if (polygonImage == null)
            {
                polygonImage = GetComponent<PolygonImage>();
            }
            // Fetched on every check, since PolygonImage makes new lists whenever it rebuilds.
            vertices = polygonImage.GetImageVetices();
            triangles = polygonImage.GetImageTriangles();
            // No polygon was built (e.g. a rectangular sprite), so the plain quad takes the click.
            if (vertices == null || triangles == null)
            {
                return true;
            }

            Vector2 pos;
            // pos is local to rectTransform, the same space PolygonImage used for the vertex
            // positions.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, screenPoint, eventCamera, out pos);

            try {
                // Indices come in threes, one triangle each; the Vector2 pos widens to z = 0, the
                // plane the vertices lie in.
                for (int i = 0; i < triangles.Count; i += 3)
                {
                    if (InTriangle(pos, vertices[triangles[i]].position, vertices[triangles[i + 1]].position, vertices[triangles[i + 2]].position))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (UnityException e) {
                Debug.LogError("Using click PolygonImage Error " + e.Message);
                return true;
            }
        }
    }
}
