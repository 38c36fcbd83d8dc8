/*
 * Lets the player carry objects tagged CanPickUp: pressing the left mouse button casts a ray up to
 * 5 units from the cursor, freezes the hit body's physics and parents it to the anchor found at
 * Start; releasing the button unparents it and restores physics. While an object named
 * giveaDogABone is held, scuba_dawg is replaced by the dogi prefab at the same position and
 * rotation, only once per component because elmine is then cleared.
 */
using System;
using UnityEngine;

[Serializable]
public class PickUp : MonoBehaviour
{
	public GameObject PickUpAnchor;
	public bool HoldingObject;
	public GameObject HoldingGameObject;
	public bool elmine = true;
	public GameObject dogi;
	
	public virtual void Start()
	{
		PickUpAnchor = GameObject.Find("PickUpAnchor");
	}
	
	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			if (!HoldingObject)
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit = new RaycastHit();
				if (Physics.Raycast(ray, out hit, 5))
				{
					if (hit.transform.tag == "CanPickUp")
					{
						Debug.DrawLine(ray.origin, hit.point, Color.white);
						// Kinematic keeps gravity and collisions from pulling the object off the
						// anchor while it is parented.
						hit.transform.rigidbody.isKinematic = true;
						hit.transform.position = PickUpAnchor.transform.position;
						hit.transform.parent = PickUpAnchor.transform;
						HoldingGameObject = hit.transform.gameObject;
						HoldingObject = true;
					}
				}
			}
		}
		else if (Input.GetMouseButtonUp(0) && HoldingObject)
		{
			HoldingGameObject.transform.parent = null;
			HoldingGameObject.transform.rigidbody.isKinematic = false;
			HoldingObject = false;
		}
		if (HoldingObject && elmine && HoldingGameObject.name == "giveaDogABone")
		{
			Vector3 puppyPosition = GameObject.Find("scuba_dawg").transform.position;
			Quaternion puppyRotation = GameObject.Find("scuba_dawg").transform.rotation;
			UnityEngine.Object.Destroy(GameObject.Find("scuba_dawg"));
			UnityEngine.Object.Instantiate(dogi, puppyPosition, puppyRotation);
			elmine = false;
		}
	}
	
	public virtual void Main() {}
}
