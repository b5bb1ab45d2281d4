using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Head-up bar over a unit: hp fill, name, title (text, icon, state) and a head type. Each part
/// is optional; a missing one is skipped.
/// </summary>
public class HeadBar : MonoBehaviour
{
    public Image mHp;
    public Text mName;
    public Text mTitleName;
    public Image mTitleIcon;
    // One object per head type and per title state; the one at the index is shown.
    public GameObject[] mHeadTypes = new GameObject[0];
    public GameObject[] mTitleStates = new GameObject[0];

    public void SetHp(float val)
    {
        if (mHp != null)
            mHp.fillAmount = Mathf.Clamp01(val);
    }

    public void SetName(string name)
    {
        if (mName != null)
            mName.text = name;
    }

    public void SetNameActive(bool active)
    {
        if (mName != null)
            mName.gameObject.SetActive(active);
    }

    /// <summary>
    /// The PvP screens' switch for the name; it shows or hides it like SetNameActive.
    /// </summary>
    public void SetNameActiveInPvp(bool active)
    {
        SetNameActive(active);
    }

    /// <summary>
    /// Height of the bar over its parent.
    /// </summary>
    public void SetHPHeight(float val)
    {
        Vector3 pos = transform.localPosition;
        pos.y = val;
        transform.localPosition = pos;
    }

    public void SetHeadType(int headType)
    {
        ShowOne(mHeadTypes, headType);
    }

    public void SetTitleName(string name)
    {
        if (mTitleName != null)
            mTitleName.text = name;
    }

    public void SetTitleState(int state)
    {
        ShowOne(mTitleStates, state);
    }

    static void ShowOne(GameObject[] items, int index)
    {
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i] != null)
                items[i].SetActive(i == index);
        }
    }
}
