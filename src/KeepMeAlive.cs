/*
 * Keeps its GameObject alive across scene loads by marking it in Awake.
 */
using UnityEngine;

[System.Serializable]
public class KeepMeAlive : MonoBehaviour
{

	public KeepMeAlive()
	{}
	
	public virtual  void  Awake ()
	{
		Object.DontDestroyOnLoad(transform.gameObject);
	}
	
	public virtual  void  Main ()
	{}
}
