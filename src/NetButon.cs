/*
 * On click, hides goster, shows the pause buttons and sets time back to normal speed.
 */
using UnityEngine;


public class NetButon : MonoBehaviour {

    public InternetBaglantiArcade net;
    public GameObject goster;
    public GameObject pausebtns;

    void OnClick() 
	{
	goster.SetActive(false);
    pausebtns.SetActive(true);
    Time.timeScale = 1.0f;    
	}
}
