/*
 * Restores earlier purchases when clicked: it calls Clean on the MnActions singleton, subscribes
 * to MnPurchase's static restore events, shows a waiting popup and starts the restore. Whichever
 * of the success or failure handlers runs unsubscribes both and replaces the popup text with the
 * outcome. Success also saves the player and calls Refresh on MnActions.
 */
using UnityEngine;

public class ButtonRestore : MonoBehaviour
{
    /// <summary>
    /// True attaches both handlers and false detaches both, so a later restore event does not reach
    /// this button again.
    /// </summary>
    void Register(bool value)
    {
        if (value)
        {
            MnPurchase.onRestoreSuccess += RestoreSuccess;
            MnPurchase.onRestoreFail += RestoreFailed;
        }
        else
        {
            MnPurchase.onRestoreSuccess -= RestoreSuccess;
            MnPurchase.onRestoreFail -= RestoreFailed;
        }
    }

    void OnClick()
    {
        Singleton<MnActions>.ins.Clean();
        RestorePurchase();
    }

    void RestorePurchase()
    {
        Register(true);

        Singleton<MnPopup>.ins.Show();
        Singleton<MnPopup>.ins.infoLabel.text = Localization.Get("Waiting");
        Singleton<MnPurchase>.ins.Restore();
    }

    void RestoreSuccess()
    {
        Register(false);

        Singleton<MnPopup>.ins.Show();
        Singleton<MnPopup>.ins.infoLabel.text = Localization.Get("RestoreSuccessful");
        Singleton<MnPlayer>.ins.Save();
        Singleton<MnActions>.ins.Refresh();
    }

    void RestoreFailed()
    {
        Register(false);

        Singleton<MnPopup>.ins.Show();
        Singleton<MnPopup>.ins.infoLabel.text = Localization.Get("RestoreFailed");
    }
}
