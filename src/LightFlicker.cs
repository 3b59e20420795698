/*
 * Makes this object's Light flicker by switching between full and half its starting intensity at
 * random intervals.
 */
using System;
using UnityEngine;

[Serializable]
public partial class LightFlicker : MonoBehaviour
{
	float init_intensity, flicker;
	bool light_enabled;
	public
	void  Start ()
	{
		init_intensity = GetComponent<Light> ().intensity;
	}
	
	public
	void  Update ()
	{
		flicker -= Time.deltaTime;
		if (flicker <= 0) {
			if (light_enabled) {
				GetComponent<Light> ().intensity = init_intensity / 2;
				// The dim spell lasts only 0.05 to 0.1 seconds, while full brightness lasts 0.2 to
				// 3 seconds.
				flicker = UnityEngine.Random.Range (0.05f, 0.1f);
			} else {
				GetComponent<Light> ().intensity = init_intensity;
				flicker = UnityEngine.Random.Range (0.2f, 3f);
			}
			
			light_enabled = !light_enabled;
		}
	}
}
