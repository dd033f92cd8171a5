// Stands in for the Unity engine: a scene object with its components. Not the real engine.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public sealed class GameObject : Object {

		internal readonly List<Component> components = new List<Component>();
		internal readonly Transform ownTransform;
		internal bool self = true;
		internal bool kept;
		internal bool destroyed;
		internal readonly bool prefab;

		/// <summary>
		/// Any string is taken here. Unity throws when a tag that is not defined in the project is
		/// assigned, or is passed to FindGameObjectsWithTag, which in this stub just returns no
		/// objects.
		/// </summary>
		public string tag = "Untagged";

		/// <summary>Put into the loaded scene, active; while the player builds a prefab, outside every scene.</summary>
		public GameObject(string name) {
			this.name = name;
			prefab = Engine.buildingPrefab;
			ownTransform = new Transform();
			Attach(ownTransform);
			if (!prefab)
				Engine.objects.Add(this);
		}

		public Transform transform {
			get { return Alive().ownTransform; }
		}

		public bool activeSelf {
			get { return Alive().self; }
		}

		public bool activeInHierarchy {
			get { return Alive().Active; }
		}

		internal bool Active {
			get { return self && (ownTransform.parentTransform == null || ownTransform.parentTransform.go.Active); }
		}

		public void SetActive(bool value) {
			Alive().self = value;
			if (value)
				Engine.Wake(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			Alive().Attach(component);
			Engine.Wake(this);
			return component;
		}

		internal void Attach(Component component) {
			component.go = this;
			components.Add(component);
			if (component is MonoBehaviour && !prefab)
				Engine.behaviours.Add((MonoBehaviour)component);
		}

		public Component GetComponent(Type type) {
			return Alive().components.FirstOrDefault(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component {
			return (T)GetComponent(typeof(T));
		}

		internal GameObject Alive() {
			if (destroyed)
				throw new MissingReferenceException("The GameObject '" + name + "' has been destroyed but is still being used.");
			return this;
		}

		/// <summary>The first active object of that name, or a path "Root/Child"; null when there is none.</summary>
		public static GameObject Find(string name) {
			string[] path = name.Split('/');
			GameObject found = Engine.objects.FirstOrDefault(o => o.Active && o.name == path[0]);
			for (int i = 1; i < path.Length && found != null; i++)
				found = found.ownTransform.children.Select(t => t.go).FirstOrDefault(o => o.Active && o.name == path[i]);
			return found;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return Engine.objects.Where(o => o.Active && o.tag == tag).ToArray();
		}
	}
}
