/*
 * Makes the Sun's light reach exactly as far as the camera's far clip plane.
 */
using UnityEngine;

public class Sun : MonoBehaviour{

	public static Sun instance;

	void Awake() {
		instance = this;
	}

	public void OptimizeSun(){
		GetComponent<Light>().range = SelectPlanet.instance.thisCam.farClipPlane;
	}
}
