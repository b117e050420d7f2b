// Stand-in for the Unity engine's UI components: state only, nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = string.Empty;
		public TextAnchor alignment;
	}

	public class Image : MonoBehaviour
	{
		public Sprite sprite;
	}

	public class RawImage : MonoBehaviour
	{
		public Texture texture;
	}

	public class Selectable : MonoBehaviour
	{
		public bool interactable = true;
	}

	public class Button : Selectable { }

	public class Toggle : Selectable
	{
		public bool isOn;
	}

	public class ScrollRect : MonoBehaviour { }
}
