/*
 * Holds the shared time speed, the asteroid belt and two texture sets, reached through the static
 * instance its Awake sets. AsteroidBelt sizes the belt from where Mars and Jupiter currently sit.
 * MobileTexture gives each planet i texture i, taking the mobile set for 0 and the full set for
 * any other value.
 */
using UnityEngine;

public class GameManager : MonoBehaviour{

	public static GameManager instance;
	public float timeSpeed;
	public GameObject asteroidBelt;
	public Texture[] mobileTextures;
	public Texture[] fullTextures;

	void Awake() {
		instance = this;
	}

	public void AsteroidBelt(int show){
		// midway between the orbits of Mars (5) and Jupiter (6)
		float radius = (GameMode.instance.planets[5].transform.localPosition.magnitude + GameMode.instance.planets[6].transform.localPosition.magnitude) / 2;
		// With realistic orbits the radius is (15.24 + 52.03) / 2 = 33.635.
		asteroidBelt.transform.localScale = new Vector3(radius, 1, radius);
		asteroidBelt.SetActive(show == 1);
	}

	public void MobileTexture(int set){
		for (int i = 0; i < GameMode.instance.planets.Length; i++) {
			if (set == 0) {
				GameMode.instance.planets[i].GetComponent<Renderer>().material.mainTexture = mobileTextures[i];
			}
			else {
				GameMode.instance.planets[i].GetComponent<Renderer>().material.mainTexture = fullTextures[i];
			}
		}
	}
}
