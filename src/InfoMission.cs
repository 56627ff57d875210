/*
 * Represents one selectable mission. On Awake it fills its labels with the cash reward and a time
 * derived from idMission, and shows only the license icon indexed by minLicence. SelectLevel first
 * checks that the body of the player's last car has a tier of at least minLicence. If the check
 * fails, a popup names the required vehicle class and nothing else happens. If it passes, the
 * mission's settings and company name and icon are copied into the static StMission fields. The
 * World level then loads only if MnAssets.isCarOK returns true.
 */
using System;
using UnityEngine;

public class InfoMission : MonoBehaviour
{
    public byte idMission;                                  // idlevel
    public int minTime = 1000;
    public int bonusTime;
    public int cash = 1000;
    public int cashSecond = 10;
    public byte minLicence;
    public byte idDolly;
    public byte idDollyTexture;

    public UILabel textCash;
    public UILabel textTime;
    public UILabel textCompany;
    public UISprite iconCompany;

    public GameObject[] iconsLicense;

    void Awake()
    {
        textCash.text = cash + "$";
        // The shown time is 135 seconds plus 26 per mission id, and it does not depend on minTime
        // or bonusTime. For example, idMission 2 gives 187 s, shown as 03:07:00, and the last
        // field is always zero.
        TimeSpan t = TimeSpan.FromSeconds(135 + (idMission * 26));
        textTime.text = string.Format("{0:00}:{1:00}:{2:00}", t.Minutes, t.Seconds, 0);

        for (int i = 0; i < iconsLicense.Length; i++)
        {
            iconsLicense[i].SetActive(false);
        }

        // minLicence must be a valid index into iconsLicense, or this line throws.
        iconsLicense[minLicence].SetActive(true);
    }

    public void SelectLevel()
    {
        if (!CheckTier()) return;

        StMission.id = idMission;
        StMission.time = minTime + bonusTime;
        StMission.cash = cash;
        StMission.cashSecond = cashSecond;
        StMission.idDolly = idDolly;
        StMission.idDollyTexture = idDollyTexture;
        StMission.nameCompany = textCompany.text;
        StMission.nameIconCompany = iconCompany.spriteName;

        LoadMission();
    }

    bool CheckTier()
    {
        AssetBody body = (AssetBody)Singleton<MnAssets>.ins.dbBody.GetByID(Singleton<MnPlayer>.ins.savePlayer.lastCar);

        if (body.tier >= minLicence)
        {
            return true;
        }
        else
        {
            Singleton<MnPopup>.ins.Show();

            string classOfVehicle = "";

            // Maps minLicence values 0 to 3 to a class label, and any other value gets the same
            // label as 0.
            switch (minLicence)
            {
                case 0:
                    {
                        classOfVehicle = "C";
                        break;
                    }
                case 1:
                    {
                        classOfVehicle = "C1";
                        break;
                    }
                case 2:
                    {
                        classOfVehicle = "C+E";
                        break;
                    }
                case 3:
                    {
                        classOfVehicle = "E";
                        break;
                    }
                default:
                    {
                        classOfVehicle = "C";
                        break;
                    }
            }

            string displayClass = string.Format(Localization.Get("0Class"), classOfVehicle);
            displayClass += " " + Localization.Get("Vehicle");

            Singleton<MnPopup>.ins.infoLabel.text = string.Format(Localization.Get("ThisMissionRequires0"), displayClass);

            return false;
        }
    }

    void LoadMission()
    {
        if (Singleton<MnAssets>.ins.isCarOK())
        {
            Singleton<MnLoader>.ins.LoadLevel("World", true);
        }
    }
}
