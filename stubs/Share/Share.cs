// Stand-ins for the rating prompt (UniRate) and the social sharing plug-in (SPShareUtility): there
// is no network or social account here, so rating opens nothing and a share prints its post.
using System;
using UnityEngine;

public class UniRate
{
	public static UniRate Instance { get; } = new UniRate();

	public void RateIfNetworkAvailable() => Console.WriteLine("[rate] no network, nothing opens");
}

public static class SPShareUtility
{
	public static void FacebookShare(string text, Texture2D image) => Console.WriteLine("[facebook] " + text + Describe(image));

	public static void TwitterShare(string text, Texture2D image) => Console.WriteLine("[twitter] " + text + Describe(image));

	static string Describe(Texture2D image) => image == null ? "" : " + picture " + image.width + "x" + image.height;
}
