/*
 * When a ball named Ball1, Ball2 or Ball3 hits it, the goal hides itself, fires the spark with a
 * sound, and shows GameClear once Goal1 to Goal3 are all inactive.
 */
using UnityEngine;

public class GoalAction : MonoBehaviour {
	private GameObject gameClear;
	public GameObject spark;
	// Use this for initialization
	void Awake () {
		// Found in Awake, before StageAction's Start hides it, because GameObject.Find cannot
		// return inactive objects.
		gameClear = GameObject.Find("GameClear");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void disableSpark(){
		spark.particleEmitter.emit = false;
	}
	//衝突判定
	void OnCollisionEnter(Collision theCollision){
		if( theCollision.gameObject.name =="Ball1" || theCollision.gameObject.name == "Ball2" || theCollision.gameObject.name == "Ball3" ){
			// このゲームオブジェクトを、非アクティブ化する
			gameObject.SetActive(false);
			if( spark && spark.particleEmitter ){
				Debug.Log ("Spark!");
				spark.particleEmitter.emit = true;
				spark.transform.position = this.gameObject.transform.position;
				Invoke ("disableSpark" ,1);
				AudioSource.PlayClipAtPoint (audio.clip, transform.position);
			}
			bool goalLeft = false;
			for(int i=0;i<3;i++){
				// Find ignores inactive goals, so goals already hit, including this one, count as
				// cleared.
				string name = "Goal" + (i+1);
				GameObject goal = GameObject.Find(name);
				if(goal && goal.activeSelf){
					goalLeft = true;
				}
			}
			if(goalLeft==false){
				Debug.Log ("Goal");
				gameClear.SetActive(true);
			}	
			
			if(gameClear){
				gameClear.SetActive(!goalLeft);
			}
		
		}		
	}
}	
