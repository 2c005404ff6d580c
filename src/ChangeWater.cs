/*
 * Cycles through the water objects on each key press, leaving only the selected one active.
 */
using UnityEngine;

[System.Serializable]
public class ChangeWater : MonoBehaviour
{
	
private int currentIndex;

	public GameObject[] waters;
		
	// Update is called once per frame
	void Update ()
	{
		if(Input.anyKeyDown)
		{
			// The index starts at 0, so the first press shows index 1, and after the last entry it
			// wraps back to 0.
			if(currentIndex < waters.Length-1)
				currentIndex++;
			else
				currentIndex = 0;
			
			foreach(GameObject curWater in waters)
				curWater.SetActiveRecursively(false);
			
			
			waters[currentIndex].SetActiveRecursively(true);
		}	
	}
}
