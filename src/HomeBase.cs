/*
 * Snaps the CardboardMain rig to Marker's position and rotation at scene start, with no input
 * handling or scene change.
 */
using UnityEngine;

[System.Serializable]
public partial class HomeBase : MonoBehaviour
{
	public GameObject Marker;

	public HomeBase()
	{}
	
	public virtual  void  Start ()
	{
		GameObject Cardboard = GameObject.Find("CardboardMain");
		Cardboard.transform.position = Marker.transform.position;
		Cardboard.transform.rotation = Marker.transform.rotation;
	}
	
	public virtual  void  Main ()
	{}
}
