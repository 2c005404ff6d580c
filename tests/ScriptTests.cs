/*
 * Drives each script through the stub engine's frame, setting the static Input and clock before
 * each PlayFrame and then checking the active flags, materials, button states and needle angle the
 * scripts leave behind. Objects made in earlier tests stay in the engine's static list and keep
 * playing in later frames.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's input and clock are static, so these run one after another, in one class.
public class ScriptTests
{
	[Fact]
	public void ChangeWaterShowsNextVariantAndWraps()
	{
		GameObject[] waters = { new GameObject(), new GameObject(), new GameObject() };
		// Only the first variant starts shown, so each key press should move the single active
		// flag one place right.
		waters[1].active = waters[2].active = false;
		new GameObject().AddComponent<ChangeWater>().waters = waters;
		// Renders the flags as digits, for example "010" when only the second variant shows.
		string Shown() => string.Concat(waters.Select(water => water.active ? 1 : 0));
		foreach (string shown in new[] { "010", "001", "100" })
		{
			Input.anyKeyDown = true;
			GameObject.PlayFrame(0);
			Assert.Equal(shown, Shown());
		}
		// With no key down, the last choice stays.
		Input.anyKeyDown = false;
		GameObject.PlayFrame(0);
		Assert.Equal("100", Shown());
	}

	[Fact]
	public void WaterMovementPingPongsOffsetAndSetsMaterial()
	{
		GameObject water = new GameObject();
		Material material = water.AddComponent<Renderer>().material;
		water.AddComponent<WaterMovement>();
		GameObject.PlayFrame(100);
		Assert.Equal(10.5f, material.mainTextureOffset.x, 3);
		Assert.Equal(0.5f, material.color.a);
		Assert.Equal(new Vector2(3, 3), material.mainTextureScale);
		GameObject.PlayFrame(200);
		Assert.Equal(9f, material.mainTextureOffset.y, 3);
	}

	[Fact]
	public void InputManagerReportsButtons()
	{
		InputManager input = new GameObject().AddComponent<InputManager>();
		// Buttons are set before the frame and read after it.
		input.SetAccelerate(true);
		GameObject.PlayFrame(0);
		Assert.True(input.GetAcceleration());
		Assert.False(input.GetBrake());
		input.SetAccelerate(false);
		input.SetBrake(true);
		GameObject.PlayFrame(0);
		Assert.False(input.GetAcceleration());
		Assert.True(input.GetBrake());
	}

	[Fact]
	public void InputManagerSteersTowardTilt()
	{
		InputManager input = new GameObject().AddComponent<InputManager>();
		// The cases share one object and run in order, each pairing a tilt with the steer expected
		// after that frame.
		foreach ((float tilt, float steer) in new[] { (0.6f, 0.6f), (0f, 0.5f), (7f, 1f) })
		{
			Input.acceleration = new Vector3(tilt, 0, 0);
			GameObject.PlayFrame(0);
			Assert.Equal(steer, input.GetAccelerometerSteerInput(), 3);
		}
	}

	[Fact]
	public void SpeedometrTurnsNeedleBySpeed()
	{
		GameObject dial = new GameObject();
		dial.AddComponent<SpriteRenderer>();
		CarMain car = dial.AddComponent<Speedometr>().carMain = new GameObject().AddComponent<CarMain>();
		// The sign is dropped: 75 and -75 both give -45 degrees.
		foreach ((float speed, float z) in new[] { (75f, -45f), (-75f, -45f), (300f, -180f) })
		{
			car.currentSpeed = speed;
			GameObject.PlayFrame(0);
			Assert.Equal(z, dial.transform.localRotation.eulerAngles.z, 3);
		}
	}
}
