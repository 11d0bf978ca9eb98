/*
 * Mouse drags build a velocity that orbits the object around the origin and moves it up or down,
 * then decays.
 */
using UnityEngine;

[System.Serializable]
public partial class cameraViewObject : MonoBehaviour
{
	private Vector2 rotationVelocity;

	public cameraViewObject()
	{}
	
	public virtual  void  Start ()
	{}
	
	public virtual  void  Update ()
	{
		if(Input.GetMouseButton(0) || Input.GetMouseButton(1))
		{
			// Raising |Mouse X| to 1.5 keeps its sign but speeds up fast drags: a delta of 4 adds
			// 8 degrees per frame.
			rotationVelocity.x = rotationVelocity.x + Mathf.Pow(Mathf.Abs(Input.GetAxis("Mouse X")), 1.5f) * Mathf.Sign(Input.GetAxis("Mouse X"));
			rotationVelocity.y = rotationVelocity.y - Input.GetAxis("Mouse Y") * 0.04f;
		}
		
		Vector3 position = transform.position;
		position.y = transform.position.y + rotationVelocity.y;
		transform.position = position;
		transform.RotateAround(Vector3.zero, Vector3.up, rotationVelocity.x);
		rotationVelocity = Vector2.Lerp(rotationVelocity, Vector2.zero, Time.deltaTime * 10);
		position = transform.position;
		// Clamping after the move keeps the height within 0 to 5.
		position.y = Mathf.Clamp(transform.position.y, 0, 5);
		transform.position = position;
		transform.LookAt(new Vector3(0,1,0));
	}
	
	public virtual  void  Main ()
	{}
}
