/*
 * Holds shared ball and move-down state, and Awake publishes it as Instance; IsMoveDown starts
 * true.
 */
using UnityEngine;
public class ManagerController : MonoBehaviour {

	public static ManagerController Instance;
	public Collider2D FlyingBall;
	public bool IsMoveDown = true;

	void Awake () {
		Instance = this;
	}
}
