// Plays the Unity engine's part, and no more: makes the scene's objects, then runs one frame for each
// line of standard input, "time key tilt accelerate brake speed", and prints what the scripts made of it.
using System;
using System.Linq;
using UnityEngine;

ChangeWater change = new GameObject().AddComponent<ChangeWater>();
change.waters = new GameObject[3];
for (int i = 0; i < change.waters.Length; i++)
{
	change.waters[i] = new GameObject { active = i == 0 };
	change.waters[i].AddComponent<Renderer>();
	change.waters[i].AddComponent<WaterMovement>();
}
InputManager input = new GameObject().AddComponent<InputManager>();
CarMain car = new GameObject().AddComponent<CarMain>();
GameObject dial = new GameObject();
dial.AddComponent<SpriteRenderer>();
dial.AddComponent<Speedometr>().carMain = car;

string line;
while ((line = Console.ReadLine()) != null)
{
	float[] values = line.Split(' ').Select(float.Parse).ToArray();
	Input.anyKeyDown = values[1] == 1;
	Input.acceleration = new Vector3(values[2], 0, 0);
	input.SetAccelerate(values[3] == 1);
	input.SetBrake(values[4] == 1);
	car.currentSpeed = values[5];
	GameObject.PlayFrame(values[0]);
	int shown = Array.FindIndex(change.waters, water => water.active);
	Material material = change.waters[shown].renderer.material;
	Console.WriteLine($"water {shown} offset {material.mainTextureOffset.x} alpha {material.color.a} scale {material.mainTextureScale.x}; accelerate {input.GetAcceleration()} brake {input.GetBrake()} steer {input.GetAccelerometerSteerInput()}; needle {dial.transform.localRotation.eulerAngles.z}");
}
