/*
 * Drives the load-game window against real save files in a fresh temporary folder. The constructor
 * loads the tables, starts a new game, points the generic save folder there, resets the static
 * game and message-box state, and writes three saves, the third in game mode 1. Dispose puts the
 * folder back and deletes it. Each test reads the saves, builds, creates, initialises and opens
 * the window, then checks the statics it writes.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class LoadGameTests : IDisposable
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test gets its own folder and its own three
	/// saves.
	/// </summary>
	readonly string folder = Directory.CreateTempSubdirectory().FullName;

	readonly string savedFolder = VFSave.genericSaveFolder;

	public LoadGameTests()
	{
		Setup.LoadTables();
		Setup.NewGame();
		VFSave.genericSaveFolder = folder;
		GameConfig.featureSandbox = true;
		GuideMission.allowLoadSandBox = true;
		DSPGame.gameInstanceRawData = new GameInstanceRawData();
		DSPGame.LoadFile = null;
		DSPGame.IsMenuDemo = true;
		UIGame.loadSandboxTools = false;
		UIMessageBox.showing = null;
		Save("a.json", 0, "Aris", 3, 1296000, "");
		Save("b.json", 0, "Tellus", 7, 9000000, "Aris");
		Save("c.json", 1, "Sandbox", 1, 3600, "");
	}

	public void Dispose()
	{
		VFSave.genericSaveFolder = savedFolder;
		Directory.Delete(folder, true);
	}

	void Save(string file, int mode, string planet, int factories, long tick, string dysonPlanet)
	{
		// Writes the JSON a save needs here: game mode, planet display name, factory count, game
		// tick and Dyson sphere planet name; mode 1 is what the sandbox switches hide.
		File.WriteAllText(Path.Combine(folder, file), "{\"gameMode\":" + mode + ",\"rawData\":{\"planetConfig\":{\"displayName\":\"" + planet + "\"},\"factoryCount\":" + factories + ",\"gameTick\":" + tick + ",\"dysonSpherePlanetName\":\"" + dysonPlanet + "\"}}");
	}

	static UILoadGameWindow Open()
	{
		// The saves must be read before the window opens or it lists nothing; the second test
		// reads them again after changing the files.
		Program.ReadGameDescMap();
		UILoadGameWindow window = Program.BuildLoadGameWindow();
		window._Create();
		window._Init(null);
		window._Open();
		return window;
	}

	[Fact]
	public void OpenListsTheSavedGames()
	{
		DSPGame.gameInstanceRawData.propertyEx0 = 1;
		UILoadGameWindow window = Open();
		Assert.Equal(new[] { "Aris", "Tellus", "Sandbox" }, window.entries.Select(e => e.planetName.text));
		UIGameSaveEntry tellus = window.entries[1];
		Assert.Same(window.scrollContentRect, tellus.transform.parent);
		Assert.Equal("b.json", tellus.file);
		Assert.Equal("7", tellus.sectorCounter.text);
		// The expected time is the tick count over 60: 9,000,000 / 60 = 150,000 s, which is 41 h
		// 40 min.
		Assert.Equal("41:40:00", tellus.time.text);
		Assert.Equal("9,000,000", tellus.gameTickString.text);
		Assert.Equal(-5f, window.entries[0].rect.localPosition.y);
		// Tellus names a Dyson sphere planet and its entry is expected 30 units taller than Aris's
		// 90, starting 120 below it.
		Assert.Equal(-125f, tellus.rect.localPosition.y);
		Assert.Equal(120f, tellus.rect.sizeDelta.y);
		Assert.Equal(90f, window.entries[0].rect.sizeDelta.y);
		Assert.True(window.loadSandboxGroup.activeSelf);
		Assert.False(window.emptyTipText.activeSelf);
		Assert.Equal(-165f, window.propertyContentRect.anchoredPosition.y);
		Screen.width = 1920;
		Screen.height = 1080;
		window._Update();
		Assert.Equal(new Vector3(1072f / 1920f, 600f / 1080f, 1f), window.scrollViewportRect.localScale);
	}

	[Fact]
	public void OpenHidesSandboxGamesWithoutTheFeatureAndTipsWhenNoneIsLeft()
	{
		GameConfig.featureSandbox = false;
		GuideMission.allowLoadSandBox = false;
		UILoadGameWindow window = Open();
		Assert.Equal(new[] { "a.json", "b.json" }, window.entries.Select(e => e.file));
		Assert.False(window.loadSandboxGroup.activeSelf);
		Assert.Equal(0f, window.propertyContentRect.anchoredPosition.y);
		window._Close();
		File.Delete(Path.Combine(folder, "a.json"));
		File.Delete(Path.Combine(folder, "b.json"));
		// A file that is not JSON; with a.json and b.json deleted and c.json hidden, reopening
		// must list nothing, keep no old entries and show the empty tip.
		File.WriteAllText(Path.Combine(folder, "d.json"), "not a save");
		Program.ReadGameDescMap();
		window._Open();
		Assert.Empty(window.entries);
		Assert.Equal(0, window.scrollContentRect.childCount);
		Assert.True(window.emptyTipText.activeSelf);
	}

	[Fact]
	public void PointerDownSelectsAnEntryAndTheBlankPlaceClears()
	{
		UILoadGameWindow window = Open();
		window.entries[1].OnPointerDown(null);
		Assert.Equal(new[] { false, true, false }, window.entries.Select(e => e.toggleIcon.toggle.isOn));
		window.blankPlace.onClick.Invoke();
		Assert.Null(window.selected);
		Assert.All(window.entries, e => Assert.False(e.toggleIcon.toggle.isOn));
	}

	[Fact]
	public void LoadAsksThenRecordsTheSelectedFileAsTheGameToLoad()
	{
		UILoadGameWindow window = Open();
		window.entries[2].OnPointerDown(null);
		window.loadButton.OnPointerClick(null);
		Assert.Contains("<i>Sandbox</i>", UIMessageBox.showing.message);
		// The first button confirms: the file becomes DSPGame.LoadFile, the menu demo ends,
		// sandbox tools are requested for this mode-1 save, and window and box close.
		UIMessageBox.showing.OnButton1Click();
		Assert.Equal("c.json", DSPGame.LoadFile);
		Assert.False(DSPGame.IsMenuDemo);
		Assert.True(UIGame.loadSandboxTools);
		Assert.False(window.gameObject.activeSelf);
		Assert.Null(UIMessageBox.showing);
		window._Open();
		window.entries[0].OnPointerDown(null);
		window.loadButton.OnPointerClick(null);
		UIMessageBox.showing.OnButton1Click();
		Assert.Equal("a.json", DSPGame.LoadFile);
		// a.json is a mode-0 save, so this load clears the sandbox-tools flag the previous one
		// set.
		Assert.False(UIGame.loadSandboxTools);
	}

	[Fact]
	public void LoadOfAFileGoneSinceListingHandsItOnWithoutSandboxTools()
	{
		GuideMission.allowLoadSandBox = false;
		UILoadGameWindow window = Open();
		window.entries[0].OnPointerDown(null);
		// The toggle is forced on, but the file is deleted before loading, so only its name is
		// handed on.
		window.loadSandboxToggle.isOn = true;
		File.Delete(Path.Combine(folder, "a.json"));
		window.loadButton.OnPointerClick(null);
		UIMessageBox.showing.OnButton1Click();
		Assert.Equal("a.json", DSPGame.LoadFile);
		Assert.False(UIGame.loadSandboxTools);
	}

	[Fact]
	public void NoSelectionDoesNothingSecondAnswerClosesTheBoxAndCancelTheWindowWithoutLoading()
	{
		UILoadGameWindow window = Open();
		window.loadButton.OnPointerClick(null);
		window.showButton.OnPointerClick(null);
		Assert.Null(UIMessageBox.showing);
		window.entries[0].OnPointerDown(null);
		window.loadButton.OnPointerClick(null);
		// The second answer only closes the box: the window stays open and keeps its selection.
		UIMessageBox.showing.OnButton2Click();
		Assert.True(window.gameObject.activeSelf);
		Assert.Same(window.entries[0], window.selected);
		window.cancelButton.OnPointerClick(null);
		Assert.False(window.gameObject.activeSelf);
		Assert.Null(DSPGame.LoadFile);
		Assert.True(DSPGame.IsMenuDemo);
	}

	[Fact]
	public void VersionToRichStringColoursTestBuilds()
	{
		UILoadGameWindow window = Scene.Build<UILoadGameWindow>();
		// Suffix 't' is expected inside a colour tag with a '?' before the build number; 'r' gives
		// the plain dotted version.
		Assert.Equal("<color=#ffff54ff>0.10.32.?25</color>", window.VersionToRichString(new Version { Major = 0, Minor = 10, Release = 32, Build = 25, Suffix = 't' }));
		Assert.Equal("0.10.32.25", window.VersionToRichString(new Version { Major = 0, Minor = 10, Release = 32, Build = 25, Suffix = 'r' }));
	}
}
