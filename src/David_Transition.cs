/*
 * Places the CardboardMain rig at Marker when the scene starts, and loads scene 13 on a left
 * click.
 */
using UnityEngine;

[System.Serializable]
public partial class David_Transition : MonoBehaviour
{
	public GameObject Marker;

	public David_Transition()
	{}
	
	public virtual  void  Start ()
	{
		// Find returns null if no active object is named CardboardMain, and Start then throws.
		GameObject Cardboard = GameObject.Find("CardboardMain");
		Cardboard.transform.position = Marker.transform.position;
		Cardboard.transform.rotation = Marker.transform.rotation;
	}
	
	public virtual  void  Update ()
	{
		if(Input.GetMouseButtonDown(0))
		{
			Application.LoadLevel(13);
		}
	}
	
	public virtual  void  Main ()
	{}
}
