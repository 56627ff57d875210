/*
 * Sets up the menu managers, performs one menu action picked by the first argument and prints the
 * resulting state. BuildMenu runs first because it loads the Menu scene and fills the shared
 * singletons; Click and WakeCard then drive a fresh component by message.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Builds the menu as the scene would, delivers a click and prints what came back.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        // Only mission mode reads a tier, from the fourth argument; other modes use tier 0. For
        // example, "mission 3 2 2" gives tier 2, mission 3 and licence 2.
        BuildMenu(args[0] == "mission" ? byte.Parse(args[3]) : (byte)0);
        if (args[0] == "restore")
        {
            Click<ButtonRestore>();
        }
        else if (args[0] == "video")
        {
            Click<ButtonWatchVideo>();
        }
        else
        {
            // Any other first argument also lands here and needs the second and third arguments.
            InfoMission card = WakeCard(byte.Parse(args[1]), byte.Parse(args[2]));
            card.SelectLevel();
            Console.WriteLine(string.Format("Card: {0} {1}; StMission: {2}, {3} s, {4}$, {5}; scene {6}", card.textCash.text, card.textTime.text,
                StMission.id, StMission.time, StMission.cash, StMission.nameIconCompany, SceneManager.GetActiveScene().name));
        }
        // Shows the PlayerPrefs value, not the unsaved in-memory balance.
        Console.WriteLine(string.Format("Popup: {0} Saved: {1}$", Singleton<MnPopup>.ins.infoLabel.text, PlayerPrefs.GetInt("money")));
    }

    public static void BuildMenu(byte tier)
    {
        SceneManager.LoadScene("Menu");
        Singleton<MnPopup>.ins.infoLabel = new UILabel();
        Singleton<MnActions>.ins.actions = new GameObject[] { new GameObject("Action") };
        Singleton<MnLoader>.ins.loadingScreen = new GameObject("Loading");
        Singleton<MnAssets>.ins.dbBody.Clear();
        Singleton<MnAssets>.ins.dbBody.Add(new AssetBody { id = 1, tier = tier });
        // Points the player's last car at the one body added above, id 1.
        Singleton<MnPlayer>.ins.savePlayer.lastCar = 1;
    }

    public static void Click<T>() where T : MonoBehaviour, new()
    {
        new GameObject("Button").AddComponent<T>().gameObject.SendMessage("OnClick");
    }

    public static InfoMission WakeCard(byte idMission, byte minLicence)
    {
        InfoMission card = new GameObject("Card").AddComponent<InfoMission>();
        card.idMission = idMission;
        card.minLicence = minLicence;
        card.textCash = new UILabel();
        card.textTime = new UILabel();
        card.textCompany = new UILabel { text = "Company" };
        card.iconCompany = new UISprite { spriteName = "IconCompany" };
        card.iconsLicense = Array.ConvertAll(new string[] { "C", "C1", "C+E", "E" }, name => new GameObject(name));
        // Sent after the fields are set so Awake sees them.
        card.gameObject.SendMessage("Awake");
        return card;
    }
}
