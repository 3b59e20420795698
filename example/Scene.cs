// Plays the engine's part: a frame a line of input, its seconds, then " key" if a key goes down.
using System;
using UnityEngine;

public static class Scene
{
	public static void Main ()
	{
		Light faded = new GameObject ().AddComponent<Light> (), flickering = new GameObject ().AddComponent<Light> ();
		faded.intensity = flickering.intensity = 8;
		FadeSource source = faded.gameObject.AddComponent<FadeSource> ();
		LightFlicker flicker = flickering.gameObject.AddComponent<LightFlicker> ();
		Fade fade = new GameObject ().AddComponent<Fade> ();
		fade.next_scene = "next";
		// Start is called by hand once, before the first frame, since nothing else here runs it.
		source.Start ();
		flicker.Start ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			// The first space-separated token is the frame's seconds: "0.25 key" gives deltaTime
			// 0.25 and anyKeyDown true.
			Time.deltaTime = float.Parse (line.Split (' ')[0]);
			Input.anyKeyDown = line.EndsWith (" key");
			fade.Update ();
			source.Update ();
			flicker.Update ();
			// Each frame prints Fade.value and both lights' intensities to two decimals.
			Console.WriteLine ("{0:0.00} {1:0.00} {2:0.00}", Fade.value, faded.intensity, flickering.intensity);
			// The name stays null until LoadLevel sets it, so any name ends the run after printing
			// it.
			if (Application.loadedLevelName != null) {
				Console.WriteLine ("loaded " + Application.loadedLevelName);
				return;
			}
		}
	}
}
