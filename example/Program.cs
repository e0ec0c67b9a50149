using System;
using SLua;
using UnityEngine;
using UnityEngine.UI;
using ZALBENO;

/// <summary>
/// The host's part: starts the Lua service with the game's bind list, hands the script what the
/// engine would, runs it, then plays frames.
/// Usage: Example [script.lua [seconds]], seconds of frames played after the script (0 by default).
/// </summary>
public class Program {
	public static int Main(string[] args) {
		string script = args.Length > 0 ? args[0] : "example/demo.lua";
		float seconds = args.Length > 1 ? float.Parse(args[1], System.Globalization.CultureInfo.InvariantCulture) : 0;
		var svr = new LuaSvr();
		svr["label"] = new GameObject("label").AddComponent<YLabel>();
		svr["window"] = BuildWindow("BagWindow");
		try {
			svr.doFile(script);
			EngineLoop.Play(seconds);
		}
		catch (Exception e) {
			Console.Error.WriteLine(e.Message);
			return 1;
		}
		return 0;
	}

	static T Add<T>(string name, Transform parent) where T : Component {
		var go = new GameObject(name);
		go.transform.SetParent(parent);
		return go.AddComponent<T>();
	}

	/// <summary>
	/// A window as its prefab lays it out: the root with Window, RootButton behind RootUI, the
	/// close button and the title, and named children of each kind under RootUI.
	/// </summary>
	public static Window BuildWindow(string name) {
		var root = new GameObject(name);
		Add<YButton>("RootButton", root.transform);
		Transform ui = Add<YImage>("RootUI", root.transform).transform;
		Add<YButton>("CloseButton", root.transform);
		Add<YLabel>("Title", root.transform);
		Add<YLabel>("Name", ui);
		Add<YImage>("Icon", ui);
		Add<Image>("Panel", ui);
		Add<Text>("Hint", ui);
		Add<Button>("Ok", ui);
		Add<RawImage>("Photo", ui);
		Add<Slider>("Volume", ui);
		Add<Scrollbar>("Bar", ui);
		Add<Toggle>("Agree", ui);
		Add<YInputField>("Search", ui);
		Add<YLabel>("Label", Add<YButton>("Confirm", ui).transform);
		Add<YToggle>("Sound", ui);
		Add<YMovie>("Intro", ui);
		Add<YScrollList>("List", ui);
		var cell = new GameObject("ItemCell");
		cell.transform.SetParent(ui);
		((RectTransform)cell.transform).sizeDelta = new Vector2(200, 40);
		Add<YLabel>("Label", cell.transform);
		cell.SetActive(false);
		Add<YScrollItemGroup>("Items", ui).cellPrefab = cell;
		var window = root.AddComponent<Window>();
		window.skin = WindowSkin.Frame;
		window._Title = "Backpack";
		return window;
	}
}
