using UnityEngine;

/// <summary>
/// Opens a settings panel by moving two groups of tweens in opposite directions.
/// </summary>
public class AyarlarAc : MonoBehaviour {
 
  public TweenPosition[] tweener; 
  public TweenPosition[] tweener2; 
      void OnClick()
     {
		// The first group slides in while the second slides back out.
		playTweens(true);
        playTweens2(true);
      }
   
   	public void playTweens (bool forward) { //a function to play the desired tweens
		foreach (TweenPosition tween in tweener) { //repeat this for each desired tween
			tween.PlayForward(); //we want to play the assigned tween and have it play forward
		}
	}
   
   	/// <summary>
   	/// Same as playTweens, but running each tween backwards toward its start position.
   	/// </summary>
   	public void playTweens2 (bool forward) { //a function to play the desired tweens
		foreach (TweenPosition tween in tweener2) { //repeat this for each desired tween
			tween.PlayReverse(); //we want to play the assigned tween in reverse
		}
	}
}
