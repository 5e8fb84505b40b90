// Unity's plain stand-in: only the members the popup uses.
namespace UnityEngine {

	public class MonoBehaviour {

		public T GetComponent<T>() where T : new() {
			return new T();
		}

	}

	public class Animator {

		public string state;

		public void Play(string name) {
			state = name;
		}

	}

	public class HideInInspector : System.Attribute {
	}

}

namespace UnityEngine.UI {

	public class Button {

		public bool interactable = true;

	}

}
