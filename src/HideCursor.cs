/*
 * Hides the mouse cursor when the component starts; nothing here shows it again.
 */
using UnityEngine;

[System.Serializable]
public class HideCursor : MonoBehaviour
{

	public HideCursor()
	{}
	
	public virtual  void  Start ()
	{
		Cursor.visible = false;
	}
	
	public virtual  void  Update ()
	{}
	
	public virtual  void  Main ()
	{}
}
