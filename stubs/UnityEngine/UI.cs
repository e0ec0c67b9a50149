// Stand-in of the Unity engine's UI: behaviours, graphics and their meshes, left on the
// CanvasRenderer where they can be read. Nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine {
	public class Texture : Object {}

	public class Texture2D : Texture {
		/// <summary>
		/// Width and height are ignored in this stub, while Unity creates a texture of that size.
		/// </summary>
		public Texture2D(int width, int height) {}
	}

	public class Sprite : Object {
		public Texture2D texture { get; internal set; }
	}

	public class Material : Object {
		public Texture mainTexture { get; set; }
	}

	public struct UIVertex {
		public Vector3 position;
		public Color32 color;
		public Vector2 uv0;
	}
}

namespace UnityEngine.EventSystems {
	public class UIBehaviour : MonoBehaviour {
		protected virtual void Awake() {}
		protected virtual void OnEnable() {}
		protected virtual void Start() {}
		protected virtual void OnDisable() {}
		protected virtual void OnDestroy() {}

		public virtual bool IsActive() {
			return isActiveAndEnabled;
		}

		public bool IsDestroyed() {
			return this == null;
		}
	}
}

namespace UnityEngine.UI {
	public enum CanvasUpdate { Prelayout, Layout, PostLayout, PreRender, LatePreRender, MaxUpdateValue }

	public interface ICanvasElement {
		void Rebuild(CanvasUpdate executing);
		void LayoutComplete();
		void GraphicUpdateComplete();
	}

	public class CanvasRenderer : Component {
		public bool cull { get; set; }
		public List<UIVertex> vertices { get; } = new List<UIVertex>();
		public float alpha { get; set; } = 1;
	}

	// Collects the quads of a mesh, four vertices each.
	public class VertexHelper {
		readonly List<UIVertex> verts = new List<UIVertex>();

		public void Clear() {
			verts.Clear();
		}

		public void AddUIVertexQuad(UIVertex[] quad) {
			verts.AddRange(quad);
		}

		public void GetUIVertexStream(List<UIVertex> stream) {
			stream.Clear();
			stream.AddRange(verts);
		}
	}

	[RequireComponent(typeof(CanvasRenderer))]
	public class Graphic : EventSystems.UIBehaviour, ICanvasElement {
		[SerializeField] Color m_Color = Color.white;
		[SerializeField] bool m_RaycastTarget = true;
		internal bool verticesDirty, materialDirty, layoutDirty;

		/// <summary>
		/// Every set marks the vertices dirty here, even when the colour is unchanged, while Unity
		/// marks them dirty only when the colour changes.
		/// </summary>
		public virtual Color color { get { return m_Color; } set { m_Color = value; SetVerticesDirty(); } }
		public virtual bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }
		/// <summary>
		/// This stub gives null, while Unity's Graphic returns its default white texture.
		/// </summary>
		public virtual Texture mainTexture { get { return null; } }
		public RectTransform rectTransform { get { return transform as RectTransform; } }
		public CanvasRenderer canvasRenderer { get { return GetComponent<CanvasRenderer>(); } }

		public bool isDirty { get { return verticesDirty || materialDirty || layoutDirty; } }

		public virtual void SetAllDirty() {
			SetLayoutDirty();
			SetVerticesDirty();
			SetMaterialDirty();
		}

		public virtual void SetLayoutDirty() { layoutDirty = true; }
		public virtual void SetVerticesDirty() { verticesDirty = true; }
		public virtual void SetMaterialDirty() { materialDirty = true; }

		protected override void OnEnable() {
			SetAllDirty();
		}

		// PreRender builds the mesh again and leaves its vertices on the CanvasRenderer.
		public virtual void Rebuild(CanvasUpdate update) {
			// Unity rebuilds only the parts its dirty flags call for, while this stub always
			// rebuilds the whole mesh and clears all three flags.
			if (update != CanvasUpdate.PreRender)
				return;
			var vh = new VertexHelper();
			OnPopulateMesh(vh);
			canvasRenderer.vertices.Clear();
			vh.GetUIVertexStream(canvasRenderer.vertices);
			verticesDirty = materialDirty = layoutDirty = false;
		}

		public virtual void LayoutComplete() {}
		public virtual void GraphicUpdateComplete() {}

		// One quad over the rectangle, in the graphic's colour.
		protected virtual void OnPopulateMesh(VertexHelper vh) {
			vh.Clear();
			Rect r = rectTransform.rect;
			var quad = new UIVertex[4];
			Vector2[] corners = { new Vector2(r.xMin, r.yMin), new Vector2(r.xMin, r.yMax), new Vector2(r.xMax, r.yMax), new Vector2(r.xMax, r.yMin) };
			for (int i = 0; i < 4; i++)
				quad[i] = new UIVertex { position = corners[i], color = color, uv0 = new Vector2(i < 2 ? 0 : 1, i == 1 || i == 2 ? 1 : 0) };
			vh.AddUIVertexQuad(quad);
		}

		// The alpha moves to its target over the duration, a step each frame.
		public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) {
			// ignoreTimeScale is ignored here, so AlphaFade always steps by Time.deltaTime, while
			// Unity uses unscaled time when it is true.
			var fade = GetComponent<AlphaFade>() ?? gameObject.AddComponent<AlphaFade>();
			fade.from = canvasRenderer.alpha;
			fade.to = alpha;
			fade.duration = duration;
			fade.elapsed = 0;
			if (duration <= 0)
				canvasRenderer.alpha = alpha;
		}

		internal class AlphaFade : MonoBehaviour {
			internal float from, to, duration, elapsed;

			void Update() {
				if (duration <= 0 || elapsed >= duration)
					return;
				elapsed += Time.deltaTime;
				GetComponent<CanvasRenderer>().alpha = Mathf.Lerp(from, to, elapsed / duration);
			}
		}
	}

	public class MaskableGraphic : Graphic {}

	public class RawImage : MaskableGraphic {
		[SerializeField] Texture m_Texture;
		[SerializeField] Rect m_UVRect = new Rect(0, 0, 1, 1);

		public Texture texture { get { return m_Texture; } set { m_Texture = value; SetMaterialDirty(); } }
		public Rect uvRect { get { return m_UVRect; } set { m_UVRect = value; SetVerticesDirty(); } }
		public override Texture mainTexture { get { return m_Texture; } }
	}
}

namespace UnityEngine.UI {
	// The engine's standard controls, as plain as the game's code needs them.
	public class Image : MaskableGraphic {}

	public class Text : MaskableGraphic {
		[SerializeField] string m_Text = "";

		/// <summary>
		/// Setting the text marks nothing dirty in this stub, while Unity's Text marks vertices and
		/// layout dirty when the text changes.
		/// </summary>
		public string text { get { return m_Text; } set { m_Text = value; } }
	}

	public class Button : Selectable {}
	public class Slider : Selectable {}
	public class Scrollbar : Selectable {}
	public class Toggle : Selectable {}

	public class InputField : Selectable {
		[SerializeField] string m_Text = "";

		public string text { get { return m_Text; } set { m_Text = value; } }
	}
}
