using UnityEngine;

/// <summary>
/// The fields Cursor.cs draws with: the texture, its size and the pointer position.
/// </summary>
public partial class Cursor
{
	public Texture2D cursor;
	public int w;
	public int h;
	private Vector2 mouse;
}
