/*
 * Shows the game-over panel on request, and Awake publishes the latest board as Instance.
 */
using UnityEngine;
public class GameBoard : MonoBehaviour {

	public static GameBoard Instance;
	public GameObject gameOverPanel;

	void Awake () {
		Instance = this;
	}

	public void ShowGameOver () {
		gameOverPanel.SetActive (true);
	}
}
