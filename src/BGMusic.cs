/*
 * Keeps the UIToggle on this object in step with the "BGMusic" key, 1 for on and 0 for off: Start
 * loads it into the toggle and OnClick saves the toggle back.
 */
using UnityEngine;

public class BGMusic : MonoBehaviour {

	public int AcikMi = 1;

	// Use this for initialization
	void Start () 
    {
      UIToggle Sesmi = GetComponent<UIToggle>();

      // On first run the key is created as 1, so the toggle starts checked.
      if(!PlayerPrefs.HasKey("BGMusic"))
      {
        AcikMi = 1;
        PlayerPrefs.SetInt("BGMusic", 1);
      }

      if(PlayerPrefs.HasKey("BGMusic"))
      {
		AcikMi = PlayerPrefs.GetInt("BGMusic");
      }
      if(AcikMi == 1)
      {
       Sesmi.value = true;
      }
      else if(AcikMi == 0)
      {
       Sesmi.value = false;
      }
       PlayerPrefs.Save();
	}

    void OnClick()
    {
         UIToggle Sesmi = GetComponent<UIToggle>();

        if(Sesmi.value)
        {
        PlayerPrefs.SetInt("BGMusic", 1);
        AcikMi = 1;
        PlayerPrefs.Save();        
        }
        if(!Sesmi.value)
        {
         PlayerPrefs.SetInt("BGMusic", 0);
         AcikMi = 0;
        PlayerPrefs.Save();         
        }
    }	
    
}
