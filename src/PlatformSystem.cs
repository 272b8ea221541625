/*
 * Plain data holder for a planet's reform state, pairing CPU arrays with GPU compute buffers and a
 * colour texture; it declares no methods of its own.
 */
using UnityEngine;

public class PlatformSystem
{
    public PlanetData planet;

    public PlanetFactory factory;

    public int segment;

    public int latitudeCount;

    public int maxReformCount;

    public byte[] reformData;

    public int[] reformOffsets;

    public ComputeBuffer reformDataBuffer;

    public ComputeBuffer reformOffsetsBuffer;

    public Color[] reformCustomColors;

    public Texture2D reformColorsTex;

    public const int REFORM_ID = 1131;

    public const int CUSTOM_COLORS_COUNT = 16;

    public const int TOTAL_COLORS_COUNT = 32;

    /// <summary>
    /// Static, so one table is shared by every instance, and it stays null until something assigns
    /// it.
    /// </summary>
    public static int[] segmentTable;
}
