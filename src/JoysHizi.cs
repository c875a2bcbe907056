/*
 * Maps the UIToggle to the "MGHizi" PlayerPrefs value: checked stores 30, unchecked stores 50, and
 * mghiz mirrors the stored number.
 */
using UnityEngine;

public class JoysHizi : MonoBehaviour {

public int mghiz;

void Start()
{
  UIToggle OyunHizi = GetComponent<UIToggle>();
  if(!PlayerPrefs.HasKey("MGHizi"))
  {
    PlayerPrefs.SetInt("MGHizi", 30);
	OyunHizi.value = true;
  }

  if(PlayerPrefs.HasKey("MGHizi"))
  {
   mghiz = PlayerPrefs.GetInt("MGHizi");
   // Only 50 unchecks the toggle; any other stored value leaves it as set in the scene.
   if(mghiz == 50)
   {
	OyunHizi.value = false;
   }
  }
   PlayerPrefs.Save();
}

 void OnClick()
 {
    UIToggle OyunHizi = GetComponent<UIToggle>(); 

  if(OyunHizi.value)
  {
    PlayerPrefs.SetInt("MGHizi", 30);
    mghiz = PlayerPrefs.GetInt("MGHizi");
    PlayerPrefs.Save();
  }   

   if(!OyunHizi.value)
  {
    PlayerPrefs.SetInt("MGHizi", 50);
    mghiz = PlayerPrefs.GetInt("MGHizi");
    PlayerPrefs.Save();
  }            
}
}
