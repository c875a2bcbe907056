/*
 * Checks the settings scripts through the same scene that the example builds: each test builds it
 * with Sahne.Kur, runs Start and one Update, clicks objects through Sahne.Uygula and reads the
 * results from components, PlayerPrefs and the engine's static settings. Building again without
 * clearing PlayerPrefs stands for a relaunch, so a test can show that a choice is saved and read
 * back. The engine state is static and carries over from test to test, so each test starts from
 * IlkBaslat or sets the keys it needs.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time over the engine's static state.
public class AyarTestleri
{
    /// <summary>
    /// Rebuilds the scene from scratch but keeps the PlayerPrefs keys in memory, so the scripts
    /// read back what the previous scene saved.
    /// </summary>
    static Dictionary<string, GameObject> Baslat()
    {
        var n = Sahne.Kur();
        Sahne.Baslat(n);
        return n;
    }

    static Dictionary<string, GameObject> IlkBaslat()
    {
        // DeleteAll swaps in an empty key set, so a PlayerPrefs.txt left by the example is not
        // read back either.
        PlayerPrefs.DeleteAll();
        return Baslat();
    }

    static string Yazi(Dictionary<string, GameObject> n) { return n["GrafikYazi"].GetComponent<UILabel>().text; }

    [Fact]
    public void GrafikSeviyesi()
    {
        var n = IlkBaslat();
        Assert.Equal((0, "Low", 0), (QualitySettings.GetQualityLevel(), Yazi(n), PlayerPrefs.GetInt("Grafik")));
        Sahne.Uygula(n, "GrafikArttir");
        Assert.Equal((1, "Medium"), (QualitySettings.GetQualityLevel(), Yazi(n)));
        Sahne.Uygula(n, "GrafikArttir");
        Assert.Equal((2, "High"), (QualitySettings.GetQualityLevel(), Yazi(n)));
        // A third click from level 2 stays at 2, and the saved Grafik value stays with it.
        Sahne.Uygula(n, "GrafikArttir");
        Assert.Equal((2, 2), (QualitySettings.GetQualityLevel(), PlayerPrefs.GetInt("Grafik")));

        PlayerPrefs.DeleteAll();
        // Only Grafik=1 is saved, so the relaunch starts at Medium rather than Low.
        PlayerPrefs.SetInt("Grafik", 1);
        n = Baslat();
        Assert.Equal((1, "Medium"), (QualitySettings.GetQualityLevel(), Yazi(n)));
    }

    [Fact]
    public void Dil()
    {
        var n = IlkBaslat();
        Assert.Equal("English", Localization.language);
        Sahne.Uygula(n, "TR");
        Assert.Equal(("Türkçe", 1, "Düşük"), (Localization.language, PlayerPrefs.GetInt("Dil"), Yazi(n)));
        Sahne.Uygula(n, "ENG");
        Assert.Equal(("English", 2, "Low"), (Localization.language, PlayerPrefs.GetInt("Dil"), Yazi(n)));

        // No DeleteAll here: Dil=1 overwrites the 2 that ENG saved, and the relaunch shows both
        // the language and the label in Turkish.
        PlayerPrefs.SetInt("Dil", 1);
        n = Baslat();
        Assert.Equal(("Türkçe", "Düşük"), (Localization.language, Yazi(n)));
    }

    [Fact]
    public void Muzik()
    {
        var n = IlkBaslat();
        Assert.Equal((true, 1), (n["Muzik"].GetComponent<UIToggle>().value, PlayerPrefs.GetInt("BGMusic")));
        Sahne.Uygula(n, "Muzik");
        Assert.Equal((false, 0), (n["Muzik"].GetComponent<UIToggle>().value, PlayerPrefs.GetInt("BGMusic")));
        // Kur checks the toggle, yet the relaunch unchecks it from the saved 0.
        Assert.False(Baslat()["Muzik"].GetComponent<UIToggle>().value);
    }

    [Fact]
    public void JoystickHizi()
    {
        var n = IlkBaslat();
        UIToggle toggle = n["Joystick"].GetComponent<UIToggle>();
        Assert.Equal((true, 30), (toggle.value, PlayerPrefs.GetInt("MGHizi")));
        Sahne.Uygula(n, "Joystick");
        // Each click flips the toggle and switches the saved MGHizi between 30 and 50.
        Assert.Equal((false, 50), (toggle.value, PlayerPrefs.GetInt("MGHizi")));
        Sahne.Uygula(n, "Joystick");
        Assert.Equal((true, 30), (toggle.value, PlayerPrefs.GetInt("MGHizi")));
    }

    [Fact]
    public void SesSeviyesi()
    {
        // Zeroed first, so the 1 asserted below is written by the first launch, not left over from
        // an earlier test.
        AudioListener.volume = 0;
        IlkBaslat();
        Assert.Equal(1f, AudioListener.volume);

        PlayerPrefs.SetFloat("SesSeviyesi", 0.25f);
        var n = Baslat();
        // The saved 0.25 reaches both the listener and the slider on relaunch.
        Assert.Equal((0.25f, 0.25f), (AudioListener.volume, n["Ses"].GetComponent<UISlider>().value));
        Sahne.Uygula(n, "Ses=0.6");
        Assert.Equal((0.6f, 0.6f), (AudioListener.volume, PlayerPrefs.GetFloat("SesSeviyesi")));
    }

    [Fact]
    public void Efektler()
    {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("Efektler", 1);
        GameObject kamera = Baslat()["Kamera"];
        Assert.True(kamera.GetComponent<CC_BleachBypass>().enabled && kamera.GetComponent<CC_BrightnessContrastGamma>().enabled);
        // Without a saved Efektler key, both effects start off.
        kamera = IlkBaslat()["Kamera"];
        Assert.False(kamera.GetComponent<CC_BleachBypass>().enabled || kamera.GetComponent<CC_BrightnessContrastGamma>().enabled);
    }

    [Fact]
    public void AyarPaneli()
    {
        var n = IlkBaslat();
        Sahne.Uygula(n, "Ayarlar");
        TweenPosition panel = n["AyarPaneli"].GetComponent<TweenPosition>(), menu = n["AnaMenu"].GetComponent<TweenPosition>();
        // Kur never sets panel.to, so the panel moves from (1000, 0, 0) to (0, 0, 0), while the
        // menu goes back to its from, (-1000, 0, 0).
        Assert.Equal((panel.to, menu.from), (panel.value, menu.value));
    }

    [Fact]
    public void Devam()
    {
        var n = IlkBaslat();
        Sahne.Uygula(n, "Devam");
        // Kur leaves the overlay shown, the buttons hidden and time at 0; one click reverses all
        // three.
        Assert.Equal((false, true, 1f), (n["DuraklatEkrani"].activeSelf, n["DuraklatButonlari"].activeSelf, Time.timeScale));
    }

    [Fact]
    public void IdleYavas()
    {
        // The stub's AnimationState starts at speed 1, so the 0.3 here is set by the scene's
        // scripts during start.
        Assert.Equal(0.3f, IlkBaslat()["Karakter"].GetComponent<Animation>()["idle"].speed);
    }
}
