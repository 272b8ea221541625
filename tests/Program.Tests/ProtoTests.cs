/*
 * Tests for the data tables, each run against a fresh temporary resources folder that Wav and
 * Asset fill with placeholder files just before the preload under test. The constructor points
 * Resources.root at that folder, sends Console.Error into a buffer and reloads the tables. Dispose
 * undoes those three steps in reverse order and reloads again, because several tests overwrite
 * shared LDB tables or static counters. Errors() splits the captured text into lines, so each test
 * can assert the exact log of a preload.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The data tables: name lookups, asset preloads from a resources folder of blank placeholders made
// here, MIDI keys, max ids and translated texts.
public class ProtoTests : IDisposable
{
	/// <summary>
	/// A new folder for each test instance, so files written by one test are never seen by another;
	/// the "N" format gives 32 hex digits with no hyphens.
	/// </summary>
	readonly string dir = Path.Combine(Path.GetTempPath(), "proto-tests-" + Guid.NewGuid().ToString("N"));
	/// <summary>
	/// Saved at construction so Dispose can put back the resources root and error stream that were
	/// in place before the test.
	/// </summary>
	readonly string oldRoot = Resources.root;
	readonly TextWriter oldError = Console.Error;
	/// <summary>
	/// Collects everything written to Console.Error while the test runs.
	/// </summary>
	readonly StringWriter errors = new StringWriter();

	public ProtoTests()
	{
		// The folder must exist before it becomes the resources root; Dispose deletes it with all
		// its contents.
		Directory.CreateDirectory(dir);
		Resources.root = dir;
		Console.SetError(errors);
		// Reloading here gives each test unmodified tables, since tests such as
		// TranslateReadsTheCurrentLanguage set LDB.strings to null.
		Setup.LoadTables();
	}

	public void Dispose()
	{
		Console.SetError(oldError);
		Resources.root = oldRoot;
		Directory.Delete(dir, true);
		// Runs after the root is restored, so whatever comes next sees tables built from the usual
		// resources and not this test's edits.
		Setup.LoadTables();
	}

	string[] Errors()
	{
		// Empty entries are dropped, so the newline after the last message does not become a blank
		// line in the assertions.
		return errors.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	// A 16-bit PCM mono .wav with the given samples.
	void Wav(string path, params short[] samples)
	{
		// The path carries no extension, so its directory part alone picks the folder; ".wav" is
		// appended only to the file.
		Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, path)));
		using BinaryWriter w = new BinaryWriter(File.Create(Path.Combine(dir, path + ".wav")));
		// The RIFF size counts every byte after its own field: 36 header bytes plus two per
		// sample, so two samples give 40.
		w.Write("RIFF"u8); w.Write(36 + samples.Length * 2); w.Write("WAVEfmt "u8);
		// The format chunk is 16 bytes: PCM (1), one channel, 8000 Hz, a byte rate of 16000 = 8000
		// × 2, block align 2 and 16 bits per sample.
		w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
		// The data length in bytes, for example 4 for two samples.
		w.Write("data"u8); w.Write(samples.Length * 2);
		foreach (short s in samples)
		{
			w.Write(s);
		}
	}

	/// <summary>
	/// Writes a placeholder whose whole content is text, with the extension part of file; the tests
	/// vary that text and assert how each preload reacts.
	/// </summary>
	void Asset(string file, string text = "")
	{
		Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, file)));
		File.WriteAllText(Path.Combine(dir, file), text);
	}

	[Fact]
	public void NameLookupsFindFirstEntryAndMissReturnsNull()
	{
		AudioProtoSet audios = new AudioProtoSet { dataArray = new[] { new AudioProto { Name = "click" }, new AudioProto { Name = "click" } } };
		// A name lookup returns null until OnAfterDeserialize builds the index.
		Assert.Null(audios["click"]);
		audios.OnAfterDeserialize();
		// When two entries share the name "click", the first one wins.
		Assert.Same(audios.dataArray[0], audios["click"]);
		Assert.Null(audios["boom"]);
		EffectEmitterProtoSet emitters = new EffectEmitterProtoSet { dataArray = new[] { new EffectEmitterProto { Name = "smoke" } } };
		emitters.OnAfterDeserialize();
		Assert.Same(emitters.dataArray[0], emitters["smoke"]);
		Assert.Null(emitters["fire"]);
		MIDIProtoSet midis = new MIDIProtoSet { dataArray = new[] { new MIDIProto { Name = "piano" }, new MIDIProto { Name = "harp" } } };
		midis.OnAfterDeserialize();
		Assert.Same(midis.dataArray[1], midis["harp"]);
		Assert.Null(midis["drum"]);
		StringProtoSet strings = new StringProtoSet { dataArray = new[] { new StringProto { Name = "未知物品" }, new StringProto { Name = "Storage" } } };
		Assert.False(strings.Exist("Storage"));
		strings.OnAfterDeserialize();
		Assert.Same(strings.dataArray[1], strings["Storage"]);
		Assert.True(strings.Exist("Storage"));
		// After loading, the second entry's name is reported as existing but the first entry's
		// name is not.
		Assert.False(strings.Exist("未知物品"));
		Assert.False(strings.Exist("Local"));
		// The default signal type leaves the id unchanged (42 → 42), while type 1 gives a
		// different id.
		Assert.Equal(42, SignalProtoSet.SignalId(default(ESignalType), 42));
		Assert.NotEqual(SignalProtoSet.SignalId(default(ESignalType), 42), SignalProtoSet.SignalId((ESignalType)1, 42));
	}

	[Fact]
	public void ModelArrayIsIndexedByIdAndFreeDropsThePrefab()
	{
		ModelProtoSet models = new ModelProtoSet { dataArray = new[] { new ModelProto { ID = 2 }, new ModelProto { ID = 7 }, new ModelProto { ID = 3 } } };
		models.OnAfterDeserialize();
		// Three entries give four slots: ids 2 and 3 sit at their own index, slot 0 stays empty,
		// and the entry with id 7 is in none of them.
		Assert.Equal(4, models.modelArray.Length);
		Assert.Null(models.modelArray[0]);
		Assert.Same(models.dataArray[0], models.modelArray[2]);
		Assert.Same(models.dataArray[2], models.modelArray[3]);
		Assert.DoesNotContain(models.dataArray[1], models.modelArray);
		ModelProto model = models.modelArray[2];
		model.prefabDesc = new GameObject("m").AddComponent<PrefabDesc>();
		model.prewarmed = true;
		// Free clears both the prefab reference and the prewarmed flag.
		model.Free();
		Assert.Null(model.prefabDesc);
		Assert.False(model.prewarmed);
		// ColliderPath puts "Builds/" in front of the stored path.
		Assert.Equal("Builds/mesh", new ModelProto { _colliderPath = "mesh" }.ColliderPath);
	}

	[Fact]
	public void SelectFindsEntriesByIdAfterLoading()
	{
		ProtoSet<ItemProto> items = new ProtoSet<ItemProto>();
		items.dataArray = new ItemProto[] { new ItemProto { ID = 1001 }, new ItemProto { ID = 1101 } };
		items.OnAfterDeserialize();
		// Select looks entries up by ID rather than by array position, and an unknown id gives
		// null.
		Assert.Same(items.dataArray[1], items.Select(1101));
		Assert.Null(items.Select(7));
		Assert.True(items.Exist(1001));
		Assert.False(items.Exist(7));
		Assert.Equal(2, items.Length);
	}

	[Fact]
	public void AudioPreloadLoadsSingleClipsAndNumberedGroups()
	{
		Wav("sfx/click", 1, 2);
		Wav("sfx/click0", 3);
		Wav("sfx/step0", 1);
		Wav("sfx/step1", 1, 2, 3);
		// With ClipCount 0 the path names one clip: Preload raises ClipCount to 1, loads
		// "sfx/click" (2 samples) as audioClip and "sfx/click0" (1 sample) as the first group
		// entry.
		AudioProto single = new AudioProto { ClipPath = "sfx/click", ClipCount = 0 };
		single.Preload();
		Assert.Equal(1, single.ClipCount);
		Assert.Equal(2, single.audioClip.samples);
		Assert.Equal(1, single.audioClipGroup[0].samples);
		// With ClipCount 3 and no plain "sfx/step", audioClip stays null; step0 and step1 fill the
		// group, and the absent step2 leaves a null slot plus one logged error.
		AudioProto group = new AudioProto { ClipPath = "sfx/step", ClipCount = 3 };
		group.Preload();
		Assert.Null(group.audioClip);
		Assert.Equal(new[] { 1, 3 }, new[] { group.audioClipGroup[0].samples, group.audioClipGroup[1].samples });
		Assert.Null(group.audioClipGroup[2]);
		// An entry with no clip path is logged under its lowercase name field.
		new AudioProto { name = "mute" }.Preload();
		Assert.Equal(new[]
		{
			"Error: ISSUE ON Resources.Load - audioClipGroup not found : sfx/step2",
			"Error: ISSUE ON Resources Preload() : no clip path >>>> mute"
		}, Errors());
	}

	[Fact]
	public void AdvisorTipPreloadCopiesTheSamplesOnce()
	{
		Wav("voice/tip", 16384, -32768, 0);
		AdvisorTipProto tip = new AdvisorTipProto { Voice = "voice/tip" };
		tip.Preload();
		// The 16-bit samples become floats scaled by 1/32768: 16384 → 0.5, -32768 → -1, 0 → 0.
		Assert.Equal(new[] { 0.5f, -1f, 0f }, tip.samples);
		float[] samples = tip.samples;
		// A second Preload keeps the same array, even when the new voice does not exist.
		tip.Voice = "voice/none";
		tip.Preload();
		Assert.Same(samples, tip.samples);
		AdvisorTipProto mute = new AdvisorTipProto { Voice = "voice/none" };
		// On a fresh tip, a voice that cannot be found leaves samples null.
		mute.Preload();
		Assert.Null(mute.samples);
	}

	[Theory]
	[InlineData(null, "DoodadProto PrefabPath (Generator, id 5) not found: doodads/rock")]
	[InlineData("PrefabDesc", "DoodadProto IconPath (Generator, id 5) not found: doodads/rock")]
	public void DoodadPreloadLogsMissingPrefabOrIcon(string prefab, string error)
	{
		// With no prefab file the prefab lookup fails; with a prefab whose content is "PrefabDesc"
		// it passes, and the absent icon is reported instead under a "PrefabDesc - " prefix.
		if (prefab != null)
		{
			Asset("doodads/rock.prefab", prefab);
		}
		// The expected message shows the entry's name translated, together with its id 5.
		new DoodadProto { ID = 5, Name = "发电机", PrefabPath = "doodads/rock" }.Preload();
		Assert.Equal(new[] { "Error: ISSUE ON " + (prefab == null ? "Resources.Load - " : "PrefabDesc - ") + error }, Errors());
	}

	[Fact]
	public void EmitterMilestoneAndSignalPreloadsCheckTheirAssets()
	{
		// Content "UnityEngine.ParticleSystem" yields an emitter, while the empty fx/empty prefab
		// leaves emitter null; neither case adds a log line.
		Asset("fx/smoke.prefab", "UnityEngine.ParticleSystem");
		Asset("fx/empty.prefab");
		Asset("icons/a.png");
		EffectEmitterProto smoke = new EffectEmitterProto { PrefabPath = "fx/smoke" };
		smoke.Preload();
		Assert.NotNull(smoke.emitter);
		EffectEmitterProto empty = new EffectEmitterProto { PrefabPath = "fx/empty" };
		empty.Preload();
		Assert.Null(empty.emitter);
		MilestoneProto milestone = new MilestoneProto { Name = "蓄电器", ID = 1, IconPath = "icons/a" };
		milestone.Preload();
		Assert.NotNull(milestone.iconSprite);
		// An icon that cannot be found is logged with the translated name and the id; an empty
		// IconPath logs "EMPTY ID " instead of a load error.
		new MilestoneProto { Name = "蓄电器", ID = 2, IconPath = "icons/b" }.Preload();
		new MilestoneProto { IconPath = "" }.Preload();
		SignalProto signal = new SignalProto { ID = 3, IconPath = "icons/a" };
		signal.Preload();
		Assert.NotNull(signal.iconSprite);
		// SignalProto's message uses the lowercase name field, here "sig"; signal 3, whose icon
		// exists, logs nothing.
		new SignalProto { name = "sig", ID = 4, IconPath = "icons/c" }.Preload();
		Assert.Equal(new[]
		{
			"Error: ISSUE ON Resources.Load - MilestoneProto IconPath (Accumulator, id 2) not found: icons/b",
			"Error: EMPTY ID ",
			"Error: ISSUE ON Resources.Load - SignalProto IconPath (sig, id 4) not found: icons/c"
		}, Errors());
	}

	[Theory]
	[InlineData(0, true, 0, 48, 0, 59)]
	[InlineData(59, true, 0, 48, 0, 59)]
	[InlineData(60, true, 1, 72, 60, 127)]
	[InlineData(200, false, 0, 0, 0, 0)]
	public void MidiKeysMapPitchesToRanges(byte pitch, bool found, int index, int key, float min, float max)
	{
		// PitchRange holds pairs of bounds with one Key per pair; pitch 59 still falls in the
		// first pair and pitch 60 in the second.
		MIDIProto midi = new MIDIProto { Name = "piano", PitchRange = new[] { 0, 59, 60, 127 }, Key = new[] { 48, 72 } };
		midi.Preload();
		// StandardKey starts at int's default of 0, so Preload sets it to 60 and logs one line,
		// spelled exactly as shown.
		Assert.Equal(60, midi.StandardKey);
		Assert.Equal(new[] { "Error: StandyardKey is zero:piano" }, Errors());
		// Pitch 200 is in no pair, so both calls return false with index 0, key 0 and a zero
		// range.
		Assert.Equal(found, midi.GetKeyIndex(pitch, out int keyIndex));
		Assert.Equal(index, keyIndex);
		Assert.Equal(found, midi.GetKeyInfo(pitch, out int keyValue, out Vector2 range));
		Assert.Equal(key, keyValue);
		Assert.Equal(new Vector2(min, max), range);
	}

	[Fact]
	public void MidiInstrumentsTakeEveryPitchAndMissingRangesAreLogged()
	{
		// Preload sets an instrument's Length to 1, and the instrument accepts any pitch (here
		// 200) with key 0 and the range 0 to 128.
		MIDIProto harp = new MIDIProto { Instrument = true, Length = 3f };
		harp.Preload();
		Assert.Equal(1f, harp.Length);
		Assert.True(harp.GetKeyInfo(200, out int key, out Vector2 range));
		Assert.Equal(0, key);
		Assert.Equal(new Vector2(0f, 128f), range);
		// A one-element PitchRange forms no pair, so KeyRange stays null and only the
		// zero-StandardKey line is logged.
		MIDIProto drum = new MIDIProto { Name = "drum", PitchRange = new[] { 1 }, Key = new[] { 1 } };
		drum.Preload();
		Assert.Null(drum.KeyRange);
		Assert.Equal(new[] { "Error: StandyardKey is zero:drum" }, Errors());
	}

	[Theory]
	[InlineData(new[] { 3, 9, 5 }, 9)]
	[InlineData(new int[0], -1)]
	public void MaxProtoIdsScanTheTables(int[] ids, int max)
	{
		LDB.doodads.dataArray = Array.ConvertAll(ids, id => new DoodadProto { ID = id });
		LDB.cosmicMessages.dataArray = Array.ConvertAll(ids, id => new CosmicMessageProto { ID = id });
		// Seeding with 100 shows that InitMaxProtoId replaces the value rather than keeping a
		// larger one: ids 3, 9 and 5 give 9, and an empty table gives -1.
		DoodadProto.maxProtoId = 100;
		CosmicMessageProto.maxProtoId = 100;
		DoodadProto.InitMaxProtoId();
		CosmicMessageProto.InitMaxProtoId();
		Assert.Equal(max, DoodadProto.maxProtoId);
		Assert.Equal(max, CosmicMessageProto.maxProtoId);
	}

	[Theory]
	[InlineData(Language.enUS, "Storage", "Storage")]
	[InlineData(Language.zhCN, "Storage", "储物仓")]
	[InlineData(Language.frFR, "Storage", "Stockage")]
	[InlineData(Language.zhCN, "Unknown key", "Unknown key")]
	public void TranslateReadsTheCurrentLanguage(Language language, string key, string text)
	{
		// The frFR case expects "Stockage", so the first loaded string entry is "Storage". enUS
		// and zhCN read their own columns, and an unknown key comes back unchanged.
		LDB.strings.dataArray[0].FRFR = "Stockage";
		Localization.language = language;
		Assert.Equal(text, key.Translate());
		// With no string table at all, Translate returns the key as it is.
		LDB.strings = null;
		Assert.Equal(key, key.Translate());
	}

	[Fact]
	public void DescriptionsPassThroughErrorFormatOnceAndAreCached()
	{
		AdvisorTipProto tip = new AdvisorTipProto { Script = "a" };
		DoodadProto doodad = new DoodadProto { Description = "b" };
		MilestoneProto milestone = new MilestoneProto { DefaultDesc = "c", ConditionString = "d" };
		SignalProto signal = new SignalProto { Description = "e" };
		PromptProto prompt = new PromptProto { Text = "f" };
		JournalPatternProto journal = new JournalPatternProto { JournalDesc = "g" };
		// The first read of each lowercase field takes its value from the capitalised property.
		Func<string[]> texts = () => new[] { tip.script, doodad.description, milestone.defaultDesc, milestone.conditionString, signal.description, prompt.text, journal.journalDesc };
		Assert.Equal(new[] { "a", "b", "c", "d", "e", "f", "g" }, texts());
		// Changing the properties afterwards has no effect, because the first reads are cached.
		tip.Script = doodad.Description = milestone.DefaultDesc = milestone.ConditionString = signal.Description = prompt.Text = journal.JournalDesc = "x";
		Assert.Equal(new[] { "a", "b", "c", "d", "e", "f", "g" }, texts());
		// Writing the lowercase fields directly replaces the cached texts.
		tip.script = doodad.description = milestone.defaultDesc = milestone.conditionString = signal.description = prompt.text = journal.journalDesc = "y";
		Assert.All(texts(), t => Assert.Equal("y", t));
	}
}
