using System;
using UnityEngine;
[Serializable]
public partial class Cursor : MonoBehaviour
{
	public Cursor()
	{
		w = 32;
		h = 32;
	}

	public void Start() => global::UnityEngine.Cursor.visible = false;

	/// <summary>
	/// Input.mousePosition counts y from the bottom, GUI from the top, so y is flipped against
	/// screen height.
	/// </summary>
	public void Update() => mouse = new global::UnityEngine.Vector2(global::UnityEngine.Input.mousePosition.x + 10, global::UnityEngine.Screen.height - global::UnityEngine.Input.mousePosition.y + 15);

	/// <summary>
	/// Subtracting half the size centres the image; w / 2 is integer division, 16 for 32.
	/// </summary>
	public void OnGUI() => global::UnityEngine.GUI.DrawTexture(new global::UnityEngine.Rect(mouse.x - w / 2, mouse.y - h / 2, (float)w, (float)h), (Texture)cursor);
}
