/*
 * Each fixed physics step, sets the rigidbody's local center-of-mass height to 1, keeping x and z.
 */
using UnityEngine;

public class centerOfMass : MonoBehaviour {
	void FixedUpdate()
	{
		Vector3 center = rigidbody.centerOfMass;
		center.y = 1;
		rigidbody.centerOfMass = center;
	}
}
