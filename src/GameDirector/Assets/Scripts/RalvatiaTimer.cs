using UnityEngine;

public class RalvatiaTimer : MonoBehaviour {
	public float timeElapsed;
	public Vector3 startUpPosition;
	// Use this for initialization
	void Start () {
		startUpPosition = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		timeElapsed += Time.deltaTime;
		// For the first 6 seconds, held at start and asleep.
		if( !(timeElapsed > 6.0f) ){
			transform.position = startUpPosition;
				rigidbody.Sleep ();
		}else{
			rigidbody.WakeUp ();
		}
	}
}
