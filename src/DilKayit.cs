/*
 * Stores the language in PlayerPrefs "Dil", 1 for Türkçe and 2 for English, and applies it to
 * Localization at Start.
 */
using UnityEngine;

public class DilKayit : MonoBehaviour {

    public int SmdkiDil;

	// Use this for initialization
	void Start () 
    {
	 if(!PlayerPrefs.HasKey("Dil"))
	 {
	    SmdkiDil = 2;
	    Localization.language = "English";
     }   
	    
	    // With no key this reads 0, replacing the 2 above, so English comes only from the direct
	    // assignment.
	    LoadAyarlar();

	    if(SmdkiDil == 1)
	    {
	    Localization.language = "Türkçe";
	    }
	  
	    else if(SmdkiDil == 2)
	    {
		Localization.language = "English";
        }
	}

	public void SaveAyarlar()
	{
        PlayerPrefs.SetInt("Dil", SmdkiDil);
        PlayerPrefs.Save();
	}

 	public void LoadAyarlar()
    {
      SmdkiDil = PlayerPrefs.GetInt("Dil");
	}
	
}
