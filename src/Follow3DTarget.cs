using UnityEngine;

/// <summary>
/// Keeps a UI object over a 3D target: each frame its position is the target's position plus
/// offset, seen through the main camera when there is one.
/// </summary>
public class Follow3DTarget : MonoBehaviour
{
    public Transform target;
    public Vector3 offset;

    void LateUpdate()
    {
        if (target == null)
            return;
        Vector3 pos = target.position + offset;
        Camera cam = Camera.main;
        transform.position = cam != null ? cam.WorldToScreenPoint(pos) : pos;
    }
}
