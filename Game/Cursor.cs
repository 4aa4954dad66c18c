/*
 * Replaces the system pointer with a texture drawn near the mouse.
 */
using UnityEngine;
public partial class Cursor : MonoBehaviour
{
	public Cursor()
	{
		w = 32;
		h = 32;
	}

	public void Start() => UnityEngine.Cursor.visible = false;

	/// <summary>
	/// GUI y grows downward, so mouse y is flipped against Screen.height.
	/// </summary>
	public void Update() => mouse = new Vector2(Input.mousePosition.x + 10, Screen.height - Input.mousePosition.y + 15);

	public void OnGUI() => GUI.DrawTexture(new Rect(mouse.x - w / 2, mouse.y - h / 2, w, h), cursor);
}
