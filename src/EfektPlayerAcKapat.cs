/*
 * At Start, turns the CC_BleachBypass and CC_BrightnessContrastGamma components on this object on
 * or off from the "Efektler" PlayerPrefs value.
 */
using UnityEngine;

public class EfektPlayerAcKapat : MonoBehaviour {

	public bool EfektlerAcikMi = false;

	// Use this for initialization
	void Start () 
   {
        CC_BleachBypass bleachB = GetComponent<CC_BleachBypass>();
        CC_BrightnessContrastGamma Bright = GetComponent<CC_BrightnessContrastGamma>();
        
        // Only a stored 1 enables them; a missing key reads as 0, so effects start off.
        if(PlayerPrefs.GetInt("Efektler") == 1)
		EfektlerAcikMi = true;
		else
		EfektlerAcikMi = false;

	   if(EfektlerAcikMi == true)
	   {
	   bleachB.enabled = true;
	   Bright.enabled = true;
	   }
        
	   if(EfektlerAcikMi == false)
	   {
		bleachB.enabled = false;
		Bright.enabled = false;
	   }
	
	}
	

}
