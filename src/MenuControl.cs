/*
 * Loads the scene at build index NextUp whenever something calls Leggo; nothing here calls it.
 */
using UnityEngine;

[System.Serializable]
public partial class MenuControl : MonoBehaviour
{
	public int NextUp;

	public MenuControl()
	{}
	
	public virtual  void  Start ()
	{}
	
	public virtual  void  Leggo ()
	{
		Application.LoadLevel(NextUp);
	}
	
	public virtual  void  Main ()
	{}
}
