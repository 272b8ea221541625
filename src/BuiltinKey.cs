/*
 * Describes one built-in input binding. It holds a display name, a numeric id, the default
 * CombineKey, a flag saying whether the binding may be overridden, and a conflict group number.
 * The integer constants name the id of each binding. Every id shown lies between 1 and 91, below
 * MAX. The constructor turns a raw key code, modifier byte, action and none-key flag into the
 * CombineKey it stores. IsKeyVaild checks a binding id against an array of override keys.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public struct BuiltinKey
{
	public string name;

	public int id;

	/// <summary>
	/// This is the default combination. Overrides are passed separately as a CombineKey array, as
	/// in IsKeyVaild.
	/// </summary>
	public CombineKey key;

	public bool canOverride;

	public int conflictGroup;

	/// <summary>
	/// The constants are not declared in id order. This group is 48 to 51 but comes first, and 83
	/// and 84 appear between 28 and 29. Look an id up by its value, not by where it sits.
	/// </summary>
	public const int 镜头旋转 = 48;

	public const int 镜头翻滚 = 49;

	public const int 镜头拉近 = 50;

	public const int 镜头拉远 = 51;

	public const int 向前移动 = 1;

	public const int 向后移动 = 2;

	public const int 向左移动 = 3;

	public const int 向右移动 = 4;

	public const int 移动至目标 = 5;

	public const int 采集 = 7;

	public const int 下达多个指令 = 6;

	public const int 跳跃 = 8;

	public const int 起飞 = 9;

	/// <summary>
	/// Constants whose names differ only by a trailing digit take consecutive ids, here 10, 11 and
	/// 12.
	/// </summary>
	public const int 飞行上升0 = 10;

	public const int 飞行上升1 = 11;

	public const int 飞行上升2 = 12;

	public const int 飞行下降0 = 13;

	public const int 飞行下降1 = 14;

	public const int 飞行下降2 = 15;

	public const int 航行左侧飞0 = 16;

	public const int 航行左侧飞1 = 17;

	public const int 航行左侧飞2 = 18;

	public const int 航行右侧飞0 = 19;

	public const int 航行右侧飞1 = 20;

	public const int 航行右侧飞2 = 21;

	public const int 航行模式加速 = 22;

	public const int 航行模式切换鼠标锁定 = 23;

	public const int 开启曲速 = 24;

	public const int 确认建造0 = 25;

	public const int 确认建造1 = 26;

	public const int 确认建造2 = 27;

	public const int 复制建筑操作 = 28;

	public const int 清除分拣器0 = 83;

	public const int 清除分拣器1 = 84;

	public const int 打开建筑面板 = 29;

	public const int 快捷交换物品 = 89;

	public const int 快捷填充材料 = 90;

	public const int 快捷取出产物 = 91;

	public const int 复制配方 = 30;

	public const int 粘贴配方 = 31;

	public const int 复制蓝图 = 85;

	public const int 粘贴蓝图 = 86;

	public const int 关闭面板0 = 32;

	public const int 关闭面板1 = 33;

	public const int 打开物品清单 = 34;

	public const int 打开制造面板 = 35;

	public const int 打开机体面板 = 36;

	public const int 打开指引手册 = 37;

	public const int 打开分析面板 = 38;

	public const int 打开科技树 = 39;

	public const int 打开蓝图库0 = 87;

	public const int 打开蓝图库1 = 88;

	public const int 打开详情显示 = 40;

	public const int 开启关闭夜晚指示灯光 = 41;

	public const int 打开行星视图 = 42;

	public const int 镜头对准北极 = 43;

	public const int 打开星图 = 44;

	public const int 摆正视角 = 45;

	public const int 打开戴森球面板 = 46;

	public const int 打开游戏菜单 = 47;

	public const int 进入建造模式 = 52;

	public const int 进入拆除模式 = 53;

	public const int 进入升级模式 = 81;

	public const int 连锁拆除升级 = 82;

	public const int 上帝建造模式机甲移动 = 54;

	public const int 顺时针旋转建筑0 = 55;

	public const int 顺时针旋转建筑1 = 56;

	public const int 逆时针旋转建筑 = 57;

	public const int 切换分流器样式 = 58;

	public const int 扩大地基光标 = 59;

	public const int 缩小地基光标 = 60;

	public const int 采矿机忽略网格吸附 = 61;

	public const int 传送带不吸附建筑 = 62;

	public const int 传送带搭建目标高度升高一级 = 63;

	public const int 传送带搭建目标高度降低一级 = 64;

	public const int 重置传送带搭建目标高度 = 65;

	public const int 切换传送带路径 = 66;

	public const int 向右切换分拣器设置0 = 68;

	public const int 向右切换分拣器设置1 = 69;

	public const int 向左切换分拣器设置 = 70;

	public const int 拿起物品 = 71;

	public const int 拆分物品 = 72;

	public const int 拿起多格同类物品 = 73;

	public const int 拿起全部同类物品 = 74;

	public const int 拿起任意数量同类物品 = 75;

	public const int 放回物品 = 76;

	public const int 转移一组物品 = 77;

	public const int 转移全部物品 = 78;

	public const int 隐藏UI = 79;

	public const int 显示帧率 = 80;

	/// <summary>
	/// MAX is 256, above every binding id declared here.
	/// </summary>
	public const int MAX = 256;

	/// <summary>
	/// USE_KEYBOARD (2048, bit 11) and USE_MOUSE (4096, bit 12) are single-bit values above MAX.
	/// They can be combined with OR, giving 2048 | 4096 = 6144, and tested apart with AND.
	/// </summary>
	public const int USE_KEYBOARD = 2048;

	public const int USE_MOUSE = 4096;

	/// <summary>
	/// The key is built with the CombineKey constructor, which always leaves modifierExact false. A
	/// binding that needs an exact modifier match must set that field afterwards.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public BuiltinKey(string _name, int _id, int _keyCode, byte _modifier, ECombineKeyAction _action, bool _noneKey, bool _canOverride, int _conflictGroup)
	{
		name = _name;
		id = _id;
		key = new CombineKey(_keyCode, _modifier, _action, _noneKey);
		canOverride = _canOverride;
		conflictGroup = _conflictGroup;
	}

	/// <summary>
	/// The parameter id hides the field id inside this method. Here a bare id means the argument;
	/// this.id reaches the field.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsKeyVaild(int id, CombineKey[] overrideKey)
	{
		return default(bool);
	}

	public int conflictKeyGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return 0;
		}
	}
}
