using UnityEngine;

/// <summary>
/// The Jump mini-game: Loader opens it with Init (also on Retry) and closes it with End.
/// </summary>
public class Jump : MonoBehaviour
{
	public static int gameOver;

	public static void Init()
	{
		Games.playerPos.localPosition = new Vector3(0, -350, 0);
		Games.playerScale.localScale = new Vector3(0.4f, 0.4f, 0.4f);

		Games.scoreLabel.text = "0";
		gameOver = 0;
	}

	public static void End()
	{
		Games.playerPos.localPosition = Games.initPos;
		Games.playerScale.localScale = Games.initScale;
	}
}
