/*
 * Animates a LineRenderer laser. Each frame the texture's x offset grows by 5 per second and wraps
 * to 0 past 5, while y keeps its starting value. The width pulses between 0.001 and 0.05 through
 * PingPong clamped at 0.02.
 */
using UnityEngine;

public class LaserTest : MonoBehaviour {
	Vector2 vec_textOld;
	float x;
	// Use this for initialization
	void Start () {
		vec_textOld = GetComponent<LineRenderer>().material.mainTextureOffset;
		x = vec_textOld.x;
	}
	
	// Update is called once per frame
	void Update () {
		x += Time.deltaTime * 5;
		
		if(x > 5)
		{
			x = 0;
		}
		
		GetComponent<LineRenderer>().material.mainTextureOffset = new Vector2(x, vec_textOld.y);
		float width = Mathf.PingPong(Time.time * 0.5f, 1);
		width = Mathf.Max(0.02f, width) * 0.05f;
		GetComponent<LineRenderer>().SetWidth(width, width);
	}
}
