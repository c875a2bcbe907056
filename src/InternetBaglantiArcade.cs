using UnityEngine;

/// <summary>
/// The internet connection that NetButon holds; nothing calls a member of it here.
/// </summary>
public class InternetBaglantiArcade : MonoBehaviour {

}
