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

		public float duration = 0.3f;

		public float time;

		public bool playing;

		public Action<Direction> onPlayEnd;

		public void Play(Direction _direction)
		{
			direction = _direction;
			time = 0f;
			playing = true;
		}

		/// <summary>
		/// Called by the engine each frame: the play ends after its duration and tells onPlayEnd its
		/// direction.
		/// </summary>
		public void Update()
		{
			if (playing && (time += Time.deltaTime) >= duration)
			{
				playing = false;
				onPlayEnd?.Invoke(direction);
			}
		}
	}
}
