// Stand-in for the ad service: no ad is shown, and a loaded one rewards at once.
using System;
using UnityEngine;

namespace xLib.Advert;

public class MnAdvert : MonoBehaviour
{
    public event Action onReward;
    public bool loaded = true;

    public void TryShowRewarded()
    {
        if (loaded && onReward != null)
        {
            onReward();
        }
    }
}
