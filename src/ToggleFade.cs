/*
 * Fades a set of graphics in or out when the Toggle on the same object changes, and can mirror
 * that state onto one GameObject's active flag. OnEnable hooks the listeners and snaps every
 * graphic to the current state through AlphaReset. FadeStart then cross-fades over fadeTime and
 * records isOn, so a repeated value does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Toggle))]
public class ToggleFade : MonoBehaviour
{
    private Toggle toggle = null;               //要做渐变效果的toogle
    public float fadeTime = 0.1f;               //在多少秒内完成这次渐变
    public Graphic[] graphics;                  //控制渐变的图片,为了考虑背景,选中框与图标它们, 用数组.
    private bool isOn;

    public GameObject m_object;           //选中后激活的物体

    void OnEnable()
    {
        if (toggle == null)
        {
            toggle = transform.GetComponent<Toggle>();
            // Added only on the first enable, since toggle stays set afterwards; the lambda reads
            // toggle.isOn, not its argument.
            toggle.onValueChanged.AddListener((bool v) => { FadeStart(toggle.isOn); });
        }
        if(m_object != null)
        {
            // Removed first, so enabling again does not add a second listener.
            toggle.onValueChanged.RemoveListener(ActiveObject);
            toggle.onValueChanged.AddListener(ActiveObject);
            ActiveObject(toggle.isOn);
        }
        AlphaReset();
    }
    /// <summary>
    /// 开始渐变
    /// </summary>
    /// <param name="fadeIn">true:渐变显示,false:渐变消失</param>
    private void FadeStart(bool fadeIn)
    {
        // Skips when the recorded state already matches, e.g. a change that arrives right after
        // AlphaReset stored the same value.
        if(isOn == toggle.isOn) { return;}
        for (int i = 0; i < graphics.Length; i++)
        {
            if (graphics[i] != null)
            {
                graphics[i].CrossFadeAlpha(fadeIn ? 1f : 0f, fadeTime, true);
            }
        }
        isOn = toggle.isOn;
    }
    /// <summary>
    /// 将相关控制渐变的图片显示与不显示两种状态还原
    /// </summary>
    private void AlphaReset()
    {
        isOn = toggle.isOn;
        for (int i = 0; i < graphics.Length; i++)
        {
            if (graphics[i] != null)
            {
                // Zero duration applies the alpha at once, and the last argument makes the fade
                // ignore timeScale.
                graphics[i].CrossFadeAlpha(isOn ? 1f : 0f, 0f, true);
            }
        }
    }

    private void ActiveObject(bool isOn)
    {
        m_object.SetActive(isOn);
    }
}
