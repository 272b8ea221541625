using System;
using UnityEngine;

namespace NGPT
{
	public class Tweener : MonoBehaviour
	{
		public enum Direction
		{
			Forward,
			Backward
		}

		public Direction direction;

		public Action<Direction> onPlayEnd;
	}
}
