/*
 * Reads the game's config strings into vectors, quaternions, colours, numbers and lists, and
 * writes them back in the same format. It also offers numeric, random and geometry helpers and a
 * small arithmetic evaluator. Every reader goes through Split, so null or empty input gives no
 * entries. Fixed-size readers go through SplitFloats and list readers through ParseList. Bad input
 * yields a fallback value (0, zero vector, transparent black, an empty or shorter array) rather
 * than an exception. CalcExpress is a recursive descent parser: CalcSum, CalcProduct and
 * CalcFactor share one position index that each advances past what it consumed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UYBase;


namespace BrivaBex
{
	/// <summary>
	/// The game's number helpers: config strings both ways, and numbers and geometry.
	/// </summary>
	public class MathUtil
	{
		/// <summary>
		/// The game's gravity, the real one, a float tolerance and its square.
		/// </summary>
		public const float G = 20f;
		public const float RealG = 9.81f;
		public const float EPS = 0.0001f;
		/// <summary>
		/// EPS2 works out to 1e-8.
		/// </summary>
		public const float EPS2 = EPS * EPS;

		/// <summary>
		/// All four components zero is not the identity rotation (that has w = 1); ParseQuaternion
		/// returns this on failure, and IsZeroQuaternion tests against it.
		/// </summary>
		public static Quaternion ZeroQuaternion = new Quaternion(0, 0, 0, 0);
		/// <summary>
		/// ParsePosition's failure value, which lets a caller tell a bad string from a real origin
		/// (0,0,0).
		/// </summary>
		public static Vector3 invalidVector3 = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);

		// Which separators each reader splits on (writers join with the first): _DigSpliters
		// between signed decimals (vectors, positions, quaternions, float lists); _UDigSpliters
		// between unsigned ones (colour channels 0..255 and lists of hex colours); _IntegerSpliters
		// in ParseInts; _UIntegerSpliters in ParseUints, ParseHexs and ParseResIDList. The bool of
		// ParseInts and ParseUints is skipInvalid: true drops empty or bad entries, false keeps
		// each as 0 so that positions line up.
		public static char[] _DigSpliters = { ',', ';' };
		public static char[] _UDigSpliters = { ',', ';' };
		public static char[] _IntegerSpliters = { ',', ';', '|' };
		public static char[] _UIntegerSpliters = { ',', ';', '|' };

		/// <summary>
		/// One generator shared by both Random overloads and, through them, RandomCenter and
		/// RandomOrient.
		/// </summary>
		static System.Random _Random = new System.Random();


		/// <summary>
		/// Empty pieces are kept, not dropped: "1,,2" gives "1", "", "2", and "1,2," ends with "".
		/// ParseList then either skips such entries or keeps them as 0.
		/// </summary>
		static string[] Split(string str, char[] spliters)
		{
			if (string.IsNullOrEmpty(str))
				return new string[0];
			return str.Split(spliters).Select(s => s.Trim()).ToArray();
		}


		/// <summary>
		/// Returns null if there are fewer than count parts or any of the first count fails to
		/// parse; parts after count are ignored. With count 3, "1, 2.5, 3, 9" gives [1, 2.5, 3] and
		/// "1,2" gives null.
		/// </summary>
		static float[] SplitFloats(string str, int count)
		{
			string[] parts = Split(str, _DigSpliters);
			float[] values = new float[count];
			if (parts.Length < count)
				return null;
			for (int i = 0; i < count; i++)
			{
				if (!float.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
					return null;
			}
			return values;
		}


		/// <summary>
		/// parse returns null for a bad entry. With ParseInts, "4,x,6" gives [4, 6] when
		/// skipInvalid is true and [4, 0, 6] when false, since default(T) is 0 for the numeric
		/// types used here.
		/// </summary>
		static T[] ParseList< T >(string str, char[] spliters, bool skipInvalid, Func< string, T? > parse) where T : struct
		{
			var list = new List< T >();
			foreach (string s in Split(str, spliters))
			{
				T? v = parse(s);
				if (v.HasValue)
					list.Add(v.Value);
				else if (!skipInvalid)
					list.Add(default(T));
			}
			return list.ToArray();
		}


		// Config strings: readers

		public static Vector2 ParseVector2(string str)
		{
			float[] v = SplitFloats(str, 2);
			return v == null ? Vector2.zero : new Vector2(v[0], v[1]);
		}


		public static Vector3 ParseVector3(string str)
		{
			return TryParsePosition(str, Vector3.zero);
		}


		public static Vector3 ParsePosition(string str)
		{
			return TryParsePosition(str, invalidVector3);
		}


		/// <summary>
		/// ParseVector3 passes Vector3.zero as the fallback and ParsePosition passes
		/// invalidVector3; otherwise they behave the same.
		/// </summary>
		public static Vector3 TryParsePosition(string str, Vector3 fallback)
		{
			float[] v = SplitFloats(str, 3);
			return v == null ? fallback : new Vector3(v[0], v[1], v[2]);
		}


		public static Quaternion ParseQuaternion(string str)
		{
			float[] v = SplitFloats(str, 4);
			return v == null ? ZeroQuaternion : new Quaternion(v[0], v[1], v[2], v[3]);
		}


		public static ResID ParseResID(string str)
		{
			// A string ParseUint rejects becomes new ResID(0).
			return new ResID(ParseUint(str));
		}


		public static ResID[] ParseResIDList(string str)
		{
			// Always skips bad entries, so the result can be shorter than the number of separated
			// items.
			return ParseUints(str, true).Select(id => new ResID(id)).ToArray();
		}


		public static bool ParseBool(string str)
		{
			return ParseBoolWithDef(str, false);
		}


		/// <summary>
		/// "true", "yes" and "1" are true, "false", "no" and "0" false, in any case; anything else
		/// is def.
		/// </summary>
		public static bool ParseBoolWithDef(string str, bool def)
		{
			// null is read as "", so it gets def like any unrecognised word.
			switch ((str ?? "").Trim().ToLowerInvariant())
			{
				case "true": case "yes": case "1": return true;
				case "false": case "no": case "0": return false;
				default: return def;
			}
		}


		public static byte ParseByte(string str)
		{
			byte v;
			// NumberStyles.Integer allows surrounding spaces and a sign, but "256" and "-1" are
			// out of range and give 0.
			return byte.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : (byte)0;
		}


		public static int ParseInt(string str)
		{
			return ParseIntWithDef(str, 0);
		}


		public static int ParseIntWithDef(string str, int def)
		{
			int v;
			// "3.5" is not an integer here and gives def, as does an empty or out-of-range string.
			return int.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : def;
		}


		public static int[] ParseInts(string str, bool skipInvalid)
		{
			return ParseList< int >(str, _IntegerSpliters, skipInvalid,
				s => int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : (int?)null);
		}


		public static uint ParseUint(string str)
		{
			uint v;
			// "-1" does not fit a uint, so it gives 0.
			return uint.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : 0;
		}


		public static uint[] ParseUints(string str, bool skipInvalid)
		{
			return ParseList< uint >(str, _UIntegerSpliters, skipInvalid,
				s => uint.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out uint v) ? v : (uint?)null);
		}


		public static ulong ParseULong(string str)
		{
			ulong v;
			return ulong.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : 0;
		}


		public static long ParseLong(string str)
		{
			long v;
			return long.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : 0;
		}


		public static float ParseFloat(string str)
		{
			float v;
			// The invariant culture takes '.' as the decimal point, so "1,5" fails and gives 0; an
			// exponent such as "1e3" is accepted.
			return float.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0;
		}


		public static float[] ParseFloats(string str)
		{
			// Always skips bad entries. Because ',' is a separator here, "1,5" reads as two
			// floats.
			return ParseList< float >(str, _DigSpliters, true,
				s => float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out float v) ? v : (float?)null);
		}


		/// <summary>
		/// Hex digits, with or without a leading '#' or "0x".
		/// </summary>
		public static uint ParseHex(string str)
		{
			return ParseHexOrNull(str) ?? 0;
		}


		static uint? ParseHexOrNull(string str)
		{
			// TrimStart drops every leading '#', but only one "0x" is removed after it, so "#0x1F"
			// gives 31. AllowHexSpecifier accepts no prefix or spaces itself, so both must be
			// stripped first. More than eight digits overflows and gives null.
			str = (str ?? "").Trim().TrimStart('#');
			if (str.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
				str = str.Substring(2);
			uint v;
			return uint.TryParse(str, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out v) ? v : (uint?)null;
		}


		public static uint[] ParseHexs(string str)
		{
			// Splits on ',', ';' and '|', while ParseColors splits hex entries only on ',' and
			// ';'.
			return ParseList< uint >(str, _UIntegerSpliters, true, ParseHexOrNull);
		}


		/// <summary>
		/// A colour packed as 0xRRGGBBAA.
		/// </summary>
		public static Color ParseColor(uint rgba)
		{
			// 0xFF8000FF gives bytes 255, 128, 0, 255. Color32 converts to Color by dividing by
			// 255, so green becomes about 0.502.
			return new Color32((byte)(rgba >> 24), (byte)(rgba >> 16), (byte)(rgba >> 8), (byte)rgba);
		}


		/// <summary>
		/// Channels 0..255 as Color2CfgStr writes them; the alpha may be left out (255).
		/// </summary>
		public static Color ParseColor(string str)
		{
			// Fewer than three parts, or any of the first four not a byte 0..255, gives
			// transparent black; a fifth part onward is ignored. For example, "255,128,0" gives
			// alpha 255, since c[3] keeps its start value.
			string[] parts = Split(str, _UDigSpliters);
			if (parts.Length < 3)
				return new Color(0, 0, 0, 0);
			byte[] c = { 0, 0, 0, 255 };
			for (int i = 0; i < parts.Length && i < 4; i++)
			{
				if (!byte.TryParse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out c[i]))
					return new Color(0, 0, 0, 0);
			}
			return new Color32(c[0], c[1], c[2], c[3]);
		}


		public static Color[] ParseColors(string str)
		{
			// Each entry is read as a hex number such as "FF8000FF" and unpacked with
			// ParseColor(uint); entries that fail are dropped. Colors2HexStr writes this format.
			return ParseList< uint >(str, _UDigSpliters, true, ParseHexOrNull).Select(ParseColor).ToArray();
		}


		// Config strings: writers

		public static string Float2CfgStr(float f, int digits)
		{
			// digits is clamped because Math.Round throws outside 0..15. Halves round away from
			// zero, so 1.25 with 1 digit gives "1.3", not "1.2". Trailing zeros vanish: 2.0 gives
			// "2".
			return Math.Round((double)f, Mathf.Clamp(digits, 0, 15), MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture);
		}


		static string Join(char[] spliters, int digits, params float[] values)
		{
			// Writers join with the first separator only, ','; readers also accept ';'.
			return string.Join(spliters[0].ToString(), values.Select(f => Float2CfgStr(f, digits)));
		}


		public static string Vec3ToCfgStr(Vector3 v, int digits)
		{
			return Join(_DigSpliters, digits, v.x, v.y, v.z);
		}


		public static string Vec2ToCfgStr(Vector2 v, int digits)
		{
			return Join(_DigSpliters, digits, v.x, v.y);
		}


		public static string QuaternionToCfgStr(Quaternion q, int digits)
		{
			return Join(_DigSpliters, digits, q.x, q.y, q.z, q.w);
		}


		public static string Color2CfgStr(Color color)
		{
			Color32 c = color;
			// The Color32 conversion turns each channel into a byte 0..255, and digits 0 keeps
			// them whole, e.g. "255,128,0,255", which ParseColor(string) reads back.
			return Join(_UDigSpliters, 0, c.r, c.g, c.b, c.a);
		}


		/// <summary>
		/// Eight hex digits RRGGBBAA, no '#'; ParseHex and ParseColor(uint) read it back.
		/// </summary>
		public static string Color2HexStr(Color color)
		{
			Color32 c = color;
			// X2 writes each byte as two upper-case digits, so 10 becomes "0A" and the string is
			// always eight characters.
			return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", c.r, c.g, c.b, c.a);
		}


		public static string Colors2HexStr(Color[] colors)
		{
			return string.Join(_UDigSpliters[0].ToString(), colors.Select(Color2HexStr));
		}


		// Numbers and geometry

		public static bool IsZero(float f)
		{
			// Strictly below EPS: 0.0001 itself is not zero.
			return Math.Abs(f) < EPS;
		}


		public static bool IsZeroQuaternion(Quaternion q)
		{
			// True when every component is within EPS of 0, since CheckValueChanged treats a
			// difference of exactly EPS as unchanged.
			return !CheckValueChanged(q, ZeroQuaternion);
		}


		public static bool IsDirValid(Quaternion q)
		{
			// Only the all-zero quaternion, ParseQuaternion's failure value, is invalid; an
			// unnormalised quaternion still passes.
			return !IsZeroQuaternion(q);
		}


		public static void Round(ref Vector3 v)
		{
			// Mathf.Round sends halves to the even integer: 2.5 becomes 2 and 3.5 becomes 4.
			v = new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z));
		}


		public static float Max(float a, float b) { return Math.Max(a, b); }
		public static double Max(double a, double b) { return Math.Max(a, b); }
		public static uint Max(uint a, uint b) { return Math.Max(a, b); }
		public static long Max(long a, long b) { return Math.Max(a, b); }
		public static int Max(int a, int b) { return Math.Max(a, b); }
		public static ulong Max(ulong a, ulong b) { return Math.Max(a, b); }
		public static float Min(float a, float b) { return Math.Min(a, b); }
		public static double Min(double a, double b) { return Math.Min(a, b); }
		public static uint Min(uint a, uint b) { return Math.Min(a, b); }
		public static long Min(long a, long b) { return Math.Min(a, b); }
		public static int Min(int a, int b) { return Math.Min(a, b); }
		public static ulong Min(ulong a, ulong b) { return Math.Min(a, b); }


		/// <summary>
		/// Per component.
		/// </summary>
		public static Vector3 Max(Vector3 a, Vector3 b)
		{
			return new Vector3(Math.Max(a.x, b.x), Math.Max(a.y, b.y), Math.Max(a.z, b.z));
		}


		public static Vector3 Min(Vector3 a, Vector3 b)
		{
			return new Vector3(Math.Min(a.x, b.x), Math.Min(a.y, b.y), Math.Min(a.z, b.z));
		}


		/// <summary>
		/// e to the power f.
		/// </summary>
		public static float MakeExp(float f)
		{
			return (float)Math.Exp(f);
		}


		/// <summary>
		/// From min up to but not including max.
		/// </summary>
		public static int Random(int min, int max)
		{
			// max is exclusive. max <= min returns min rather than letting Next throw: Random(5,
			// 2) gives 5.
			return max <= min ? min : _Random.Next(min, max);
		}


		public static float Random(float min, float max)
		{
			// NextDouble is in [0, 1), so the result is in [min, max). With min > max it falls in
			// (max, min] instead.
			return min + (float)_Random.NextDouble() * (max - min);
		}


		/// <summary>
		/// A ratio 0..1 eased quadratically: fast at first, slowing to 1.
		/// </summary>
		public static float ToQuadRatio(float t)
		{
			t = Mathf.Clamp01(t);
			// t = 0.5 gives 0.75. Clamping first makes anything below 0 give 0 and above 1 give 1.
			return t * (2 - t);
		}


		public static float Lerp(float a, float b, float t)
		{
			// t is clamped, so this never extrapolates past a or b; LerpVec3 does the same per
			// component.
			return a + (b - a) * Mathf.Clamp01(t);
		}


		public static Vector3 LerpVec3(Vector3 a, Vector3 b, float t)
		{
			return a + (b - a) * Mathf.Clamp01(t);
		}


		public static float Clamp(float v, float min, float max)
		{
			// If min > max, min wins: Clamp(5, 10, 0) gives 10.
			return v < min ? min : v > max ? max : v;
		}


		public static bool InRange(float v, float min, float max)
		{
			// Both ends are inclusive.
			return v >= min && v <= max;
		}


		public static Vector3 Multiply(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
		}


		public static float Square(float f)
		{
			return f * f;
		}


		public static float SqrDistance(Vector3 v) { return v.sqrMagnitude; }
		public static float SqrDistance(Vector2 a, Vector2 b) { return (a - b).sqrMagnitude; }
		public static float SqrDistance(Vector3 a, Vector3 b) { return (a - b).sqrMagnitude; }


		/// <summary>
		/// The largest difference along one axis.
		/// </summary>
		public static float ChessDistance(Vector3 v)
		{
			// (3, -7, 2) gives 7.
			return Math.Max(Math.Abs(v.x), Math.Max(Math.Abs(v.y), Math.Abs(v.z)));
		}


		public static float ChessDistance(Vector2 v) { return Math.Max(Math.Abs(v.x), Math.Abs(v.y)); }
		public static float ChessDistance(Vector3 a, Vector3 b) { return ChessDistance(a - b); }
		public static float ChessDistance(Vector2 a, Vector2 b) { return ChessDistance(a - b); }


		/// <summary>
		/// A radius and an angle in degrees to (x, y).
		/// </summary>
		public static Vector2 Polar2cartesian(float radius, float angle)
		{
			float a = angle * Mathf.Deg2Rad;
			// 0 degrees points along +x and angles turn towards +y: (2, 90) gives about (0, 2).
			return new Vector2(radius * Mathf.Cos(a), radius * Mathf.Sin(a));
		}


		/// <summary>
		/// (x, y) to (radius, angle in degrees).
		/// </summary>
		public static Vector2 Cartesian2polar(float x, float y)
		{
			// Atan2 gives -180..180: (0, -1) gives (1, -90) and (-1, 0) gives (1, 180).
			return new Vector2(Mathf.Sqrt(x * x + y * y), Mathf.Atan2(y, x) * Mathf.Rad2Deg);
		}


		/// <summary>
		/// A random point on the ground plane around center, minRadius to maxRadius away, at an
		/// angle from minAngle to maxAngle degrees.
		/// </summary>
		public static Vector3 RandomCenter(Vector3 center, float minRadius, float maxRadius, float minAngle, float maxAngle)
		{
			Vector2 offset = Polar2cartesian(Random(minRadius, maxRadius), Random(minAngle, maxAngle));
			// The polar y goes on the z axis, and center's y is kept.
			return center + new Vector3(offset.x, 0, offset.y);
		}


		/// <summary>
		/// A random point ahead of start along dir, minDistance to maxDistance away.
		/// </summary>
		public static Vector3 RandomOrient(Vector3 start, Vector3 dir, float minDistance, float maxDistance)
		{
			// A zero dir normalises to zero, so start comes back unchanged.
			return start + dir.normalized * Random(minDistance, maxDistance);
		}


		public static bool IsInSphere(Vector3 center, float radius, Vector3 point)
		{
			// Comparing squares avoids a square root; a point exactly on the surface counts as
			// inside.
			return SqrDistance(center, point) <= radius * radius;
		}


		public static bool CheckValueChanged(Quaternion a, Quaternion b)
		{
			return CheckValueChanged(a.x, b.x) || CheckValueChanged(a.y, b.y) || CheckValueChanged(a.z, b.z) || CheckValueChanged(a.w, b.w);
		}


		public static bool CheckValueChanged(Vector3 a, Vector3 b)
		{
			return CheckValueChanged(a.x, b.x) || CheckValueChanged(a.y, b.y) || CheckValueChanged(a.z, b.z);
		}


		public static bool CheckValueChanged(float a, float b)
		{
			// Strictly greater: a difference of exactly EPS is no change.
			return Math.Abs(a - b) > EPS;
		}


		public static float float2fix(float f, int digits)
		{
			// Rounds like Float2CfgStr but returns a float, so the result is the nearest float to
			// the rounded decimal.
			return (float)Math.Round((double)f, Mathf.Clamp(digits, 0, 15), MidpointRounding.AwayFromZero);
		}


		/// <summary>
		/// Evaluates numbers with + - * / and parentheses; a malformed expression gives 0.
		/// </summary>
		public static float CalcExpress(string expression)
		{
			int pos = 0;
			// Spaces may stand between numbers and operators, not inside a number.
			if (Regex.IsMatch(expression ?? "", @"[\d.] +[\d.]"))
				return 0;
			// Spaces are removed only after the check above, since "1 2" would otherwise read as
			// 12.
			string s = (expression ?? "").Replace(" ", "");
			try
			{
				// CalcSum reads the longest valid prefix; "2*(3+4)" gives 14.
				float v = CalcSum(s, ref pos);
				// Leftovers such as "3)" or "3x" stop the parse early and give 0. Null or empty
				// input fails in CalcFactor and gives 0; "1/0" gives float infinity, not 0.
				return pos == s.Length ? v : 0;
			}
			catch (FormatException)
			{
				return 0;
			}
		}


		static float CalcSum(string s, ref int pos)
		{
			float v = CalcProduct(s, ref pos);
			// Left to right: "8-3-2" gives (8-3)-2 = 3.
			while (pos < s.Length && (s[pos] == '+' || s[pos] == '-'))
			{
				char op = s[pos++];
				float r = CalcProduct(s, ref pos);
				v = op == '+' ? v + r : v - r;
			}
			return v;
		}


		static float CalcProduct(string s, ref int pos)
		{
			float v = CalcFactor(s, ref pos);
			// Each operand of + and - is a whole product, so "2+3*4" gives 14.
			while (pos < s.Length && (s[pos] == '*' || s[pos] == '/'))
			{
				char op = s[pos++];
				float r = CalcFactor(s, ref pos);
				v = op == '*' ? v * r : v / r;
			}
			return v;
		}


		static float CalcFactor(string s, ref int pos)
		{
			// Unary minus applies to one factor and may repeat: "--2" gives 2, "2*-3" gives -6.
			if (pos < s.Length && s[pos] == '-')
			{
				pos++;
				return -CalcFactor(s, ref pos);
			}
			if (pos < s.Length && s[pos] == '(')
			{
				pos++;
				float v = CalcSum(s, ref pos);
				// A missing ')' throws, so "(1+2" gives 0; s[pos++] also steps past a ')' that is
				// found.
				if (pos >= s.Length || s[pos++] != ')')
					throw new FormatException();
				return v;
			}
			int start = pos;
			// Only digits and dots are scanned, with no exponent. "1.2.3" and an empty run, as in
			// "2+" or "*3", make float.Parse throw FormatException, so CalcExpress gives 0.
			while (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.'))
				pos++;
			return float.Parse(s.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture);
		}
	}
}
