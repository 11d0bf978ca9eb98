// Stands in for the Unity engine, which is not rebuilt: only the members that src/ calls, and the state
// that the engine (here example/) sets each frame.
using System;
using System.Collections.Generic;
using Numerics = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public static readonly Vector2 zero;
		public static Vector2 Lerp(Vector2 a, Vector2 b, float t) => new Vector2 { x = Mathf.Lerp(a.x, b.x, t), y = Mathf.Lerp(a.y, b.y, t) };
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
		public static readonly Vector3 zero, up = new Vector3(0, 1, 0);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp(t, 0, 1);
		public static float Pow(float f, float p) => MathF.Pow(f, p);
		public static float Abs(float f) => MathF.Abs(f);
		public static float Sign(float f) => f >= 0 ? 1 : -1;
		public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public static class Input
	{
		public static bool[] down = new bool[3], held = new bool[3];
		public static Dictionary<string, float> axes = new Dictionary<string, float>();
		public static bool GetMouseButtonDown(int button) => down[button];
		public static bool GetMouseButton(int button) => held[button];
		/// <summary>
		/// An axis that was never set reads as 0 here, where Unity throws for an axis that is not
		/// set up.
		/// </summary>
		public static float GetAxis(string name) => axes.GetValueOrDefault(name);
	}

	public static class Application
	{
		public static int loadedLevel;

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			GameObject.loaded.RemoveAll(g => !Object.kept.Contains(g));
		}
	}

	public class Object
	{
		public static HashSet<Object> kept = new HashSet<Object>();
		/// <summary>
		/// Only the object passed is kept, so passing a component does not keep its GameObject,
		/// unlike Unity, which keeps the whole GameObject.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) => kept.Add(target);
	}

	public class GameObject : Object
	{
		public static List<GameObject> loaded = new List<GameObject>();
		public string name;
		public Transform transform;
		public List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			loaded.Add(this);
		}

		public static GameObject Find(string name) => loaded.Find(g => g.name == name);

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
	}

	public class MonoBehaviour : Component
	{
	}

	public class Camera : Component
	{
		public float fieldOfView = 60;
	}

	public class Transform : Component
	{
		/// <summary>
		/// rotation is a direction vector that LookAt sets to target minus position, where Unity's
		/// rotation is a Quaternion.
		/// </summary>
		public Vector3 position, rotation;

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			position = point + Turn(position - point, axis, angle);
			rotation = Turn(rotation, axis, angle);
		}

		public void LookAt(Vector3 target) => rotation = target - position;

		static Vector3 Turn(Vector3 v, Vector3 axis, float angle)
		{
			Numerics.Vector3 t = Numerics.Vector3.Transform(new(v.x, v.y, v.z), Numerics.Quaternion.CreateFromAxisAngle(new(axis.x, axis.y, axis.z), angle * MathF.PI / 180));
			return new Vector3(t.X, t.Y, t.Z);
		}
	}
}
