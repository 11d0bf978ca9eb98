/*
 * Right clicks toggle the camera's field of view between zoom and normal, and the view eases
 * toward the chosen target each frame.
 */
using UnityEngine;

[System.Serializable]
public partial class Zoom_in : MonoBehaviour
{
	public int zoom;
	public int normal;
	public float smooth;
	private bool isZoomed;

	public Zoom_in()
	{
		zoom = 22;
		normal = 40;
		smooth = 5;
	}
	
	public virtual  void  Update ()
	{
		if(Input.GetMouseButtonDown(1))
		{
			isZoomed = !isZoomed;
		}
		
		if(isZoomed)
		{
			// Each frame closes deltaTime*smooth of the gap, about 8% at 60 fps, so going from 40
			// toward 22 moves 1.5 degrees.
			GetComponent<Camera>().fieldOfView = Mathf.Lerp(GetComponent<Camera>().fieldOfView, zoom, Time.deltaTime * smooth);
		}
		else
		{
			GetComponent<Camera>().fieldOfView = Mathf.Lerp(GetComponent<Camera>().fieldOfView, normal, Time.deltaTime * smooth);
		}
	}
	
	public virtual  void  Main ()
	{}
}
