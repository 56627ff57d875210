/*
 * Hides every special-offer object on Clean and shows every one on Refresh; an empty array does
 * nothing.
 */
using System;
using UnityEngine;

/// <summary>
/// The menu's special offers.
/// </summary>
public class MnActions : MonoBehaviour
{
    public GameObject[] actions;

    public void Clean()
    {
        Array.ForEach(actions, action => action.SetActive(false));
    }

    public void Refresh()
    {
        Array.ForEach(actions, action => action.SetActive(true));
    }
}
