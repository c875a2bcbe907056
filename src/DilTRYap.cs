/*
 * Switches to Türkçe, stores language code 1, refreshes the graphics label text, then saves the
 * choice.
 */
using UnityEngine;

public class DilTRYap : MonoBehaviour {

  public DilKayit Dil;
  public GrafikAyariAna grfk;

      void OnClick()
     {
		Localization.language = "Türkçe";
        Dil.SmdkiDil = 1;
        grfk.AyarGuncelle();
        Dil.SaveAyarlar();        
      }
}
