/*
 * Holds one astro's generic and realistic size and sun distance, and applies the one GameMode's
 * current mode picks; any other mode changes nothing.
 */
using UnityEngine;

public class OrbitConfig : MonoBehaviour{

	public float genericSize;
	public float realisticSize;
	public float genericDistance;
	public float realisticDistance;

	public void ScaleMode(){
		if (GameMode.instance.scaleMode == GameMode.ScaleMode.GENERIC) {
			transform.localScale = new Vector3(genericSize, genericSize, genericSize);
		}
		else if (GameMode.instance.scaleMode == GameMode.ScaleMode.REALISTIC) {
			transform.localScale = new Vector3(realisticSize, realisticSize, realisticSize);
		}
	}

	public void OrbitMode(){
		if (GameMode.instance.orbitMode == GameMode.OrbitMode.GENERIC) {
			// OrbitMode keeps the direction and sets only the length, so realistic orbits move
			// Earth from (6, 0, 0) to (10, 0, 0).
			transform.localPosition = transform.localPosition.normalized * genericDistance;
		}
		else if (GameMode.instance.orbitMode == GameMode.OrbitMode.REALISTIC) {
			transform.localPosition = transform.localPosition.normalized * realisticDistance;
		}
	}
}
