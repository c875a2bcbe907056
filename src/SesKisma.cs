/*
 * Drives the global AudioListener volume from the UISlider on this object, restoring it from
 * "SesSeviyesi" at Start and saving every change.
 */
using UnityEngine;

public class SesKisma : MonoBehaviour {

	// Use this for initialization
	void Start () 
    {
        if(!PlayerPrefs.HasKey("SesSeviyesi"))
        {
        AudioListener.volume = 1;    
        }
      
        if(PlayerPrefs.HasKey("SesSeviyesi"))
        {
        AudioListener.volume = PlayerPrefs.GetFloat("SesSeviyesi");
        }
        
            UISlider MyScrollBar = GetComponent<UISlider>();
            
	        MyScrollBar.value = AudioListener.volume;
	        EventDelegate.Add(MyScrollBar.onChange, OnSliderChange);
	}


	void OnSliderChange () 
	{

	   // UIProgressBar.current is the slider raising the change, so its 0 to 1 value becomes the
	   // volume.
	   AudioListener.volume = UIProgressBar.current.value;
	   PlayerPrefs.SetFloat("SesSeviyesi", AudioListener.volume);
	   PlayerPrefs.Save();
	}
		
	
}
