using UnityEngine;

/// <summary>
/// The Block mini-game: Loader opens it with Init (also on Retry) and closes it with End.
/// </summary>
public class Block : MonoBehaviour
{
	public static void Init()
	{
		Games.playerPos.localPosition = new Vector3(0, -300, 0);
		Games.playerScale.localScale = new Vector3(0.5f, 0.5f, 0.5f);

		Games.scoreLabel.text = "0";
	}

	public static void End()
	{
		Games.playerPos.localPosition = Games.initPos;
		Games.playerScale.localScale = Games.initScale;
	}
}
