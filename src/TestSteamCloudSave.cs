/*
 * A Unity test component whose context-menu entries push, pull, check and clear cloud saves and
 * compress or decompress a save file; the three compression operations are also static methods
 * that take a file name.
 */
using System.IO.Compression;
using UnityEngine;

public class TestSteamCloudSave : MonoBehaviour
{
	public string fileName;

	/// <summary>
	/// Static, so Unity does not serialize it and all instances share one value.
	/// </summary>
	public static int chunckSize;

	[ContextMenu("Push game save to cloud")]
	public void PushGameSaveToCloud()
	{
	}

	[ContextMenu("Pull game save from cloud")]
	public void PullGameSaveFromCloud()
	{
	}

	[ContextMenu("Check Cloud State")]
	public void CheckCloudState()
	{
	}

	[ContextMenu("Delete All Files On Cloud")]
	public void DeleteAllFilesOnCloud()
	{
	}

	[ContextMenu("Compress game save")]
	public void OnCompressButtonClick()
	{
	}

	[ContextMenu("Compress Big game save")]
	public void OnCompressBigButtonClick()
	{
	}

	[ContextMenu("Decompress game save")]
	public void OnDecompressButtonClick()
	{
	}

	public static void CompressGameSave(string fileName)
	{
	}

	public static void CompressBigGameSave(string fileName)
	{
	}

	public static void DecompressGameSave(string fileName)
	{
	}
}
