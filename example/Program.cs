using System;
using SLua;

/// <summary>
/// The host's part: starts the Lua service with the game's bind list and runs a script.
/// Usage: Example [script.lua]
/// </summary>
public class Program {
	public static int Main(string[] args) {
		string script = args.Length > 0 ? args[0] : "example/demo.lua";
		var svr = new LuaSvr();
		try {
			svr.doFile(script);
		}
		catch (Exception e) {
			Console.Error.WriteLine(e.Message);
			return 1;
		}
		return 0;
	}
}
