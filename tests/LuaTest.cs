using SLua;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts Lua the way the game does: LuaSvr with the bind list, then the script.
/// </summary>
public abstract class LuaTest {
	protected readonly LuaSvr svr = new LuaSvr();

	protected LuaTest() {
		ZALBENO.UYFont.defaultFont = new ZALBENO.UYFont();
	}

	protected object Run(string code) {
		return svr.doString(code);
	}
}
