// Stand-in for tk2dButton, 2D Toolkit's sprite button, which is not to be had here: a behaviour with
// nothing of its own. The host's click reaches the button's target only while it is enabled.
using UnityEngine;

public class tk2dButton : MonoBehaviour { }
