/*
 * Flicks this object with a mouse drag: pressing records the world point under the cursor,
 * releasing turns the drag into an upward force, and two seconds later the object returns to the
 * origin at rest.
 */
using UnityEngine;
using System.Collections;

public class PlayerDemo : MonoBehaviour
{

    Vector3 startPos;
    float power = 265;
	
	
	void OnMouseDown() 
	{
        startPos = Input.mousePosition;
        // Depth from camera to object, so the screen point maps into the object's plane.
        startPos.z = transform.position.z - Camera.main.transform.position.z;
        startPos = Camera.main.ScreenToWorldPoint(startPos);
    }
	
	void OnMouseUp()
    {
        Vector3 endPos = Input.mousePosition;
        endPos.z = transform.position.z - Camera.main.transform.position.z;
        endPos = Camera.main.ScreenToWorldPoint(endPos);
        Vector3 dir = endPos - startPos;
        // The drag length replaces height, so the throw always rises: a drag of (3, 0, 4) becomes
        // (3, 5, 4) before normalizing.
        dir.y = dir.magnitude;
        dir.Normalize();
		GetComponent<Rigidbody>().AddForce(dir * power);
		StartCoroutine(ReturnBall());
    }

	IEnumerator ReturnBall(){
		yield return new WaitForSeconds(2);
		transform.position=Vector3.zero;
		GetComponent<Rigidbody>().velocity = Vector3.zero;
	}
}
