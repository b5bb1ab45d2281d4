using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Floating text: create shows the text with a colour and scale, then it rises (unless it
/// follows a 3D target) and fades out over duration seconds and hides itself.
/// </summary>
public class AnimationText : MonoBehaviour
{
    public Text label;
    public float duration = 1f;
    // Rise in units per second.
    public float speed = 50f;

    float mElapsed;
    bool mPlaying;
    Vector3 mStart;

    public void create(string text, Color c, float scale)
    {
        if (label != null)
        {
            label.text = text;
            label.color = c;
        }
        transform.localScale = new Vector3(scale, scale, scale);
        mStart = transform.localPosition;
        mElapsed = 0;
        mPlaying = true;
        gameObject.SetActive(true);
    }

    void Update()
    {
        if (!mPlaying)
            return;
        mElapsed += Time.deltaTime;
        if (mElapsed >= duration)
        {
            mPlaying = false;
            gameObject.SetActive(false);
            return;
        }
        float t = mElapsed / duration;
        // A text that follows a 3D target is placed by Follow3DTarget; it only fades.
        Follow3DTarget follow = GetComponent<Follow3DTarget>();
        if (follow == null || !follow.enabled)
            transform.localPosition = mStart + new Vector3(0, speed * mElapsed, 0);
        if (label != null)
        {
            Color color = label.color;
            color.a = 1 - t;
            label.color = color;
        }
    }
}
