using System.IO;
using System.Text.Json;

public static class GameSave
{
	/// <summary>
	/// Reads the description a save file starts with; null when the file is missing or unreadable.
	/// </summary>
	public static GameDesc ReadGameDescAtPath(string path)
	{
		if (!File.Exists(path))
		{
			return null;
		}
		try
		{
			GameDesc gameDesc = JsonSerializer.Deserialize<GameDesc>(File.ReadAllText(path), new JsonSerializerOptions { IncludeFields = true });
			gameDesc.name = Path.GetFileName(path);
			return gameDesc;
		}
		catch (JsonException)
		{
			return null;
		}
	}
}
