/*
 * After each frame's updates, copies the car's speed and turns the needle sprite between the min
 * and max angles in proportion to speed over top speed.
 */
using UnityEngine;

[System.Serializable]
public class Speedometr : MonoBehaviour
{
	
	
	public float currentSpeed;
	public float topSpeed = 150;

	public int minAnglePointer = -90;
	public int maxAnglePointer = 180;

	public SpriteRenderer image;

	// Use this for initialization
	void Start ()
	{
		image = GetComponent("SpriteRenderer") as SpriteRenderer;
	}
	
	// Update is called once per frame
	void LateUpdate ()
	{	
		currentSpeed = carMain.currentSpeed;
		float speedProcent = currentSpeed / topSpeed;
		float currentAngle;

		// Reverse speed uses its magnitude, so -75 of 150 gives 0.5 and an angle of 45. Lerp
		// clamps, so speeds above top speed stay at the max angle.
		if(currentSpeed >= 0)
			currentAngle = Mathf.Lerp(minAnglePointer, maxAnglePointer, speedProcent);
		else
			currentAngle = Mathf.Lerp(minAnglePointer, maxAnglePointer, -speedProcent);

		image.transform.localRotation = Quaternion.Euler(0, 0, -currentAngle);
	}

    public CarMain carMain;
}
