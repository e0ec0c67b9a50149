// Stand-in of the Unity engine's selectables and events: interactable state, the pointer
// interfaces, and UnityEvent<T>, plainly.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.Events {
	public class UnityEvent<T0> {
		readonly List<Action<T0>> listeners = new List<Action<T0>>();

		public void AddListener(Action<T0> call) { listeners.Add(call); }

		public void Invoke(T0 arg0) {
			foreach (Action<T0> call in listeners.ToArray())
				call(arg0);
		}
	}
}

namespace UnityEngine.UI {
	public class Selectable : UIBehaviour {
		[SerializeField] bool m_Interactable = true;

		public bool interactable { get { return m_Interactable; } set { m_Interactable = value; } }

		public virtual bool IsInteractable() {
			return m_Interactable;
		}
	}
}
