/*
 * Draws a red outline of a UI element's rect as scene-view gizmos, scaled by the product of local
 * scales from the element up to an ancestor named "UI Root". Start computes that scale once and
 * caches the RectTransform, so later scale changes are not reflected and nothing is drawn before
 * Start has run.
 */
using UnityEngine;

public class XYShowButtonFrame : MonoBehaviour
{
    private RectTransform m_trans;
    private Vector3 w_scale = Vector3.one;

    private void Start()
    {
        m_trans = GetComponent<RectTransform>();
        Transform pTrans = base.transform;
        // Multiplies in each level's localScale in turn; the loop stops at "UI Root", whose scale
        // is added below, or at the scene root when no such ancestor exists.
        do
        {
            w_scale = new Vector3(pTrans.localScale.x * w_scale.x, pTrans.localScale.y * w_scale.y, pTrans.localScale.z * w_scale.z);
            pTrans = pTrans.parent;
        }
        while (pTrans != null && pTrans.name != "UI Root");
        if (pTrans != null && pTrans.name == "UI Root")
        {
            w_scale = new Vector3(pTrans.localScale.x * w_scale.x, pTrans.localScale.y * w_scale.y, pTrans.localScale.z * w_scale.z);
        }
    }

    public void OnDrawGizmos()
    {
        // m_trans is null until Start has run, e.g. in the editor outside play mode.
        if (base.gameObject.activeInHierarchy && m_trans != null)
        {
            Gizmos.color = Color.red;
            Vector2 pPosition = m_trans.position;
            Rect rect = m_trans.rect;
            // Bottom-left corner: a width of 100, x scale of 0.5, pivot x of 0.5 and position x of
            // 10 give 10 - 25 = -15; the matching top-right x below is 10 + 25 = 35.
            float pDx = pPosition.x - rect.width * w_scale.x * m_trans.pivot.x;
            float pDy = pPosition.y - rect.height * w_scale.y * m_trans.pivot.y;
            Gizmos.DrawLine(new Vector3(pDx, pDy, 0f), new Vector3(pDx + rect.width * w_scale.x, pDy, 0f));
            Gizmos.DrawLine(new Vector3(pDx, pDy, 0f), new Vector3(pDx, pDy + rect.height * w_scale.y, 0f));
            pDx = pPosition.x + rect.width * w_scale.x * (1f - m_trans.pivot.x);
            pDy = pPosition.y + rect.height * w_scale.y * (1f - m_trans.pivot.y);
            Gizmos.DrawLine(new Vector3(pDx, pDy, 0f), new Vector3(pDx - rect.width * w_scale.x, pDy, 0f));
            Gizmos.DrawLine(new Vector3(pDx, pDy, 0f), new Vector3(pDx, pDy - rect.height * w_scale.y, 0f));
        }
    }
}
