/*
 * Lets the player spin the object by dragging with the left mouse button, but only if its collider
 * has nonzero bounds.
 */
using UnityEngine;

using UnityEngine.UI;

public class rotationScript : MonoBehaviour {

	// Use this for initialization

	void Start () {
		var boxCollider = gameObject.GetComponent<BoxCollider>();
		if(boxCollider == null)
		{
			boxCollider = gameObject.AddComponent<BoxCollider>();
		}
		// Bounds are read once here, so later scaling or collider changes never affect the check
		// in Update.
		bounds = boxCollider.bounds;
	}


	public float speed = 5;
	Bounds bounds;

	void Update()
	{
		if (Input.GetMouseButton(0))
		{
			if(bounds.size.magnitude > 0)
			{
				// Each axis delta is scaled by speed, e.g. 0.2 × 5 gives 1 degree this frame; both
				// turns go about the local y axis.
				float rotateVert = Input.GetAxis("Mouse Y") * speed;
				float rotateHor = Input.GetAxis("Mouse X") * speed;

				transform.Rotate(0, rotateVert, 0);
				transform.Rotate(0, rotateHor, 0);
			}
		}
	}
}
