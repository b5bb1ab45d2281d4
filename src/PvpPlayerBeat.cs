using UnityEngine;

/// <summary>
/// The PvP head bar: ShowPvpPlayerBeat shows the beat marker for stayTime seconds.
/// </summary>
public class PvpPlayerBeat : HeadBar
{
    public GameObject mBeat;

    float mStayTime;

    public void ShowPvpPlayerBeat(float stayTime)
    {
        mStayTime = stayTime;
        if (mBeat != null)
            mBeat.SetActive(true);
    }

    void Update()
    {
        if (mStayTime <= 0)
            return;
        mStayTime -= Time.deltaTime;
        if (mStayTime <= 0 && mBeat != null)
            mBeat.SetActive(false);
    }
}
