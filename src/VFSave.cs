/*
 * The generic save folder is the Save folder under the program's base directory, fixed when the
 * class is first used.
 */
using System;
using System.IO;

public static class VFSave
{
	public static string genericSaveFolder = Path.Combine(AppContext.BaseDirectory, "Save");
}
