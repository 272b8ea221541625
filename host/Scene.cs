using System;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds windows as a scene would hold them, and prints what they show.
/// </summary>
public static class Scene
{
	/// <summary>
	/// One GameObject holding a T whose serialized fields are filled the way a scene fills them: each
	/// GameObject or component field gets a child object named after the field (the window's own
	/// sub-panels filled in turn), and each array an empty array.
	/// </summary>
	public static T Build<T>(Transform parent = null) where T : Component
	{
		GameObject gameObject = new GameObject(typeof(T).Name);
		gameObject.transform.SetParent(parent);
		T component = gameObject.AddComponent<T>();
		Fill(component, 0);
		return component;
	}

	public static Component Add(Component owner, string name, Type type, int depth = 1)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.transform.SetParent(owner.transform);
		if (typeof(Transform).IsAssignableFrom(type))
		{
			return gameObject.transform;
		}
		Component component = gameObject.AddComponent(type);
		if (depth < 3)
		{
			Fill(component, depth);
		}
		return component;
	}

	static void Fill(Component owner, int depth)
	{
		foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			Type type = field.FieldType;
			if (field.GetCustomAttribute<SerializeField>() == null || field.GetValue(owner) != null)
			{
				continue;
			}
			if (type.IsArray)
			{
				field.SetValue(owner, Array.CreateInstance(type.GetElementType(), 0));
			}
			else if (type == typeof(GameObject))
			{
				field.SetValue(owner, Add(owner, field.Name, typeof(Transform)).gameObject);
			}
			else if (typeof(Component).IsAssignableFrom(type))
			{
				field.SetValue(owner, Add(owner, field.Name, type, depth + 1));
			}
		}
	}

	/// <summary>
	/// What root shows: one line per object that has a text ("name: text"), and one per hidden part
	/// ("name (hidden)"); nothing under a hidden object shows, and a hidden text shows nothing.
	/// </summary>
	public static string Print(Component root)
	{
		StringBuilder sb = new StringBuilder();
		Print(root.transform, sb);
		return sb.ToString();
	}

	static void Print(Transform transform, StringBuilder sb)
	{
		Text text = transform.GetComponent<Text>();
		if (!transform.gameObject.activeSelf)
		{
			if (text == null)
			{
				sb.Append("  ").Append(transform.name).AppendLine(" (hidden)");
			}
			return;
		}
		if (text != null && !string.IsNullOrEmpty(text.text))
		{
			sb.Append("  ").Append(transform.name).Append(": ").AppendLine(text.text);
		}
		for (int i = 0; i < transform.childCount; i++)
		{
			Print(transform.GetChild(i), sb);
		}
	}
}
