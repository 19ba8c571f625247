// Stands in for the Unity engine: game objects, their components and copies of them.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object : Il2CppSystem.Object
	{
		public string name;

		public static GameObject Instantiate(GameObject original, Transform parent)
		{
			// Keeps the original name, unlike Unity, which appends (Clone).
			GameObject copy = new GameObject(original.name) { active = original.active };
			copy.transform.localPosition = original.transform.localPosition;
			copy.transform.SetParent(parent);
			foreach (Component component in original.m_Components.Skip(1))
			{
				Component clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				copy.m_Components.Add(clone);
			}
			foreach (Transform child in original.transform.m_Children)
			{
				Instantiate(child.gameObject, copy.transform);
			}
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> m_Components = new();
		public readonly Transform transform;
		public bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			m_Components.Add(component);
			return component;
		}

		/// <summary>
		/// Returns components from inactive objects too, unlike Unity, whose overload without
		/// arguments skips them.
		/// </summary>
		public T[] GetComponentsInChildren<T>() where T : Component => m_Components.OfType<T>().Concat(transform.m_Children.SelectMany(child => child.gameObject.GetComponentsInChildren<T>())).ToArray();
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class Transform : Component
	{
		internal readonly List<Transform> m_Children = new();
		public Vector3 localPosition;

		/// <summary>
		/// Never detaches from a previous parent, unlike Unity.
		/// </summary>
		public void SetParent(Transform parent) => parent?.m_Children.Add(this);
	}

	public class MeshFilter : Component
	{
	}

	public record struct Vector3(float x, float y, float z);
}

namespace UnityEngine.Events
{
	public class UnityEvent
	{
	}
}
