/*
 * Unity component whose public OnClick handler has an empty body and performs no action.
 */
using UnityEngine;

public class ButtonShare : MonoBehaviour
{
    public void OnClick()
    {
    }
}
