using UnityEngine;

/// <summary>
/// The Memo mini-game: Loader opens it with Init (also on Retry) and closes it with End.
/// </summary>
public class Memo : MonoBehaviour
{
	public static void Init()
	{
		Games.playerPos.localPosition = new Vector3(0, 500, 0);
		Games.playerScale.localScale = new Vector3(0.3f, 0.3f, 0.3f);

		Games.scoreLabel.text = "0";
	}

	public static void End()
	{
		Games.playerPos.localPosition = Games.initPos;
		Games.playerScale.localScale = Games.initScale;
	}
}
