/*
 * Exposes one GameObject field, explosion, assignable in the Unity inspector.
 */
using UnityEngine;

public class BarrlerHit : MonoBehaviour {

	public GameObject explosion;
	
	void Start () {
	
	}

	void Update () {
		
	}
}
