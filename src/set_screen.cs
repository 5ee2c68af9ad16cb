/*
 * Lets the screen auto-rotate, including into landscape left, once the component starts.
 */
using UnityEngine;

public class set_screen : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Screen.autorotateToLandscapeLeft = true;
        // AutoRotation only turns to orientations whose autorotateTo flags are enabled.
        Screen.orientation = ScreenOrientation.AutoRotation;

    }
}
