// Stand-in for the Unity engine's object model (UnityEngine.dll is not to be had outside Unity): a
// plain in-memory hierarchy of GameObjects with their components, as the project's code calls it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// Prefabs here carry nothing but their name, so an instance is a new object of that name.
		public static Object Instantiate(Object original)
		{
			return new GameObject(original.name);
		}

		public static void Destroy(Object obj)
		{
			if (obj is GameObject go) go.transform.parent = null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		public Vector3 position;

		public Transform parent
		{
			get => parentTransform;
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public int childCount => children.Count;

		public Transform GetChild(int index)
		{
			return children[index];
		}

		// A name, or a path of names separated by '/'.
		public Transform Find(string path)
		{
			Transform found = this;
			foreach (string name in path.Split('/')) found = found?.children.Find(c => c.gameObject.name == name);
			return found;
		}

		public void Translate(Vector3 translation)
		{
			position += translation;
		}
	}

	public sealed class GameObject : Object
	{
		const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
		}

		public Transform transform => (Transform)components[0];

		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		// As in Unity, the new component's Awake runs when it is added.
		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			componentType.GetMethod("Awake", Methods, Type.EmptyTypes)?.Invoke(component, null);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(c => c is T);
		}

		// Calls the named method on every component that has one, as NGUI's events arrive.
		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray()) component.GetType().GetMethod(methodName, Methods, Type.EmptyTypes)?.Invoke(component, null);
		}
	}
}
