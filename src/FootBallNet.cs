using UnityEngine;
using System.Collections;

public class FootBallNet : MonoBehaviour
{
	private bool ball_touch=false;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(ball_touch==true){
			print("touch");
			Application.Quit();
		}
	}

	/// <summary>
	/// Only objects tagged Player are removed; any other trigger entry just logs.
	/// </summary>
	void OnTriggerEnter(Collider other){
		print("on collider enter");
		if(other.gameObject.tag == "Player"){
			Destroy(other.gameObject);
			StartCoroutine(ApponExit());
		}
	}

	/// <summary>
	/// Waits one second after the player is destroyed, then sets the flag Update acts on.
	/// </summary>
	IEnumerator ApponExit(){
		yield return new WaitForSeconds(1);
		ball_touch=true;
		
	} //enumerator yield ends

}
