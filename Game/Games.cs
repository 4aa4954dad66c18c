using UnityEngine;

/// <summary>
/// What the mini-games share: the pet's position and scale objects with their starting values, the
/// score and timer labels, the shadow and the pet's animation.
/// </summary>
public class Games : MonoBehaviour
{
	public static Transform playerPos;
	public static Transform playerScale;
	public static Vector3 initPos;
	public static Vector3 initScale;
	public static UILabel scoreLabel;
	public static UILabel timerLabel;
	public static Transform timer;
	public static UISprite shadow;
	public static Animation playerAnims;

	void Start()
	{
		playerPos = GameObject.Find("Pet").GetComponent<Transform>();
		playerScale = GameObject.Find("Pet - scale").GetComponent<Transform>();
		initPos = playerPos.localPosition;
		initScale = playerScale.localScale;
		scoreLabel = GameObject.Find("Label - score").GetComponent<UILabel>();
		timerLabel = GameObject.Find("Label - timer").GetComponent<UILabel>();
		timer = timerLabel.GetComponent<Transform>();
		shadow = GameObject.Find("Sprite - shadow").GetComponent<UISprite>();
		playerAnims = GameObject.Find("Pet - Anim").GetComponent<Animation>();
	}
}
