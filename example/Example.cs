// Plays the engine's part: builds the scene and runs it for 6 s.
using UnityEngine;

var panel = new GameObject ();
panel.SetActive (false);
// Set after AddComponent returns, so GameBoard's Awake has already run before the panel is
// assigned.
new GameObject ().AddComponent<GameBoard> ().gameOverPanel = panel;
var sound = new GameObject ();
// One AudioSource is stored both in SoundManager.aooga and in the local aooga that the loop reads.
var aooga = sound.AddComponent<SoundManager> ().aooga = sound.AddComponent<AudioSource> ();
var manager = new GameObject ().AddComponent<ManagerController> ();
var line = new GameObject ();
line.AddComponent<SpriteRenderer> ();
var lineGameOver = line.AddComponent<LineGameOver> ();
var ball = new GameObject { tag = "Ball" }.AddComponent<Collider2D> ();
string last = "";
// Each pass advances time by 0.02 s, so roughly 300 trigger messages are sent before 6 s.
while (Time.time < 6) {
	lineGameOver.SendMessage ("OnTriggerStay2D", ball);
	string state = $"alarm {aooga.isPlaying}, moving down {manager.IsMoveDown}, game over {panel.activeSelf}";
	// Because last starts empty, the first state always prints; after that, only changes print.
	if (state != last) System.Console.WriteLine ($"{Time.time:0.00} s: {state}");
	last = state;
	MonoBehaviour.Step (0.02f);
}
