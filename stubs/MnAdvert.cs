// Stand-in for the ad service: it shows no ad and rewards as for a video watched to the end.
using System;
using UnityEngine;

namespace xLib.Advert;

public class MnAdvert : MonoBehaviour
{
    public event Action onReward;

    public void TryShowRewarded()
    {
        if (onReward != null)
        {
            onReward();
        }
    }
}
