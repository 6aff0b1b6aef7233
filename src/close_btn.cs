using UnityEngine;

public class close_btn : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	/// <summary>
	/// Application.Quit has no effect in the editor.
	/// </summary>
	public void exit_btn()
	{
		Application.Quit();
	}
}
