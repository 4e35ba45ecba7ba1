// Stand-in for Unity's engine, the scripts' host, which cannot run here: only what src/ uses.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
	public class Object
	{
		public HideFlags hideFlags;

		private bool destroyed;

		public static implicit operator bool(Object exists)
		{
			return exists != null && !exists.destroyed;
		}

		public static void DestroyImmediate(Object obj)
		{
			// Destroyed components stay listed, so GetComponent still returns them, unlike Unity.
			obj.destroyed = true;
			if (obj is GameObject gameObject)
			{
				GameObject.scene.Remove(gameObject);
				gameObject.components.ForEach(component => component.destroyed = true);
			}
		}
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new List<GameObject>();

		public string name;

		public Transform transform = new Transform();

		internal List<Component> components = new List<Component>();

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			foreach (Type type in components)
			{
				Component component = (Component)Activator.CreateInstance(type);
				component.gameObject = this;
				this.components.Add(component);
			}
			GameObject.scene.Add(this);
		}

		public Component GetComponent(Type type)
		{
			return this.components.Find(type.IsInstanceOfType);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
	}

	public class GUIText : Component
	{
		public string text;

		public Vector2 pixelOffset;
	}

	public class Light : Component
	{
	}

	public class Shader : Object
	{
	}

	public class Transform
	{
		public Vector3 position;
	}

	public record struct Vector2(float x, float y);

	public record struct Vector3(float x, float y, float z);

	public enum HideFlags
	{
		None,
		HideAndDontSave
	}

	public static class Time
	{
		/// <summary>
		/// Timing starts when this class is initialised, not at engine startup as in Unity.
		/// </summary>
		private static Stopwatch clock = Stopwatch.StartNew();

		public static float realtimeSinceStartup => (float)Time.clock.Elapsed.TotalSeconds;
	}

	public static class Mathf
	{
		public static float Max(float a, float b) => Math.Max(a, b);
	}

	public class ExecuteInEditMode : Attribute
	{
	}
}
