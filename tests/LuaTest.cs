using SLua;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts Lua the way the game does: LuaSvr with the bind list, then the script.
/// </summary>
public abstract class LuaTest {
	protected readonly LuaSvr svr = new LuaSvr();

	protected LuaTest() {
		BrivaBex.MathUtil._DigSpliters = new[] { ',', ';' };
		BrivaBex.MathUtil._IntegerSpliters = new[] { ',', ';', '|' };
		BrivaBex.MathUtil.ZeroQuaternion = new UnityEngine.Quaternion(0, 0, 0, 0);
		ZALBENO.UYFont.defaultFont = new ZALBENO.UYFont();
	}

	protected object Run(string code) {
		return svr.doString(code);
	}
}
