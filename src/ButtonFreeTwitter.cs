/*
 * Unity component whose OnClick handler has an empty body and performs no action.
 */
using UnityEngine;

public class ButtonFreeTwitter : MonoBehaviour
{
    private void OnClick()
    {
    }
}
