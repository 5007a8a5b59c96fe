/*
 * Ends the game when a ball other than the one in flight overlaps this trigger: play type 3 shows
 * game over at once, while other types pause downward movement, flash red, sound an alarm and wait
 * for CallGameOver before showing it.
 */
using UnityEngine;
using DG.Tweening;
public class LineGameOver : MonoBehaviour {

	public bool isCollider;
	public bool isGameOver;
 
	/// <summary>
	/// Set in Awake to the most recent instance.
	/// </summary>
	public static LineGameOver ins;
 
	int timeCallGameOver;

	private void Awake()
	{ 
		ins = this;
	}
	void Start () {
		isGameOver = false;
		isCollider = false;
		// Delay in seconds before CallGameOver runs.
		timeCallGameOver = 5;
	}

	void OnTriggerStay2D(Collider2D coll) {

		if (coll.gameObject.tag == "Ball") {

			// TypePlay defaults to 1 when unset.
			if (PlayerPrefs.GetInt ("TypePlay", 1) == 3) {

				if (ManagerController.Instance.FlyingBall == null) {
					GameBoard.Instance.ShowGameOver ();
				} 
				else if(ManagerController.Instance.FlyingBall.gameObject != coll.gameObject) {
		 			GameBoard.Instance.ShowGameOver (); 
				}  
			}
			else {
				if (ManagerController.Instance.FlyingBall == null) {
					ManagerController.Instance.IsMoveDown = false;
		 			gameObject.GetComponent<SpriteRenderer> ().material.DOColor (Color.red, 1).SetLoops (10);
					// Keeps the alarm from restarting on each physics step of contact.
					if(!isCollider) {
						SoundManager.Instance.PlayAooga ();
					}
					isCollider = true;
					// Runs on every physics step while the ball stays, so a CallGameOver is
					// scheduled each time.
					Invoke ("CallGameOver", timeCallGameOver);

				} else if (ManagerController.Instance.FlyingBall.gameObject != coll.gameObject) {
					ManagerController.Instance.IsMoveDown = false;
					gameObject.GetComponent<SpriteRenderer> ().material.DOColor (Color.red, 1).SetLoops (10);
					if(!isCollider) {
						SoundManager.Instance.PlayAooga ();
					}
		 			isCollider = true;
					Invoke ("CallGameOver", timeCallGameOver);
		 		}
		 		// Only CallGameOver sets isGameOver, so this needs the delay to have passed with a
		 		// resting ball still overlapping.
		 		if (isGameOver) {
		 			if (ManagerController.Instance.FlyingBall == null) {
		 				SoundManager.Instance.PauseAooga();
		 				GameBoard.Instance.ShowGameOver ();
		 			} else if (ManagerController.Instance.FlyingBall.gameObject != coll.gameObject) {
		 				SoundManager.Instance.PauseAooga();
		 				GameBoard.Instance.ShowGameOver (); 
					}
				}
			}
		}
	}

 
	void CallGameOver() {
		isGameOver = true;
		ManagerController.Instance.IsMoveDown = true;
	}
}
