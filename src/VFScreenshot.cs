/*
 * Keeps one shared list of temporary files, empty at start, that any code may fill.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public static class VFScreenshot
{
	public static List<FileInfo> tempFiles = new List<FileInfo>();

	public static Texture2D FileCacheToTexture2D(byte[] buffer)
	{
		throw new System.NotImplementedException();
	}
}
