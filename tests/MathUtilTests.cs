/*
 * Checks BrivaBex.MathUtil from Lua: writing and parsing config strings, defaults for bad input,
 * the expression calculator, geometry helpers, the choice between number and vector overloads, and
 * the replaceable separators and constants. Every call returns a success flag first. r asserts
 * that flag and passes on the remaining values, so a failed call stops the script with its
 * message.
 */
using Xunit;

public class MathUtilTests : LuaTest {
	public MathUtilTests() {
		Run(@"M = BrivaBex.MathUtil
			function r(ok, ...) assert(ok, ...) return ... end");
	}

	[Fact]
	public void ConfigStringsWrittenAndParsedBack() {
		// Writers round to the given number of digits and drop trailing zeros, so 1.23456 becomes
		// 1.235 and -2 stays -2. Colours are written as 0 to 255 values, with 0.5 giving 128.
		// ParseColor accepts such a string or a packed number, ParseInts splits on both ',' and
		// ';', ParseInt rejects '12abc' as 0, and a two-part position gives invalidVector3.
		Assert.Equal("1.235,-2,3.5|1.235 -2 3.5|0.1,0.2|0,0,0.707,0.707|255,0,0,255|255,128,0,255|128|FF8000FF|255|1,2,3|7|true|3|0|-1", Run(@"
			local s3 = r(M.Vec3ToCfgStr({x = 1.23456, y = -2, z = 3.5}, 3))
			local v3 = r(M.ParseVector3(s3))
			local s2 = r(M.Vec2ToCfgStr({x = 0.1, y = 0.2}, 2))
			local q = r(M.QuaternionToCfgStr(r(M.ParseQuaternion('0,0,0.7071,0.7071')), 3))
			local c = r(M.ParseColor(r(M.Color2CfgStr({r = 1, g = 0.5, b = 0, a = 1}))))
			local hex = r(M.Color2HexStr({r = 1, g = 0.5, b = 0, a = 1}))
			local back = r(M.ParseColor(r(M.ParseHex(hex))))
			local ids = r(M.ParseResIDList('1;2|3'))
			return table.concat({s3, string.format('%.3f %g %g', v3.x, v3.y, v3.z), s2, q,
				r(M.Color2CfgStr(r(M.ParseColor(0xFF0000FF)))), r(M.Color2CfgStr(c)), r(M.Float2CfgStr(c.g * 255, 0)), hex,
				math.floor(back.r * 255 + 0.5), table.concat(r(M.ParseInts('1,2;3', true)), ','), r(M.ParseIntWithDef('x', 7)),
				tostring(r(M.ParseBoolWithDef('Yes', false))), #ids, r(M.ParseInt('12abc')),
				r(M.ParsePosition('1,2')).x == M.invalidVector3.x and -1 or 0}, '|')"));
	}

	[Fact]
	public void BadInputGivesTheDefaults() {
		// Unparsable input gives defaults instead of errors. An empty quaternion has w 0, an
		// unparsable colour has alpha 0, and TryParsePosition returns the whole default when one
		// part fails. With false, ParseUints keeps an empty part as 0.
		Assert.Equal("0 0 0 5 true 0 0 0 0 0 1,0,3", Run(@"
			local v = r(M.ParseVector3('a,b,c'))
			local q = r(M.ParseQuaternion(''))
			local p = r(M.TryParsePosition('1;x;3', {x = 5, y = 5, z = 5}))
			local c = r(M.ParseColor('red'))
			return string.format('%g %g %g %g %s %g %d %d %g %g %s', v.x, v.y, q.w, p.x, tostring(r(M.IsZeroQuaternion(q))),
				c.a, r(M.ParseHex('#zz')), r(M.ParseUint('-1')), r(M.ParseFloat('')), r(M.CalcExpress('2+')),
				table.concat(r(M.ParseUints('1,,3', false)), ','))"));
	}

	[Fact]
	public void SpacesMayNotSplitANumber() {
		// A space between digits makes the expression invalid and gives 0, while spaces around
		// operators and brackets are allowed.
		Assert.Equal("0 20 0", Run("return string.format('%g %g %g', r(M.CalcExpress('1 2')), r(M.CalcExpress('( 2 + 3 ) * 4')), r(M.CalcExpress('1. 5')))"));
	}

	[Fact]
	public void NumbersAndGeometry() {
		// CalcExpress keeps precedence (2+3*4 is 14) and unary minus. ChessDistance is the largest
		// absolute component. Length 5 at 90 degrees converts to cartesian and back. (1,1,1) lies
		// within radius 2 because its squared distance 3 is below 4, and (1,1,0) lies outside
		// radius 1 because 2 exceeds 1. ToQuadRatio(0.5) is 0.75.
		Assert.Equal("14 -4 3 4 5 90 25 2 true false 0.75 1 2 3 1.23", Run(@"
			local p = r(M.Polar2cartesian(5, 90))
			local back = r(M.Cartesian2polar(p.x, p.y))
			local rounded = r(M.Round({x = 1.4, y = 1.6, z = 3}))
			local inside = r(M.IsInSphere({x = 0, y = 0, z = 0}, 2, {x = 1, y = 1, z = 1}))
			local outside = r(M.IsInSphere({x = 0, y = 0, z = 0}, 1, {x = 1, y = 1, z = 0}))
			local m = r(M.Multiply({x = 1, y = 2, z = 3}, {x = 1, y = 1, z = 1}))
			local center = r(M.RandomCenter({x = 10, y = 0, z = 10}, 2, 3, 0, 360))
			local d = math.sqrt(r(M.SqrDistance({x = center.x - 10, y = 0, z = center.z - 10})))
			local ahead = r(M.RandomOrient({x = 0, y = 0, z = 0}, {x = 0, y = 0, z = 2}, 1, 4))
			assert(d >= 2 - 1e-4 and d <= 3 + 1e-4 and ahead.x == 0 and ahead.z >= 1 and ahead.z <= 4)
			local i = r(M.Random(3, 4))
			return string.format('%g %g %g %g %g %g %g %g %s %s %g %g %g %g %g', r(M.CalcExpress('2+3*4')), r(M.CalcExpress('-(2+2)')),
				r(M.CalcExpress('(1+2)*(3-2)')), r(M.ChessDistance({x = 1, y = -4, z = 2})), back.x, back.y + 0.0001 - 0.0001,
				r(M.SqrDistance({x = 0, y = 0}, {x = 3, y = 4})), rounded.y, tostring(inside), tostring(outside),
				r(M.ToQuadRatio(0.5)), r(M.Clamp(5, 0, 1)), m.y, i, r(M.float2fix(1.2345, 2)))"));
	}

	[Fact]
	public void LuaValuesSelectTheOverload() {
		// Two Lua numbers select the float Max, so even integers come back as 3.0, while Random(2,
		// 3) with integers returns the integer 2. Vectors are compared per component.
		// CheckValueChanged sees a change in w or z but treats 1 and 1.00001 as equal. Mixing a
		// number and a table fails, so the first value returned is false.
		Assert.Equal("number 3.0 table 3.0 3.0 integer 2 2.0 0.5 true true false true false", Run(@"
			local maxf = r(M.Max(2, 3))
			local maxv = r(M.Max({x = 1, y = 5, z = 0}, {x = 3, y = 2, z = 0}))
			local minv = r(M.Min({x = 1, y = 5, z = 0}, {x = 3, y = 2, z = 0}))
			local ri = r(M.Random(2, 3))
			local rf = r(M.Random(0.5, 0.5))
			return table.concat({type(maxf), tostring(maxf), type(maxv), maxv.x, maxv.y - minv.y, math.type(ri), ri,
				r(M.ChessDistance({x = 0, y = 0}, {x = 2, y = 1})), rf,
				tostring(r(M.CheckValueChanged({x = 0, y = 0, z = 0, w = 1}, {x = 0, y = 0, z = 0, w = 0}))),
				tostring(r(M.CheckValueChanged({x = 0, y = 0, z = 1}, {x = 0, y = 0, z = 0}))),
				tostring(r(M.CheckValueChanged(1, 1.00001))),
				tostring(r(M.ParseColor('0,0,255')).b == 1), tostring(select(1, M.Max(1, {x = 1})))}, ' ')"));
	}

	[Fact]
	public void ReplacedSeparatorsAndStaticsTakeEffect() {
		// With '#' as _IntegerSpliters, '#' splits integers and '1,2' gives no entries.
		// _DigSpliters also changes what the writer joins with, and replacing ZeroQuaternion
		// changes what IsZeroQuaternion accepts.
		Assert.Equal("3 0 4#5 # true", Run(@"
			M._IntegerSpliters = '#'
			M._DigSpliters = '#'
			M.ZeroQuaternion = {x = 0, y = 0, z = 0, w = 1}
			local ints = r(M.ParseInts('1#2#3', true))
			local commas = r(M.ParseInts('1,2', true))
			local s = r(M.Vec2ToCfgStr({x = 4, y = 5}, 0))
			return table.concat({#ints, #commas, s, M._DigSpliters, tostring(r(M.IsZeroQuaternion({x = 0, y = 0, z = 0, w = 1})))}, ' ')"));
	}
}
