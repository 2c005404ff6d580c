using UnityEngine;

[System.Serializable]
public class WaterMovement : MonoBehaviour
{
	
	public float speed 		= 0.7f;
	public float alpha 		= 0.5f;
	public float waveScale 	= 3;
	
	// Update is called once per frame
	void Update ()
	{
		// The offset climbs from 0 to 15 over 100/speed seconds (about 143 at 0.7), then falls
		// back, so it stays bounded.
		float offset  = Mathf.PingPong(Time.time*speed, 100) * 0.15f;
		
		
		gameObject.renderer.material.mainTextureOffset = new Vector2(offset, offset);
		// get the current materials color
		Color color = gameObject.renderer.material.color;
		
		// modify the alpha value
		color.a = alpha;
		
		// overwrite old value
		gameObject.renderer.material.color = color;
		gameObject.renderer.material.mainTextureScale = new Vector2(waveScale, waveScale);
	}
}
