/*
 * Starts and pauses one AudioSource, and Awake publishes the latest manager as Instance.
 */
using UnityEngine;
public class SoundManager : MonoBehaviour {

	public static SoundManager Instance;
	public AudioSource aooga;

	void Awake () {
		Instance = this;
	}

	public void PlayAooga () {
		aooga.Play ();
	}

	public void PauseAooga () {
		aooga.Pause ();
	}
}
