// Plays Unity's part for the settings menu: builds its objects, sends Start and Update, makes each
// argument one user action and prints what the scripts did.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

var sahne = Sahne.Kur();
Sahne.Baslat(sahne);
Console.WriteLine("Start: " + Sahne.Durum(sahne));
foreach (string eylem in args)
    Console.WriteLine(Sahne.Uygula(sahne, eylem) ? eylem + ": " + Sahne.Durum(sahne) : "Bilinmeyen nesne: " + eylem);

public static class Sahne
{
    // The scene's objects by name, with the components and wiring that the scene holds.
    public static Dictionary<string, GameObject> Kur()
    {
        var n = new Dictionary<string, GameObject>();
        GameObject Nesne(string ad) { return n[ad] = new GameObject(ad); }

        DilKayit dil = Nesne("Dil").AddComponent<DilKayit>();
        GameObject yazi = Nesne("GrafikYazi");
        yazi.AddComponent<UILabel>();
        GrafikAyariAna grfk = yazi.AddComponent<GrafikAyariAna>();
        Nesne("GrafikArttir").AddComponent<GrafikAyariArttir>().Grfk = grfk;
        DilTRYap tr = Nesne("TR").AddComponent<DilTRYap>();
        tr.Dil = dil; tr.grfk = grfk;
        DilEngYap eng = Nesne("ENG").AddComponent<DilEngYap>();
        eng.Dil = dil; eng.grfk = grfk;

        // The toggles start checked, as in the scene; each script comes after its toggle.
        GameObject muzik = Nesne("Muzik");
        muzik.AddComponent<UIToggle>().value = true;
        muzik.AddComponent<BGMusic>();
        GameObject joystick = Nesne("Joystick");
        joystick.AddComponent<UIToggle>().value = true;
        joystick.AddComponent<JoysHizi>();
        GameObject ses = Nesne("Ses");
        ses.AddComponent<UISlider>();
        ses.AddComponent<SesKisma>();
        GameObject kamera = Nesne("Kamera");
        kamera.AddComponent<CC_BleachBypass>();
        kamera.AddComponent<CC_BrightnessContrastGamma>();
        kamera.AddComponent<EfektPlayerAcKapat>();

        // The settings panel waits off screen; the main menu stands where it slid in.
        TweenPosition panel = Nesne("AyarPaneli").AddComponent<TweenPosition>();
        panel.from = panel.value = new Vector3(1000, 0, 0);
        TweenPosition menu = Nesne("AnaMenu").AddComponent<TweenPosition>();
        menu.from = new Vector3(-1000, 0, 0);
        AyarlarAc ayarlar = Nesne("Ayarlar").AddComponent<AyarlarAc>();
        ayarlar.tweener = new[] { panel };
        ayarlar.tweener2 = new[] { menu };

        // As the pause screen leaves it: overlay shown, pause buttons hidden, time stopped.
        GameObject devam = Nesne("Devam");
        NetButon buton = devam.AddComponent<NetButon>();
        buton.net = devam.AddComponent<InternetBaglantiArcade>();
        buton.goster = Nesne("DuraklatEkrani");
        buton.pausebtns = Nesne("DuraklatButonlari");
        buton.pausebtns.SetActive(false);
        Time.timeScale = 0;

        GameObject karakter = Nesne("Karakter");
        karakter.AddComponent<Animation>().AddClip(new AnimationClip(), "idle");
        karakter.AddComponent<AnimYavaslat>();
        Nesne("MGHizi").AddComponent<MGHizi>();
        return n;
    }

    // Start to every object in the order they were built, Dil first so the quality label is
    // written in its language, then one Update to all.
    public static void Baslat(Dictionary<string, GameObject> n)
    {
        Gonder(n, "Start");
        Gonder(n, "Update");
    }

    static void Gonder(Dictionary<string, GameObject> n, string mesaj)
    {
        foreach (GameObject nesne in n.Values) nesne.SendMessage(mesaj);
    }

    // An object's name clicks it, Ses=0.4 moves the volume slider; one Update follows.
    // False for an unknown name.
    public static bool Uygula(Dictionary<string, GameObject> n, string eylem)
    {
        if (eylem.StartsWith("Ses="))
            n["Ses"].GetComponent<UISlider>().value = float.Parse(eylem.Substring(4), CultureInfo.InvariantCulture);
        else if (n.ContainsKey(eylem))
            n[eylem].SendMessage("OnClick");
        else
            return false;
        Gonder(n, "Update");
        return true;
    }

    public static string Durum(Dictionary<string, GameObject> n)
    {
        GameObject kamera = n["Kamera"];
        return string.Format(CultureInfo.InvariantCulture,
            "Dil={0} Grafik={1} \"{2}\" Muzik={3} Joystick={4} Ses={5} Efektler={6}/{7} AyarPaneli={8} AnaMenu={9} " +
            "DuraklatEkrani={10} DuraklatButonlari={11} timeScale={12} idle={13}",
            Localization.language, QualitySettings.GetQualityLevel(), n["GrafikYazi"].GetComponent<UILabel>().text,
            n["Muzik"].GetComponent<UIToggle>().value, n["Joystick"].GetComponent<UIToggle>().value, AudioListener.volume,
            kamera.GetComponent<CC_BleachBypass>().enabled, kamera.GetComponent<CC_BrightnessContrastGamma>().enabled,
            n["AyarPaneli"].GetComponent<TweenPosition>().value, n["AnaMenu"].GetComponent<TweenPosition>().value,
            n["DuraklatEkrani"].activeSelf, n["DuraklatButonlari"].activeSelf, Time.timeScale,
            n["Karakter"].GetComponent<Animation>()["idle"].speed);
    }
}
