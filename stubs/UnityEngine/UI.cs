// Stand-in for the Unity engine's UI components (UnityEngine.UI): they hold the values set on them; nothing is drawn.
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		public Color color { get; set; } = Color.white;

		public Material material { get; set; } = new Material();

		public RectTransform rectTransform
		{
			get
			{
				return transform as RectTransform;
			}
		}

		/// <summary>
		/// Does nothing in this stub; Unity's Graphic.SetAllDirty marks the layout, vertices and
		/// material for rebuilding.
		/// </summary>
		public void SetAllDirty()
		{
		}
	}

	public class MaskableGraphic : Graphic
	{
	}

	public class Text : MaskableGraphic
	{
		private readonly TextGenerator generator = new TextGenerator();

		public string text { get; set; } = "";

		public int resizeTextMaxSize { get; set; } = 40;

		public int resizeTextMinSize { get; set; } = 10;

		public TextGenerator cachedTextGenerator
		{
			get
			{
				return generator;
			}
		}
	}

	public class Image : MaskableGraphic
	{
		public Sprite sprite { get; set; }

		public Sprite overrideSprite { get; set; }

		public float fillAmount { get; set; } = 1f;

		public int fillOrigin { get; set; }
	}

	public class RawImage : MaskableGraphic
	{
		public Texture texture { get; set; }
	}

	public class Selectable : MonoBehaviour
	{
		public bool interactable { get; set; } = true;
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent
		{
		}

		private readonly ButtonClickedEvent clicked = new ButtonClickedEvent();

		public ButtonClickedEvent onClick
		{
			get
			{
				return clicked;
			}
		}
	}

	public class Slider : Selectable
	{
		public float value { get; set; }

		public RectTransform handleRect { get; set; }
	}

	public class InputField : Selectable
	{
	}

	public class Toggle : Selectable
	{
		/// <summary>
		/// Setting isOn raises no event in this stub, unlike Unity's Toggle, whose setter invokes
		/// onValueChanged.
		/// </summary>
		public bool isOn { get; set; }

		public void SetIsOnWithoutNotify(bool value)
		{
			isOn = value;
		}
	}

	public class ScrollRect : MonoBehaviour
	{
		public Vector2 normalizedPosition { get; set; }

		public float scrollSensitivity { get; set; } = 1f;
	}
}

namespace UnityEngine
{
	// The layout of a text; nothing is laid out here.
	public class TextGenerator
	{
		public void Invalidate()
		{
		}
	}

	public class CanvasGroup : Behaviour
	{
	}
}
