// Stand-in for the NGUI widgets the scripts use: labels, sprites, textures, toggles and the
// animation player, each a behaviour holding the state the scripts read and write.
using System;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
	public int width;
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UIBasicSprite : UIWidget
{
	public float fillAmount = 1f;
}

public class UISprite : UIBasicSprite
{
}

public class UI2DSprite : UIBasicSprite
{
}

public class UITexture : UIWidget
{
	public Texture mainTexture;
}

/// <summary>A check box: it takes startsActive as its value when it starts, and a click flips the
/// value and then calls what it is wired to.</summary>
public class UIToggle : MonoBehaviour
{
	public bool value;
	public bool startsActive;
	public Action onChange;

	void Start() => value = startsActive;

	public void OnClick()
	{
		value = !value;
		onChange?.Invoke();
	}
}

/// <summary>Plays the animation on its object, forward or in reverse.</summary>
public class UIPlayAnimation : MonoBehaviour
{
	public void PlayForward() => GetComponent<Animation>().Play();

	public void PlayReverse() => GetComponent<Animation>().Play();
}
