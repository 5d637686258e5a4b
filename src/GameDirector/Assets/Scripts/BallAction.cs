using UnityEngine;

public class BallAction : MonoBehaviour {
	public GameObject gameOver;
	public float power = 2000.0f;
	Vector3 initialPosition;
	// Use this for initialization
	void Start () {
		initialPosition = transform.position;
	}
	// Update is called once per frame
	void Update () {
		// ゲームオーバーでなく、かつ各軸方向への入力があった場合、入力された方向に力を加える
		{
		// No gameOver object counts as not over.
		if(gameOver==null || !gameOver.activeSelf){
			float x = Input.GetAxis ("Horizontal")*Time.deltaTime*power;
			float z = Input.GetAxis ("Vertical")*Time.deltaTime*power;
			// Vertical input turns about x and horizontal about -z, so the ball rolls toward the
			// input. Scaled by deltaTime.
			rigidbody.AddTorque(    z, 0.0f, -x);
		}
		
		//【開発者の力】
		//ボールの軌跡に規則性がある場合、同じスポンサーが出続けるので、
		//ランダムに回転させる
		//ボールのy方向の回転に初速を与える
		//このとき、開発者の力を使って、ジャンプキーを押された時に
		//ランダムに回転する
			if( Input.GetButtonDown ("Jump") ){
				Debug.Log ("g");
				float initial = 10000.0f;//初速の強さ
				// Random.value is in [0,1], so each axis spins at 0 to 10000, still subject to the
				// rigidbody's angular velocity cap.
				rigidbody.angularVelocity = new Vector3(Random.value*initial,Random.value*initial , Random.value*initial);
				//このオブジェクトの位置情報を習得する。
				var tempPos = transform.position;
				//ゲームスタート時におかれたx位置をボールに教える
				tempPos.x = initialPosition.x;
				//ボールの位置情報に位置情報を渡す
				transform.position = tempPos;
				//つまり、ゲームスタート時におかれた座標から回転が開始されるということです。

				//ボールの位置情報に位置情報を渡す
				rigidbody.transform.position = initialPosition;
	
			}
		}
	}
}
