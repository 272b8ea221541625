// Stand-in for the Unity engine: the object tree (objects, game objects, components, transforms) with Instantiate and Destroy; nothing is rendered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
	public enum HideFlags
	{
		None,
		HideAndDontSave
	}

	public class Object
	{
		private string objectName;

		private bool destroyed;

		public HideFlags hideFlags { get; set; }

		// A component has no name of its own: it is the name of its game object.
		public string name
		{
			get
			{
				Component component = this as Component;
				if (component != null && (object)component.owner != null)
				{
					return component.owner.objectName;
				}
				return objectName;
			}
			set
			{
				Component component = this as Component;
				if (component != null && (object)component.owner != null)
				{
					component.owner.objectName = value;
					return;
				}
				objectName = value;
			}
		}

		// As in the engine, a destroyed object compares equal to null.
		public static bool operator ==(Object x, Object y)
		{
			bool xMissing = (object)x == null || x.destroyed;
			bool yMissing = (object)y == null || y.destroyed;
			if (xMissing || yMissing)
			{
				return xMissing && yMissing;
			}
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return Instantiate(original, null, true);
		}

		public static T Instantiate<T>(T original, Transform parent) where T : Object
		{
			return Instantiate(original, parent, false);
		}

		// A game object (or a component's whole game object) is copied with its components and children and placed
		// under parent; references that point inside the copied tree are made to point into the copy.
		public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
		{
			if (original == null)
			{
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			GameObject sourceObject = original as GameObject;
			Component sourceComponent = original as Component;
			if (sourceComponent != null)
			{
				sourceObject = sourceComponent.owner;
			}
			if ((object)sourceObject == null)
			{
				// Assets other than game objects and components (e.g. materials, textures) are copied field by field.
				Object asset = (Object)original.MemberwiseClone();
				asset.objectName = original.objectName + "(Clone)";
				return (T)asset;
			}
			Dictionary<object, object> copies = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			List<Component> originals = new List<Component>();
			GameObject copy = CopyObjects(sourceObject, copies, originals);
			foreach (Component component in originals)
			{
				CopyFields(component, (Component)copies[component], copies);
			}
			copy.objectName = sourceObject.objectName + "(Clone)";
			Vector3 worldPosition = sourceObject.transform.position;
			copy.transform.SetParent(parent);
			if (worldPositionStays || (object)parent == null)
			{
				copy.transform.position = worldPosition;
			}
			return (T)copies[original];
		}

		public static void Destroy(Object obj)
		{
			if ((object)obj == null)
			{
				return;
			}
			GameObject gameObject = obj as GameObject;
			Component component = obj as Component;
			if ((object)gameObject != null)
			{
				gameObject.transform.SetParent(null);
				MarkTreeDestroyed(gameObject);
				return;
			}
			if (component is Transform)
			{
				Debug.LogError("Destroying the transform component is not permitted; destroy the game object instead.");
				return;
			}
			if (component != null && (object)component.owner != null)
			{
				component.owner.components.Remove(component);
			}
			obj.destroyed = true;
		}

		private static void MarkTreeDestroyed(GameObject gameObject)
		{
			gameObject.destroyed = true;
			foreach (Component component in gameObject.components)
			{
				component.destroyed = true;
			}
			foreach (Transform child in gameObject.transform.children)
			{
				MarkTreeDestroyed(child.owner);
			}
		}

		private static GameObject CopyObjects(GameObject source, Dictionary<object, object> copies, List<Component> originals)
		{
			GameObject copy = new GameObject(source.objectName);
			copy.SetActive(source.activeSelf);
			copies[source] = copy;
			foreach (Component component in source.components)
			{
				Component componentCopy;
				if (component is Transform)
				{
					componentCopy = copy.transform;
				}
				else
				{
					componentCopy = (Component)Activator.CreateInstance(component.GetType(), true);
					copy.Attach(componentCopy);
				}
				copies[component] = componentCopy;
				originals.Add(component);
			}
			foreach (Transform child in source.transform.children)
			{
				GameObject childCopy = CopyObjects(child.owner, copies, originals);
				childCopy.transform.SetParent(copy.transform);
			}
			return copy;
		}

		// Copies the fields of every class from the component's own type down to, not including, Component (whose
		// fields are the tree's bookkeeping, as are a transform's parent and children). Listeners (delegates and
		// UnityEvents) stay with the original, as the engine copies no runtime listeners.
		private static void CopyFields(Component source, Component copy, Dictionary<object, object> copies)
		{
			for (Type type = source.GetType(); type != typeof(Component); type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (type == typeof(Transform) && (field.Name == "parentTransform" || field.Name == "children"))
					{
						continue;
					}
					object value = field.GetValue(source);
					if (value is Delegate || value is UnityEvent)
					{
						continue;
					}
					field.SetValue(copy, Remap(value, copies));
				}
			}
		}

		// A reference into the copied tree becomes the reference to its copy; arrays and lists are copied with their
		// elements remapped the same way.
		private static object Remap(object value, Dictionary<object, object> copies)
		{
			if (value == null)
			{
				return null;
			}
			object copy;
			if (value is Object && copies.TryGetValue(value, out copy))
			{
				return copy;
			}
			Type type = value.GetType();
			if (type.IsArray && type.GetArrayRank() == 1)
			{
				Array array = (Array)value;
				if (type.GetElementType().IsValueType)
				{
					return array.Clone();
				}
				Array arrayCopy = Array.CreateInstance(type.GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++)
				{
					arrayCopy.SetValue(Remap(array.GetValue(i), copies), i);
				}
				return arrayCopy;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList listCopy = (IList)Activator.CreateInstance(type);
				foreach (object item in (IList)value)
				{
					listCopy.Add(Remap(item, copies));
				}
				return listCopy;
			}
			return value;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		private readonly RectTransform rectTransform;

		private bool active = true;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			base.name = name;
			rectTransform = new RectTransform();
			Attach(rectTransform);
		}

		public Transform transform
		{
			get
			{
				return rectTransform;
			}
		}

		public bool activeSelf
		{
			get
			{
				return active;
			}
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
			{
				if (component is T)
				{
					return (T)(object)component;
				}
			}
			return default(T);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type, true);
			Attach(component);
			return component;
		}

		internal void Attach(Component component)
		{
			component.owner = this;
			components.Add(component);
		}
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject
		{
			get
			{
				return owner;
			}
		}

		public Transform transform
		{
			get
			{
				if ((object)owner == null)
				{
					return null;
				}
				return owner.transform;
			}
		}

		public T GetComponent<T>()
		{
			if ((object)owner == null)
			{
				return default(T);
			}
			return owner.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	// Positions are translations only: position is the parent's position plus localPosition.
	public class Transform : Component
	{
		internal Transform parentTransform;

		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get; set; }

		public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

		public Vector3 position
		{
			get
			{
				if ((object)parentTransform == null)
				{
					return localPosition;
				}
				return parentTransform.position + localPosition;
			}
			set
			{
				if ((object)parentTransform == null)
				{
					localPosition = value;
					return;
				}
				localPosition = value - parentTransform.position;
			}
		}

		public Transform parent
		{
			get
			{
				return parentTransform;
			}
		}

		// Attaches this transform as the last child of parent (null: to the root); localPosition is kept.
		public void SetParent(Transform parent)
		{
			if ((object)parentTransform != null)
			{
				parentTransform.children.Remove(this);
			}
			parentTransform = parent;
			if ((object)parent != null)
			{
				parent.children.Add(this);
			}
		}

		public Transform Find(string n)
		{
			foreach (Transform child in children)
			{
				if (child.name == n)
				{
					return child;
				}
			}
			return null;
		}

		public int childCount
		{
			get
			{
				return children.Count;
			}
		}

		public Transform GetChild(int index)
		{
			if (index < 0 || index >= children.Count)
			{
				throw new ArgumentOutOfRangeException(nameof(index), "Transform child out of bounds");
			}
			return children[index];
		}

		public void SetSiblingIndex(int index)
		{
			if ((object)parentTransform == null)
			{
				return;
			}
			List<Transform> siblings = parentTransform.children;
			siblings.Remove(this);
			siblings.Insert(Math.Clamp(index, 0, siblings.Count), this);
		}

		public Vector3 InverseTransformPoint(Vector3 position)
		{
			return position - this.position;
		}
	}

	public sealed class RectTransform : Transform
	{
		public Vector2 anchoredPosition { get; set; }

		public Vector2 sizeDelta { get; set; }

		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

		// The rectangle in the transform's own space: the size, placed so that the pivot is at the origin.
		public Rect rect
		{
			get
			{
				Vector2 size = sizeDelta;
				return new Rect(-pivot.x * size.x, -pivot.y * size.y, size.x, size.y);
			}
		}
	}
}
