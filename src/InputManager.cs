/*
 * Keeps accelerate and brake flags that other code sets, and smooths the accelerometer's x axis
 * into a steering value. Start seeds the filter, and FixedUpdate blends each new reading toward
 * it. GetAccelerometerSteerInput clamps the result to -1..1.
 */
using System;
using UnityEngine;


[System.Serializable]
public class InputManager : MonoBehaviour
{
	
	// Low pass filter/accelerometer:
	public float accelerationSensivity = 30f;
	public float AccelerometerUpdateInterval = 1.0f / 60.0f;
	public float LowPassKernelWidthInSeconds = 0.1f;
	
	private float lowPassValue;
	private float LowPassFilterFactor;
	

	public void Start()
	{	
		// With the defaults, (1/60) / 0.1 is about 0.167, so each FixedUpdate moves about a sixth
		// of the way toward the new reading.
		LowPassFilterFactor = AccelerometerUpdateInterval / LowPassKernelWidthInSeconds; // tweakable
		lowPassValue = Input.acceleration.x;
	}
	
	private bool isBrakePressed;
	private bool isAccelPressed;


	public void SetAccelerate(bool isPressed)
	{
		isAccelPressed = isPressed;
	}
	
	public void SetBrake(bool isPressed)
	{
		isBrakePressed = isPressed;
	}
	
	public bool GetAcceleration()
	{
		return isAccelPressed;
	}
	
	public bool GetBrake()
	{
		return isBrakePressed;
	}

	float accelInput;

	public float GetAccelerometerSteerInput()
	{		
		return Mathf.Clamp(accelInput, -1.0f, 1.0f);

	}
	
	

	public void FixedUpdate()
	{	
		// Low pass filter
		lowPassValue = Mathf.Lerp(lowPassValue, Input.acceleration.x, LowPassFilterFactor);
		accelInput = lowPassValue;
	}
}
