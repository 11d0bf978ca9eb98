/*
 * Aligns CardboardMain with Marker on start and loads scene 11 on a left click.
 */
using UnityEngine;

[System.Serializable]
public partial class Transition : MonoBehaviour
{
	public GameObject Marker;

	public Transition()
	{}
	
	public virtual  void  Start ()
	{
		GameObject Cardboard = GameObject.Find("CardboardMain");
		Cardboard.transform.position = Marker.transform.position;
		Cardboard.transform.rotation = Marker.transform.rotation;
	}
	
	public virtual  void  Update ()
	{
		// GetMouseButtonDown is true only in the frame the press begins.
		if(Input.GetMouseButtonDown(0))
		{
			Application.LoadLevel(11);
		}
	}
	
	public virtual  void  Main ()
	{}
}
