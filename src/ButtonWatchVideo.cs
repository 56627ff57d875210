using UnityEngine;
using xLib.Advert;

public class ButtonWatchVideo : MonoBehaviour
{
    void OnClick()
    {
        Singleton<MnActions>.ins.Clean();
        // Unsubscribe first, so however many clicks came before, one reward pays 500 once.
        Singleton<MnAdvert>.ins.onReward -= OnReward;
        Singleton<MnAdvert>.ins.onReward += OnReward;
        Singleton<MnAdvert>.ins.TryShowRewarded();
    }

    void OnReward()
    {
        Singleton<MnAdvert>.ins.onReward -= OnReward;
        Singleton<MnPlayer>.ins.AddMoney(500, true);
    }
}
