/*
 * Holds the player's money and last car in memory; AddMoney changes the balance, and only Save
 * writes to PlayerPrefs, storing money alone.
 */
using UnityEngine;

public class SavePlayer
{
    public int money;
    public int lastCar;
}

public class MnPlayer : MonoBehaviour
{
    public SavePlayer savePlayer = new SavePlayer();

    public void Save()
    {
        PlayerPrefs.SetInt("money", savePlayer.money);
    }

    public void AddMoney(int value, bool save)
    {
        savePlayer.money += value;
        if (save)
        {
            Save();
        }
    }
}
