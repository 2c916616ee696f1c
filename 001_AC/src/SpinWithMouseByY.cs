/*
 * Rotates this object, or target if it is set, about its local Y axis from vertical drag. For
 * example, delta.y of 10 at speed 1 gives a rotation of -5 degrees.
 */
using UnityEngine;

public class SpinWithMouseByY : MonoBehaviour
{
	public Transform target;

	public float speed = 1f;

	private Transform mTrans;

	private void Start()
	{
		this.mTrans = base.transform;
	}

	private void OnDrag(Vector2 delta)
	{
		// Clearing the click notification keeps a drag from also being handled as a click.
		UICamera.currentTouch.clickNotification = UICamera.ClickNotification.None;
		if (this.target != null)
		{
			this.target.localRotation = Quaternion.Euler(0f, -0.5f * delta.y * this.speed, 0f) * this.target.localRotation;
		}
		else
		{
			this.mTrans.localRotation = Quaternion.Euler(0f, -0.5f * delta.y * this.speed, 0f) * this.mTrans.localRotation;
		}
	}
}
