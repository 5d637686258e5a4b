/*
 * Hides GameOver and GameClear at start, then shows GameOver when a ball hits the stage.
 */
using UnityEngine;

public class StageAction : MonoBehaviour {

	GameObject gameOver;
	public GameObject gameClear;
	
	void Update () {
		
	}
		void Start () {
		gameOver = GameObject.Find("GameOver");
		gameOver.SetActive(false);
		GameObject.Find("GameClear").SetActive(false);
		Debug.Log ("start");
	}
	void OnCollisionEnter(Collision theCollision){
		if( theCollision.gameObject.name =="Ball1" || theCollision.gameObject.name == "Ball2" || theCollision.gameObject.name == "Ball3"){
			// GameOver stays hidden once GameClear is showing, so a finished game is not lost.
			if(gameClear.activeSelf == false && gameOver){
				gameOver.SetActive(true);
			}
		}
	}
}
