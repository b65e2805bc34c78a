/*
 * Select records the astro as target and as GameMode's current index, renames the title, and puts
 * the camera straight behind it on z at its x scale times (2 + zoom). An astro missing from
 * planets leaves the index as it was.
 */
using UnityEngine;

public class SelectPlanet : MonoBehaviour{

	public static SelectPlanet instance;
	public GameObject target;
	public Camera thisCam;

	void Awake() {
		instance = this;
	}

	// zoom: steps farther out than the framing of the target, 0 none
	public void Select(GameObject target, int zoom){
		this.target = target;
		for (int i = 0; i < GameMode.instance.planets.Length; i++) {
			if (GameMode.instance.planets[i] == target) {
				GameMode.instance.currentAstro = i;
			}
		}
		GameMode.instance.ChangeName(target.name);
		float distance = target.transform.localScale.x * (2 + zoom);
		thisCam.transform.localPosition = target.transform.localPosition + new Vector3(0, 0, -distance);
	}
}
