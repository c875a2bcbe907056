// A small working replacement for the NGUI parts that the scripts use: toggles, the slider and its
// change handlers, labels, the language and position tweens. Nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
    public bool value;

    // Flips before the scripts added after it on the object hear the click.
    void OnClick() { value = !value; }
}

public class UIProgressBar : MonoBehaviour
{
    public static UIProgressBar current;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    float deger;

    public float value
    {
        get { return deger; }
        set
        {
            float yeni = Math.Clamp(value, 0f, 1f);
            if (yeni == deger) return;
            deger = yeni;
            current = this;
            EventDelegate.Execute(onChange);
            current = null;
        }
    }
}

public class UISlider : UIProgressBar { }

public class UILabel : MonoBehaviour { public string text; }

public class EventDelegate
{
    public delegate void Callback();
    Callback cagri;

    public static void Add(List<EventDelegate> list, Callback callback) { list.Add(new EventDelegate { cagri = callback }); }

    public static void Execute(List<EventDelegate> list) { foreach (EventDelegate d in list.ToArray()) d.cagri(); }
}

public static class Localization { public static string language; }

public class TweenPosition : MonoBehaviour
{
    public Vector3 from, to, value;

    public void PlayForward() { value = to; }
    public void PlayReverse() { value = from; }
}
