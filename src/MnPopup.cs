/*
 * Holds the popup's info label; Show only activates the popup's object.
 */
using UnityEngine;

public class MnPopup : MonoBehaviour
{
    public UILabel infoLabel;

    public void Show()
    {
        gameObject.SetActive(true);
    }
}
