/*
 * Runs Lua scripts against the binding rules that every binding shares. A call returns a success
 * flag ahead of its results, and a call with bad arguments returns false and a message string.
 * Properties can be read and written, but writes with a wrong type or to a static color fail.
 * Script errors surface in C# as exceptions.
 */
using System;
using Xunit;

/// <summary>
/// The rules of the Lua runtime that every binding rests on.
/// </summary>
public class RuntimeTests : LuaTest {
	[Fact]
	public void CallsReturnTheFlagFirstAndAFailedCallItsMessage() {
		Assert.Equal("true 1 false string", Run(@"
			local ok, c = ZALBENO.UYColor.NewColor(255, 0, 0, 255)
			local bad, msg = ZALBENO.UYColor.NewColor(255, 0, 0)
			return tostring(ok) .. ' ' .. math.floor(c.r) .. ' ' .. tostring(bad) .. ' ' .. type(msg)"));
	}

	[Fact]
	public void PropertiesReadWriteAndRefuse() {
		Assert.Equal("20 ok refused Int32", Run(@"
			local f = ZALBENO.UYFont.defaultFont
			f.size = 20
			local r1 = pcall(function() ZALBENO.UYColor.White = {r = 0, g = 0, b = 0, a = 0} end)
			local r2, msg = pcall(function() f.size = 'big' end)
			return f.size .. ' ' .. (r1 and 'wrote' or 'ok') .. ' ' .. (r2 and 'wrote' or 'refused') .. ' ' .. (msg:match('Int32') or msg)"));
	}

	[Fact]
	public void ConstructorAndSameObjectSameValue() {
		// Both == and rawequal hold for two reads of the same static, so each read hands back the
		// same userdata.
		Assert.Equal(true, Run(@"
			local ok, c = ZALBENO.UYColor()
			return ok and type(c) == 'userdata' and ZALBENO.UYFont.defaultFont == ZALBENO.UYFont.defaultFont
				and rawequal(ZALBENO.UYFont.defaultFont, ZALBENO.UYFont.defaultFont)"));
	}

	[Fact]
	public void ScriptErrorsReachTheHost() {
		Assert.Throws<Exception>(() => Run("error('boom')"));
	}
}
