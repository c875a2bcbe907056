// Plain stand-ins for the two Colorful image effects: only enabled is used, nothing is rendered.
using UnityEngine;

public class CC_BleachBypass : MonoBehaviour { }

public class CC_BrightnessContrastGamma : MonoBehaviour { }
