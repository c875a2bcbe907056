/*
 * Each click raises the quality level by one, up to 2, then reapplies it.
 */
using UnityEngine;

public class GrafikAyariArttir : MonoBehaviour 
{
	public GrafikAyariAna Grfk;

    void OnClick()
    {
     if(Grfk.SuanKiGrafik != 2)
     {
      Grfk.SuanKiGrafik++;
      Grfk.AyarGuncelle();
     }
    }	
}
