/*
 * Switches to English, stores language code 2, refreshes the graphics label, then saves the
 * choice.
 */
using UnityEngine;

public class DilEngYap : MonoBehaviour {

  public DilKayit Dil;
  public GrafikAyariAna grfk;

      void OnClick()
     {
		Localization.language = "English";
        Dil.SmdkiDil = 2;
        grfk.AyarGuncelle();
        Dil.SaveAyarlar();
      }
}
