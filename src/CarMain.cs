/*
 * Holds only the car's speed, which the tests and example set directly.
 */
using UnityEngine;

[System.Serializable]
public class CarMain : MonoBehaviour
{
	public float currentSpeed;
}
