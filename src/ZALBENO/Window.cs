using SLua;
using UnityEngine;
using UnityEngine.UI;
using UYBase;


namespace ZALBENO
{
	/// <summary>
	/// The layers a window opens in, from the bottom (LayerStart, -1) to the top (LayerEnd, 9).
	/// </summary>
	public enum WindowLayer
	{
		Bottom = -1,
		Scene,
		HUD,
		Main,
		Normal,
		Popup,
		Dialog,
		Guide,
		Loading,
		Notice,
		Top,
	}


	/// <summary>
	/// A window's background, named after the common image that YGuiConfig holds for it.
	/// </summary>
	public enum WindowSkin
	{
		None,
		Background,
		Frame,
		Panel,
	}


	/// <summary>
	/// The canvas a window is shown on, set by the code that opens it.
	/// </summary>
	public interface IWinCanvas
	{
	}


	/// <summary>
	/// The root of a window: its parts found by child name, and its children found by path.
	/// Layout: the root holds RootButton (full-screen, behind), RootUI (the content, with the
	/// background YImage), CloseButton and Title.
	/// </summary>
	public class Window : MonoBehaviour
	{
		public delegate bool ClickCheckHandle(LuaTable target);

		public string _Title;
		public bool m_IsFullScreen;
		public WindowLayer m_Layer = WindowLayer.Normal;
		public WindowSkin skin = WindowSkin.None;
		public IWinCanvas winCanvas;
		public ResID openSound;
		public ResID closeSound;

		GameObject _RootUI;
		GameObject _RootButton;
		YButton _CloseButton;
		YLabel _TitleLabel;
		LuaTable _CheckTarget;
		ClickCheckHandle _ClickCheck;


		public GameObject Root { get { return gameObject; } }
		public GameObject RootUI { get { return _RootUI; } }
		public GameObject RootButton { get { return _RootButton; } }
		public string Name { get { return gameObject.name; } }

		public WindowLayer Layer
		{
			get { return m_Layer; }
			set { m_Layer = value; }
		}

		public bool Visible
		{
			get { return gameObject.activeSelf; }
			set { gameObject.SetActive(value); }
		}

		public string title
		{
			get { return _Title; }
			set
			{
				_Title = value;
				if (_TitleLabel != null)
					_TitleLabel.text = value;
			}
		}


		public void Init()
		{
			_RootUI = TryGetChild("RootUI");
			_RootButton = TryGetChild("RootButton");
			_CloseButton = GetChildComponent< YButton >("CloseButton");
			_TitleLabel = GetChildComponent< YLabel >("Title");
			if (_CloseButton != null)
				_CloseButton.SetClickHandler(null, OnCloseClick);
			YButton rootButton = GetChildComponent< YButton >("RootButton");
			if (rootButton != null)
				rootButton.SetClickHandler(null, OnCloseClick);
			UpdateSkin();
			title = _Title;
		}


		/// <summary>
		/// A click on the close button or on RootButton hides the window, when there is no check
		/// or check(target) returns true.
		/// </summary>
		public void SetClickCheckHandler(LuaTable target, ClickCheckHandle check)
		{
			_CheckTarget = target;
			_ClickCheck = check;
		}


		void OnCloseClick(LuaTable target, YSelectable button, LuaTable param)
		{
			if (_ClickCheck == null || _ClickCheck(_CheckTarget))
				Visible = false;
		}


		public YButton TryGetCloseButton()
		{
			return _CloseButton;
		}


		public bool CloseButtonExist
		{
			get { return _CloseButton != null; }
		}


		public bool CloseButtonVisible
		{
			get { return _CloseButton != null && _CloseButton.gameObject.activeSelf; }
			set
			{
				if (_CloseButton != null)
					_CloseButton.gameObject.SetActive(value);
			}
		}


		public GameObject TryGetChild(string path)
		{
			Transform child = transform.Find(path);
			return child == null ? null : child.gameObject;
		}


		public GameObject GetChild(string path)
		{
			GameObject child = TryGetChild(path);
			if (child == null)
				Debug.LogError("window " + Name + " has no child " + path);
			return child;
		}


		T GetChildComponent< T >(string path) where T : Component
		{
			GameObject child = TryGetChild(path);
			return child == null ? null : child.GetComponent< T >();
		}


		public void SetChildText(string path, string text)
		{
			YLabel label = GetChildComponent< YLabel >(path);
			if (label != null)
			{
				label.text = text;
				return;
			}
			Text plain = GetChildComponent< Text >(path);
			if (plain != null)
				plain.text = text;
		}


		public Image GetPanel(string path) { return GetChildComponent< Image >(path); }
		public Image GetImage(string path) { return GetChildComponent< Image >(path); }
		public Button GetButton(string path) { return GetChildComponent< Button >(path); }
		public Text GetText(string path) { return GetChildComponent< Text >(path); }
		public RawImage GetRawImage(string path) { return GetChildComponent< RawImage >(path); }
		public Slider GetSlider(string path) { return GetChildComponent< Slider >(path); }
		public Scrollbar GetScrollbar(string path) { return GetChildComponent< Scrollbar >(path); }
		public Toggle GetToggle(string path) { return GetChildComponent< Toggle >(path); }
		public InputField GetInputField(string path) { return GetChildComponent< InputField >(path); }
		public YLabel GetYLabel(string path) { return GetChildComponent< YLabel >(path); }
		public YImage GetYImage(string path) { return GetChildComponent< YImage >(path); }
		public YButton GetYButton(string path) { return GetChildComponent< YButton >(path); }
		public YToggle GetYToggle(string path) { return GetChildComponent< YToggle >(path); }
		public YInputField GetYInputField(string path) { return GetChildComponent< YInputField >(path); }
		public YMovie GetYMovie(string path) { return GetChildComponent< YMovie >(path); }
		public YScrollList GetScrollListLoop(string path) { return GetChildComponent< YScrollList >(path); }


		public void AddChild(GameObject go)
		{
			go.transform.SetParent(_RootUI.transform);
		}


		public void ClearChildren()
		{
			for (int i = _RootUI.transform.childCount - 1; i >= 0; i--)
				UIUtil.DestroyUIGameObject(_RootUI.transform.GetChild(i).gameObject);
		}


		/// <summary>
		/// Instantiates the widget Resources/Widgets/name under parent, or under RootUI when
		/// parent is null, at sibling index n among its new siblings (a negative n puts it last).
		/// </summary>
		public GameObject LoadWidget(string name, int n, GameObject parent)
		{
			GameObject prefab = Resources.Load< GameObject >("Widgets/" + name);
			if (prefab == null)
			{
				Debug.LogError("widget not found: " + name);
				return null;
			}
			Transform under = parent != null ? parent.transform : _RootUI.transform;
			GameObject widget = Object.Instantiate(prefab, under);
			if (n >= 0)
				widget.transform.SetSiblingIndex(n);
			return widget;
		}


		/// <summary>
		/// RootUI's background YImage takes the common image named after the skin.
		/// </summary>
		public void UpdateSkin()
		{
			YImage background = _RootUI == null ? null : _RootUI.GetComponent< YImage >();
			YImageCfg cfg = YGuiConfig.Instance.GetImageCfg(skin.ToString());
			if (background != null && cfg != null)
				cfg.SetYImage(ref background);
		}
	}
}
