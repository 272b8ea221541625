/*
 * Holds a speaker's playback data: tone, volume and a pitch with declared limits of 1 to 109, play
 * and repeat state, fade settings, two falloff radii with a 400 limit constant, and a power ratio.
 */
using UnityEngine;

public struct SpeakerComponent
{
	public const byte kPitchMin = 1;

	public const byte kPitchMax = 109;

	public const float kMaxFalloffEnd = 400f;

	public int id;

	public int entityId;

	public byte tone;

	public byte volume;

	public byte pitch;

	public bool playing;

	public int audioId;

	public int oneShotAudioId;

	public float time;

	public float length;

	public float speed;

	public bool isInstrument;

	public bool repeat;

	public int repeatTimes;

	public float volumeFade;

	public float fadeTarget;

	public float fadeInDuration;

	public float fadeOutDuration;

	public float falloffRadius0;

	public float falloffRadius1;

	public float powerRatio;
}
