// The start: does the Unity editor's part for the scripts, building their scene and turning typed lines into frames.
using System;
using UnityEngine;

/// <summary>
/// Builds a scene with three goals, three balls, a stage, a spark emitter and a timed object, then
/// runs one frame so every script wakes and starts. It then reads commands from standard input
/// until input ends. Each command sets an axis, presses a button, collides two objects or waits.
/// After each command one more frame runs, and every object's name, visibility, position, spin and
/// effect flags are printed.
/// </summary>
static class Play {
	static void Main () {
		var gameOver = new GameObject ("GameOver");
		var gameClear = new GameObject ("GameClear");
		new GameObject ("Stage").AddComponent<StageAction> ().gameClear = gameClear;
		var spark = new GameObject ("Spark");
		spark.AddComponent<ParticleEmitter> ();
		for (int i = 1; i <= 3; i++) {
			var goal = new GameObject ("Goal" + i);
			goal.transform.position = new Vector3 (i, 0, 10);
			goal.AddComponent<AudioSource> ().clip = new AudioClip ();
			goal.AddComponent<GoalAction> ().spark = spark;
		}
		for (int i = 1; i <= 3; i++) {
			var ball = new GameObject ("Ball" + i);
			ball.AddComponent<Rigidbody> ();
			ball.AddComponent<BallAction> ().gameOver = gameOver;
		}
		var ralvatia = new GameObject ("Ralvatia");
		ralvatia.AddComponent<Rigidbody> ();
		ralvatia.AddComponent<RalvatiaTimer> ();
		MonoBehaviour.frame ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			var w = line.Split (' ');
			// The loop runs seconds times 50 frames, so "wait 1.5" runs 75 frames, which is 1.5
			// seconds at the 0.02 s step.
			if (w[0] == "wait") for (int i = 0; i < float.Parse (w[1]) * 50; i++) MonoBehaviour.frame ();
			else if (w.Length > 1 && float.TryParse (w[1], out var value)) Input.axes[w[0]] = value;
			else if (w.Length > 1) { var a = GameObject.Find (w[0]); var b = GameObject.Find (w[1]); if (a && b) MonoBehaviour.collide (a, b); }
			else Input.button = w[0];
			MonoBehaviour.frame ();
			foreach (var o in GameObject.all) {
				var body = o.GetComponent<Rigidbody> ();
				var emitter = o.particleEmitter;
				var sound = o.GetComponent<AudioSource> ();
				Console.WriteLine (o.name + (o.activeSelf ? "" : " hidden") + " " + o.transform.position + (body ? " spin " + body.angularVelocity + (body.asleep ? " asleep" : "") : "") + (emitter && emitter.emit ? " emitting" : "") + (sound && sound.played ? " played" : ""));
			}
		}
	}
}
