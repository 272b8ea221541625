/*
 * Cosmic message debug panel. Each MessageDisplayData row shows a message's position and orbit
 * values. Paired new-value and mod toggles edit speed, inclination or position, and rows can
 * navigate to the message or use the player's position. Global fields set player rotation, show
 * all messages and list model ids; the EModelType enum names four models.
 */
using System;
using UnityEngine;

public class TestCosmicMessage : MonoBehaviour
{
    [Serializable]
    public struct MessageDisplayData
    {
        public string name;

        public Vector3 pos;

        public double distance;

        public double radius;

        public double orbitPeriod;

        public double orbitInclination;

        /// <summary>
        /// The header reads: navigate to message.
        /// </summary>
        [Header("导航到讯息")]
        public bool indicatorMsg;

        /// <summary>
        /// The header reads: modify message speed; Range takes float bounds on this double field.
        /// </summary>
        [Header("修改讯息速度")]
        [Range(0f, 500f)]
        public double newSpeed;

        public bool modSpeed;

        /// <summary>
        /// The header reads: modify message orbit inclination, bounded from -90 to 90.
        /// </summary>
        [Header("修改讯息轨道倾角")]
        [Range(-90f, 90f)]
        public double newInclination;

        public bool modInclination;

        /// <summary>
        /// The headers read: modify message position, then use the player's current position.
        /// </summary>
        [Header("修改讯息位置")]
        public Vector3 newPos;

        public bool modPos;

        [Header("使用玩家当前位置")]
        public bool usePlayerPos;
    }

    public enum EModelType
    {
        Daedalus,
        Moon,
        Iris,
        Echo
    }

    public static TestCosmicMessage instance;

    /// <summary>
    /// The headers read: set player rotation, show all cosmic messages, and message list.
    /// </summary>
    [Header("设置玩家旋转")]
    public bool setUserRot;

    public Vector3 rot;

    [Header("显示所有宇宙讯息")]
    public bool showAllMessage;

    [Header("讯息列表")]
    public MessageDisplayData[] allMessages;

    public int[] modelIds;

    public void Start()
    {
    }

    public void OnDestroy()
    {
    }

    public void Update()
    {
    }
}
