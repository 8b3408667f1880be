/*
 * Each frame, moves and spins a visible wheel to follow its WheelCollider, and records in a static
 * flag whether that collider touches the ground.
 */
using UnityEngine;

public class wheelalignment : MonoBehaviour {

	float rotationvalue = 0;
	public WheelCollider corresponding;
	WheelHit ishit;
	/// <summary>
	/// Static and shared by every instance, so with several wheels the last one updated in a frame
	/// decides the value.
	/// </summary>
	public static bool isair;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

		RaycastHit hit;
		Vector3 origin = corresponding.transform.TransformPoint(corresponding.center);
		// The ray reaches suspension travel plus radius; on a hit the wheel sits one radius above
		// the ground, otherwise it hangs at full extension.
		if(Physics.Raycast(origin, - corresponding.transform.up,out hit, corresponding.suspensionDistance+corresponding.radius)){
			
			transform.position = hit.point + corresponding.transform.up * corresponding.radius;
			
		}else{
			transform.position = origin - corresponding.transform.up * corresponding.suspensionDistance;
		}
		
		// rpm times 6 gives degrees per second (360/60): at 100 rpm the wheel turns 600 degrees
		// each second.
		rotationvalue += corresponding.rpm*6*Time.deltaTime;
		transform.rotation=corresponding.transform.rotation*Quaternion.Euler(0, corresponding.steerAngle-90, -rotationvalue);

		if (corresponding.GetGroundHit(out ishit)){

			isair = false;}
		else{
			isair = true;
		}

	}
}
