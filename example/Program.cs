using System;
using SLua;

/// <summary>
/// The host's part: starts the Lua service with the game's bind list and runs a script.
/// Usage: Example [script.lua [seconds]], seconds of frames played after the script (0 by default).
/// </summary>
public class Program {
	public static int Main(string[] args) {
		string script = args.Length > 0 ? args[0] : "example/demo.lua";
		float seconds = args.Length > 1 ? float.Parse(args[1], System.Globalization.CultureInfo.InvariantCulture) : 0;
		var svr = new LuaSvr();
		// What the engine hands the script, as a prefab would hold it.
		svr["label"] = new UnityEngine.GameObject("label").AddComponent<UnityEngine.UI.YLabel>();
		try {
			svr.doFile(script);
			UnityEngine.EngineLoop.Play(seconds);
		}
		catch (Exception e) {
			Console.Error.WriteLine(e.Message);
			return 1;
		}
		return 0;
	}
}
