/*
 * Scales this object's Light each frame by the shared Fade.value, relative to its intensity at
 * Start.
 */
using System;
using UnityEngine;

[Serializable]
public partial class FadeSource : MonoBehaviour
{
	float init_intensity;
	public
	void  Start ()
	{
		init_intensity = GetComponent<Light> ().intensity;
	}
	
	public
	void  Update ()
	{
		GetComponent<Light> ().intensity = Fade.value * init_intensity;
	}
}
