using UnityEngine;

public class PlayerController : MonoBehaviour
{
	// 移動速度（歩く）
	private float maxWalkSpeed = 2.0f;
	private Rigidbody2D rigid2D;
	private Vector3 defaultScale;


	// Start is called before the first frame update
	void Start()
	{
		// RigidBody2Dコンポーネントを取得して変数に入れる
		this.rigid2D = GetComponent<Rigidbody2D>();

		// Saved once so flips always start from the original scale, never a flipped one.
		this.defaultScale = this.transform.localScale;
	}

	// Update is called once per frame
	void Update()
	{
		float direction = 0;

		if (Input.GetKey(KeyCode.RightArrow))
		{
			direction = 1;
		}

		if (Input.GetKey(KeyCode.LeftArrow))
		{
			// Checked after right, so holding both arrows walks left.
			direction = -1;
		}
		
		
		// Vertical velocity is kept so gravity and falling still apply while walking.
		this.rigid2D.velocity = new Vector2(direction * maxWalkSpeed, this.rigid2D.velocity.y);

		if (direction != 0)
		{
			// Flipping x by the sign faces the sprite the way it walks; zero input keeps the last
			// facing.
			this.transform.localScale = new Vector3(this.defaultScale.x * direction, this.defaultScale.y, this.defaultScale.z);
		}
	}
}
