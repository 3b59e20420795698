/*
 * Drives a timed fade level: a sine ramp from 0 to 1, a hold at 1, a sine ramp back to 0, then
 * loads next_scene.
 */
using System;
using UnityEngine;

[Serializable]
public partial class Fade : MonoBehaviour
{
	public float fade_in_time, idle_time, fade_out_time, skip_speed;
	public string next_scene;
	public static float value;
	float fade_in_time_dt, idle_time_dt, fade_out_time_dt;
	bool skip;
	public Fade ()
	{
		fade_in_time = 4;
		idle_time = 4;
		fade_out_time = 4;
		skip_speed = 3;
	}

	public
	void  Update ()
	{
		// Once set, skip stays set, so every later frame's step is multiplied by skip_speed.
		if (Input.anyKeyDown && fade_in_time_dt > 0.1f)
			skip = true;

		float dt = Time.deltaTime;
		if (skip)
			dt *= skip_speed;

		if (fade_in_time_dt < fade_in_time) {
			fade_in_time_dt += dt;

			value = Mathf.Sin (fade_in_time_dt / fade_in_time * Mathf.PI / 2);
		} else if (idle_time_dt < idle_time) {
			idle_time_dt += dt;
			value = 1;
		} else if (fade_out_time_dt < fade_out_time) {
			fade_out_time_dt += dt;

			// With fade_out_time 4, after 2 seconds this gives sin(0.5 * π/2) ≈ 0.71.
			value = Mathf.Sin ((1 - fade_out_time_dt / fade_out_time) * Mathf.PI / 2);
		} else {
			Application.LoadLevel (next_scene);
		}
	}
}
