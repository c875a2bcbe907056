using UnityEngine;

/// <summary>
/// Slows the legacy "idle" clip once, when the object starts.
/// </summary>
public class AnimYavaslat : MonoBehaviour 
{
    public float animhizi = 0.3f;

	// Use this for initialization
	void Start () 
    {
        // The object needs an Animation component with an "idle" clip; 0.3 plays it at 30% speed.
        animation["idle"].speed = animhizi;
	}
	
	
}
