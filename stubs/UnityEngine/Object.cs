// Stands in for the Unity engine: the base of every engine object, with Destroy, FindObjectsOfType,
// DontDestroyOnLoad and Instantiate. Not the real engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {

		public virtual string name { get; set; }

		/// <summary>Takes effect at the end of the frame; a GameObject goes with its children.</summary>
		public static void Destroy(Object obj) {
			GameObject go = obj as GameObject;
			if (go != null && !go.destroyed && !Engine.doomed.Contains(go))
				Engine.doomed.Add(go);
		}

		/// <summary>The components of that type on active objects, in the order the objects were made.</summary>
		public static Object[] FindObjectsOfType(Type type) {
			return Engine.objects.Where(o => o.Active).SelectMany(o => o.components).Where(type.IsInstanceOfType).ToArray();
		}

		/// <summary>The root of the object's hierarchy survives LoadLevel.</summary>
		public static void DontDestroyOnLoad(Object target) {
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}

		/// <summary>A copy named "Name(Clone)"; fields that point inside the original point inside the copy.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			Dictionary<Object, Object> counterparts = new Dictionary<Object, Object>();
			GameObject copy = Copy((GameObject)original, null, counterparts);
			copy.name = original.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (KeyValuePair<Object, Object> pair in counterparts) {
				if (!(pair.Key is Component) || pair.Key is Transform)
					continue;
				for (Type type = pair.Key.GetType(); type != typeof(MonoBehaviour) && type != typeof(Component); type = type.BaseType) {
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						object value = field.GetValue(pair.Key);
						Object counterpart;
						if (value is Object && counterparts.TryGetValue((Object)value, out counterpart))
							value = counterpart;
						field.SetValue(pair.Value, value);
					}
				}
			}
			Engine.Wake(copy);
			return copy;
		}

		static GameObject Copy(GameObject original, Transform parent, Dictionary<Object, Object> counterparts) {
			GameObject copy = new GameObject(original.name);
			copy.tag = original.tag;
			copy.self = original.self;
			copy.transform.parent = parent;
			copy.transform.localPosition = original.transform.localPosition;
			copy.transform.localScale = original.transform.localScale;
			copy.transform.rotation = original.transform.rotation;
			counterparts[original] = copy;
			counterparts[original.transform] = copy.transform;
			foreach (Component component in original.components) {
				if (component is Transform)
					continue;
				Component twin = (Component)Activator.CreateInstance(component.GetType());
				copy.Attach(twin);
				counterparts[component] = twin;
			}
			foreach (Transform child in original.transform.children)
				Copy(child.go, copy.transform, counterparts);
			return copy;
		}
	}

	public class MissingReferenceException : Exception {
		public MissingReferenceException(string message) : base(message) {
		}
	}

	/// <summary>An image asset: here only a name.</summary>
	public class Sprite : Object {
	}
}
