// Stand-in for the app store's billing: nothing was ever bought here, so a restore fails.
using System;
using UnityEngine;

public class MnPurchase : MonoBehaviour
{
    public static event Action onRestoreSuccess;
    public static event Action onRestoreFail;
    public bool hasPurchases;

    public void Restore()
    {
        Action result = hasPurchases ? onRestoreSuccess : onRestoreFail;
        if (result != null)
        {
            result();
        }
    }
}
