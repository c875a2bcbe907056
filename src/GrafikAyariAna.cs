/*
 * Tracks the quality level index in SuanKiGrafik, saves it under "Grafik" and shows its name on
 * this UILabel. Start restores a stored level or creates it as 0, then calls AyarGuncelle, which
 * the language and increment buttons also call to apply the level through QualitySettings and
 * rewrite the label. Update keeps the first three name strings matched to Localization.language
 * every frame.
 */
using UnityEngine;

public class GrafikAyariAna : MonoBehaviour {

 public int SuanKiGrafik;   
 public string CokDusuk = "DÜŞÜK";
 public string Dusuk = "ORTA";
 public string Basit = "YÜKSEK";
 public string Orta = "ÇOK YÜKSEK";
 
 public string CokDusukEng = "LOW";
 public string DusukEng = "MEDIUM";
 public string BasitEng = "HIGH";
 public string OrtaEng = "VERY HIGH";
 
    
	// Use this for initialization
	void Start () 
    {
     if(PlayerPrefs.HasKey("Grafik"))
     {
      SuanKiGrafik = PlayerPrefs.GetInt("Grafik");
      QualitySettings.SetQualityLevel(SuanKiGrafik, true);
     }
     if(!PlayerPrefs.HasKey("Grafik"))
     {
       // First run starts at level 0, the lowest setting.
       SuanKiGrafik = 0;
       PlayerPrefs.SetInt("Grafik", SuanKiGrafik);
       PlayerPrefs.Save();
     }
       AyarGuncelle();
	}


 void Update()
 {
  if(Localization.language == "English")
  {
    CokDusuk = "Low";
    Dusuk = "Medium";
    Basit = "High";
  }
         else if(Localization.language == "Türkçe")
         {
         CokDusuk = "Düşük";
         Dusuk = "Orta";
         Basit = "Yüksek";
         }
 }

 public void AyarGuncelle()
 {
  UILabel GrafikText = GetComponent<UILabel>();
     
     if(Localization.language == "English")
     {
    CokDusuk = "Low";
    Dusuk = "Medium";
    Basit = "High";
     }
     else if(Localization.language == "Türkçe")
     {
         CokDusuk = "Düşük";
         Dusuk = "Orta";
         Basit = "Yüksek";
     }
     

      // Only indices 0, 1 and 2 have a branch; any other value leaves quality and label text as
      // they were.
      if(PlayerPrefs.HasKey("Grafik"))
     {
        if(SuanKiGrafik == 0)
        {
         QualitySettings.SetQualityLevel(0, true);
         GrafikText.text = CokDusuk;
        }
        else if(SuanKiGrafik == 1)
        {
        QualitySettings.SetQualityLevel(1, true);
        GrafikText.text = Dusuk;
	    }
	   	else if(SuanKiGrafik == 2)
	   	{
		QualitySettings.SetQualityLevel(2, true);
		GrafikText.text = Basit;
	   	}
     }
	 // Saving here makes every change from the language or increment buttons persist.
	 PlayerPrefs.SetInt("Grafik", SuanKiGrafik);
	 PlayerPrefs.Save();
 	}
 
}
