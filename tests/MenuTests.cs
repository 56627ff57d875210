/*
 * Drives the menu through Program's helpers and checks labels, saved money, mission state and the
 * scene. Singletons, PlayerPrefs and StMission are static and outlive each test; BuildMenu resets
 * the label, offers and bodies but not money or the ad and purchase flags.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using xLib.Advert;

public class MenuTests
{
    [Fact]
    public void RestoreFailsUnpaidAndSucceedsWithPurchases()
    {
        Program.BuildMenu(0);
        MnPopup popup = Singleton<MnPopup>.ins;
        Program.Click<ButtonRestore>();
        Assert.Equal("Restore failed.", popup.infoLabel.text);

        // The test expects a restore started outside the button to leave the label unchanged.
        Singleton<MnPurchase>.ins.hasPurchases = true;
        Singleton<MnPurchase>.ins.Restore();
        Assert.Equal("Restore failed.", popup.infoLabel.text);

        Singleton<MnPlayer>.ins.AddMoney(7, false);
        Program.Click<ButtonRestore>();
        Singleton<MnPurchase>.ins.hasPurchases = false;
        Assert.Equal("Purchases restored.", popup.infoLabel.text);
        Assert.Equal(Singleton<MnPlayer>.ins.savePlayer.money, PlayerPrefs.GetInt("money"));
        Assert.True(Singleton<MnActions>.ins.actions[0].activeSelf);
    }

    [Fact]
    public void EachVideoPaysFiveHundredOnce()
    {
        Program.BuildMenu(0);
        // Read, not assumed zero, since static money may carry over from other tests.
        int money = Singleton<MnPlayer>.ins.savePlayer.money;
        Program.Click<ButtonWatchVideo>();
        GameObject button = new GameObject("Button");
        button.AddComponent<ButtonWatchVideo>();
        Singleton<MnAdvert>.ins.loaded = false;
        button.SendMessage("OnClick");
        Singleton<MnAdvert>.ins.loaded = true;
        button.SendMessage("OnClick");
        // Expects two paid clicks at 500 each; the unloaded click adds nothing.
        Assert.Equal(money + 1000, PlayerPrefs.GetInt("money"));
    }

    [Fact]
    public void CardShowsItsTermsAndLoadsOnlyWithTheTier()
    {
        Program.BuildMenu(1);
        InfoMission card = Program.WakeCard(3, 2);
        Assert.Equal("1000$", card.textCash.text);
        Assert.Equal("03:33:00", card.textTime.text);
        // Licence 2 should leave only the third icon, C+E, active.
        Assert.Equal(new bool[] { false, false, true, false }, System.Array.ConvertAll(card.iconsLicense, icon => icon.activeSelf));
        card.SelectLevel();
        Assert.Contains("C+E", Singleton<MnPopup>.ins.infoLabel.text);
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);

        // The card keeps its labels; only the body tier rises to 2, so the same card should now
        // load World.
        Program.BuildMenu(2);
        card.SelectLevel();
        Assert.Equal(3, StMission.id);
        Assert.Equal("IconCompany", StMission.nameIconCompany);
        Assert.Equal("World", SceneManager.GetActiveScene().name);
    }
}
