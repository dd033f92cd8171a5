// Stands in for the Unity engine: components, behaviours and the transform. Not the real engine.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class Component : Object {

		internal GameObject go;

		public GameObject gameObject {
			get { return go.Alive(); }
		}

		public Transform transform {
			get { return gameObject.transform; }
		}

		public override string name {
			get { return go.name; }
			set { go.name = value; }
		}

		public Component GetComponent(Type type) {
			return gameObject.GetComponent(type);
		}

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	/// <summary>The scripts' base. Awake, Start, Update and the pointer messages are found by name on the subclass.</summary>
	public class MonoBehaviour : Component {
		internal bool awoken;
		internal bool started;
	}

	/// <summary>Position is the parent's position plus the object's own offset; rotation holds Euler angles.</summary>
	public sealed class Transform : Component {

		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation;

		public Vector3 position {
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Transform parent {
			get { return parentTransform; }
			set { SetParent(value); }
		}

		/// <summary>Keeps the world position, as Unity does by default.</summary>
		public void SetParent(Transform value) {
			Vector3 world = position;
			if (parentTransform != null)
				parentTransform.children.Remove(this);
			parentTransform = value;
			if (value != null)
				value.children.Add(this);
			position = world;
			Engine.Wake(go);
		}

		public Transform root {
			get { return parentTransform == null ? this : parentTransform.root; }
		}

		public int childCount {
			get { return children.Count; }
		}

		public Transform GetChild(int index) {
			return children[index];
		}

		public void Rotate(float x, float y, float z) {
			rotation.eulerAngles += new Vector3(x, y, z);
		}
	}
}
