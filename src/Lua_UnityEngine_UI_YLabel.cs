/*
 * Exposes YLabel, a text graphic whose Lua metatable is built with YMaskableGraphic as its parent
 * type, to Lua scripts through SLua. reg fills the Lua type table with method wrappers and
 * property getter/setter pairs, then builds the metatable, so it has to run before any script
 * touches the type. Each wrapper takes its target label from stack slot 1 and any argument from
 * slot 2, calls the matching YLabel member, pushes true followed by any result, and returns how
 * many values it pushed. The four s_ fields are static and shared by every label, while all other
 * properties act on one instance. Each wrapper catches every exception and hands it to
 * LuaObject.error, so no managed exception crosses back into the native Lua runtime.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds only static callbacks and no fields of its own. Every value these wrappers read or write
/// lives on a YLabel instance or in YLabel's static fields.
/// </summary>
public class Lua_UnityEngine_UI_YLabel : SLua.LuaObject
{
	/// <summary>
	/// Registers YLabel's Lua members on state l. The order matters: getTypeTable opens the table,
	/// each addMember call then adds to it, and createTypeMetatable at the end completes the type
	/// with everything added so far.
	/// </summary>
	public static void reg(IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "UnityEngine.UI.YLabel");
		// Method entries are added by delegate alone, with no name string, unlike the property
		// entries further down, which spell out their Lua names.
		SLua.LuaObject.addMember(l, Lua_UnityEngine_UI_YLabel.FontTextureChanged);
		SLua.LuaObject.addMember(l, Lua_UnityEngine_UI_YLabel.GetGenerationSettings);
		SLua.LuaObject.addMember(l, Lua_UnityEngine_UI_YLabel.CalculateLayoutInputHorizontal);
		SLua.LuaObject.addMember(l, Lua_UnityEngine_UI_YLabel.CalculateLayoutInputVertical);
		SLua.LuaObject.addMember(l, Lua_UnityEngine_UI_YLabel.AutoAlignment);
		SLua.LuaObject.addMember(l, Lua_UnityEngine_UI_YLabel.SetBottomColor);
		SLua.LuaObject.addMember(l, Lua_UnityEngine_UI_YLabel.SetTopColor);
		SLua.LuaObject.addMember(l, Lua_UnityEngine_UI_YLabel.ApplyLanKey);
		// The _s suffix marks the one static wrapper in this list. It calls
		// YLabel.GetTextAnchorPivot with no label instance, which is why its wrapper reads its
		// argument from slot 1.
		SLua.LuaObject.addMember(l, Lua_UnityEngine_UI_YLabel.GetTextAnchorPivot_s);
		// Property entries give a Lua name, a getter, a setter and a flag. The flag is false for
		// the four static s_ fields registered here and true for each instance property that
		// follows.
		SLua.LuaObject.addMember(l, "s_ShowShadow", Lua_UnityEngine_UI_YLabel.get_s_ShowShadow, Lua_UnityEngine_UI_YLabel.set_s_ShowShadow, false);
		SLua.LuaObject.addMember(l, "s_ShowOutline", Lua_UnityEngine_UI_YLabel.get_s_ShowOutline, Lua_UnityEngine_UI_YLabel.set_s_ShowOutline, false);
		SLua.LuaObject.addMember(l, "s_ShowGradient", Lua_UnityEngine_UI_YLabel.get_s_ShowGradient, Lua_UnityEngine_UI_YLabel.set_s_ShowGradient, false);
		SLua.LuaObject.addMember(l, "s_RichShowGradient", Lua_UnityEngine_UI_YLabel.get_s_RichShowGradient, Lua_UnityEngine_UI_YLabel.set_s_RichShowGradient, false);
		// A null setter leaves the name readable but not assignable from Lua. cachedTextGenerator,
		// cachedTextGeneratorForLayout, mainTexture, the layout values from pixelsPerUnit to
		// layoutPriority, width and height are all registered this way.
		SLua.LuaObject.addMember(l, "cachedTextGenerator", Lua_UnityEngine_UI_YLabel.get_cachedTextGenerator, null, true);
		SLua.LuaObject.addMember(l, "cachedTextGeneratorForLayout", Lua_UnityEngine_UI_YLabel.get_cachedTextGeneratorForLayout, null, true);
		SLua.LuaObject.addMember(l, "mainTexture", Lua_UnityEngine_UI_YLabel.get_mainTexture, null, true);
		SLua.LuaObject.addMember(l, "font", Lua_UnityEngine_UI_YLabel.get_font, Lua_UnityEngine_UI_YLabel.set_font, true);
		SLua.LuaObject.addMember(l, "text", Lua_UnityEngine_UI_YLabel.get_text, Lua_UnityEngine_UI_YLabel.set_text, true);
		SLua.LuaObject.addMember(l, "supportRichText", Lua_UnityEngine_UI_YLabel.get_supportRichText, Lua_UnityEngine_UI_YLabel.set_supportRichText, true);
		SLua.LuaObject.addMember(l, "resizeTextForBestFit", Lua_UnityEngine_UI_YLabel.get_resizeTextForBestFit, Lua_UnityEngine_UI_YLabel.set_resizeTextForBestFit, true);
		SLua.LuaObject.addMember(l, "resizeTextMinSize", Lua_UnityEngine_UI_YLabel.get_resizeTextMinSize, Lua_UnityEngine_UI_YLabel.set_resizeTextMinSize, true);
		SLua.LuaObject.addMember(l, "resizeTextMaxSize", Lua_UnityEngine_UI_YLabel.get_resizeTextMaxSize, Lua_UnityEngine_UI_YLabel.set_resizeTextMaxSize, true);
		SLua.LuaObject.addMember(l, "alignment", Lua_UnityEngine_UI_YLabel.get_alignment, Lua_UnityEngine_UI_YLabel.set_alignment, true);
		SLua.LuaObject.addMember(l, "fontSize", Lua_UnityEngine_UI_YLabel.get_fontSize, Lua_UnityEngine_UI_YLabel.set_fontSize, true);
		SLua.LuaObject.addMember(l, "horizontalOverflow", Lua_UnityEngine_UI_YLabel.get_horizontalOverflow, Lua_UnityEngine_UI_YLabel.set_horizontalOverflow, true);
		SLua.LuaObject.addMember(l, "verticalOverflow", Lua_UnityEngine_UI_YLabel.get_verticalOverflow, Lua_UnityEngine_UI_YLabel.set_verticalOverflow, true);
		SLua.LuaObject.addMember(l, "lineSpacing", Lua_UnityEngine_UI_YLabel.get_lineSpacing, Lua_UnityEngine_UI_YLabel.set_lineSpacing, true);
		SLua.LuaObject.addMember(l, "fontStyle", Lua_UnityEngine_UI_YLabel.get_fontStyle, Lua_UnityEngine_UI_YLabel.set_fontStyle, true);
		SLua.LuaObject.addMember(l, "pixelsPerUnit", Lua_UnityEngine_UI_YLabel.get_pixelsPerUnit, null, true);
		SLua.LuaObject.addMember(l, "minWidth", Lua_UnityEngine_UI_YLabel.get_minWidth, null, true);
		SLua.LuaObject.addMember(l, "preferredWidth", Lua_UnityEngine_UI_YLabel.get_preferredWidth, null, true);
		SLua.LuaObject.addMember(l, "flexibleWidth", Lua_UnityEngine_UI_YLabel.get_flexibleWidth, null, true);
		SLua.LuaObject.addMember(l, "minHeight", Lua_UnityEngine_UI_YLabel.get_minHeight, null, true);
		SLua.LuaObject.addMember(l, "preferredHeight", Lua_UnityEngine_UI_YLabel.get_preferredHeight, null, true);
		SLua.LuaObject.addMember(l, "flexibleHeight", Lua_UnityEngine_UI_YLabel.get_flexibleHeight, null, true);
		SLua.LuaObject.addMember(l, "layoutPriority", Lua_UnityEngine_UI_YLabel.get_layoutPriority, null, true);
		// configColor and pressConfigColor carry strings, while normalColor and pressColor carry
		// Color values. Scripts must pass a string to the first pair and a Color to the second,
		// because the wrappers read exactly those types.
		SLua.LuaObject.addMember(l, "configColor", Lua_UnityEngine_UI_YLabel.get_configColor, Lua_UnityEngine_UI_YLabel.set_configColor, true);
		SLua.LuaObject.addMember(l, "normalColor", Lua_UnityEngine_UI_YLabel.get_normalColor, Lua_UnityEngine_UI_YLabel.set_normalColor, true);
		SLua.LuaObject.addMember(l, "pressConfigColor", Lua_UnityEngine_UI_YLabel.get_pressConfigColor, Lua_UnityEngine_UI_YLabel.set_pressConfigColor, true);
		SLua.LuaObject.addMember(l, "pressColor", Lua_UnityEngine_UI_YLabel.get_pressColor, Lua_UnityEngine_UI_YLabel.set_pressColor, true);
		// touchState uses the nested enum YLabel.LabelTouchState and crosses into Lua as its
		// integer value.
		SLua.LuaObject.addMember(l, "touchState", Lua_UnityEngine_UI_YLabel.get_touchState, Lua_UnityEngine_UI_YLabel.set_touchState, true);
		SLua.LuaObject.addMember(l, "width", Lua_UnityEngine_UI_YLabel.get_width, null, true);
		SLua.LuaObject.addMember(l, "height", Lua_UnityEngine_UI_YLabel.get_height, null, true);
		SLua.LuaObject.addMember(l, "visible", Lua_UnityEngine_UI_YLabel.get_visible, Lua_UnityEngine_UI_YLabel.set_visible, true);
		// The Lua names shwoShadow and shwoOutline use the same spelling as the C# members they
		// wrap, so scripts must use it too. These are per-label flags, separate from the static
		// s_ShowShadow and s_ShowOutline above.
		SLua.LuaObject.addMember(l, "shwoShadow", Lua_UnityEngine_UI_YLabel.get_shwoShadow, Lua_UnityEngine_UI_YLabel.set_shwoShadow, true);
		SLua.LuaObject.addMember(l, "shadowEffectColor", Lua_UnityEngine_UI_YLabel.get_shadowEffectColor, Lua_UnityEngine_UI_YLabel.set_shadowEffectColor, true);
		SLua.LuaObject.addMember(l, "shwoOutline", Lua_UnityEngine_UI_YLabel.get_shwoOutline, Lua_UnityEngine_UI_YLabel.set_shwoOutline, true);
		SLua.LuaObject.addMember(l, "outlineEffectColor", Lua_UnityEngine_UI_YLabel.get_outlineEffectColor, Lua_UnityEngine_UI_YLabel.set_outlineEffectColor, true);
		SLua.LuaObject.addMember(l, "showGradient", Lua_UnityEngine_UI_YLabel.get_showGradient, Lua_UnityEngine_UI_YLabel.set_showGradient, true);
		SLua.LuaObject.addMember(l, "showRichGradient", Lua_UnityEngine_UI_YLabel.get_showRichGradient, Lua_UnityEngine_UI_YLabel.set_showRichGradient, true);
		// The three gradient colour properties are Color32 on the C# side. Their getters hand Lua
		// a Color, and their setters read a Color32.
		SLua.LuaObject.addMember(l, "richGradientTopColor", Lua_UnityEngine_UI_YLabel.get_richGradientTopColor, Lua_UnityEngine_UI_YLabel.set_richGradientTopColor, true);
		SLua.LuaObject.addMember(l, "gradientTopColor", Lua_UnityEngine_UI_YLabel.get_gradientTopColor, Lua_UnityEngine_UI_YLabel.set_gradientTopColor, true);
		SLua.LuaObject.addMember(l, "gradientBottomColor", Lua_UnityEngine_UI_YLabel.get_gradientBottomColor, Lua_UnityEngine_UI_YLabel.set_gradientBottomColor, true);
		SLua.LuaObject.addMember(l, "lanKey", Lua_UnityEngine_UI_YLabel.get_lanKey, Lua_UnityEngine_UI_YLabel.set_lanKey, true);
		// Names YLabel as the bound type and YMaskableGraphic as its parent type when the
		// metatable is built.
		SLua.LuaObject.createTypeMetatable(l, null, typeof(YLabel), typeof(YMaskableGraphic));
	}

	/// <summary>
	/// Calls the label's FontTextureChanged with no arguments and pushes only the success flag, so
	/// the call yields no value of its own.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FontTextureChanged(IntPtr l)
	{
		// result becomes the callback's return value, which tells Lua how many values on top of
		// the stack are the call's results.
		int result;
		try
		{
			// checkSelf takes the object in slot 1, the receiver of a colon call. The cast throws
			// InvalidCastException if that object is not a YLabel, and the catch below turns that
			// into a Lua error.
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			yLabel.FontTextureChanged();
			// Every successful path in this class pushes true first, before any real result.
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			// Any exception from checkSelf, the cast or the label call lands here. The value that
			// LuaObject.error returns is passed back to Lua as the result count.
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a Vector2 of extents and returns two values: the success flag and the
	/// TextGenerationSettings the label builds for that size.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetGenerationSettings(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			Vector2 extents;
			// The first explicit argument sits in slot 2 because slot 1 holds the label itself.
			SLua.LuaObject.checkType(l, 2, out extents);
			TextGenerationSettings generationSettings = yLabel.GetGenerationSettings(extents);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, generationSettings);
			// 2 counts the success flag plus the settings struct.
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards the horizontal layout calculation to the label and pushes only the success flag.
	/// The horizontal and vertical calls are separate wrappers, so calling one does not run the
	/// other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CalculateLayoutInputHorizontal(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			yLabel.CalculateLayoutInputHorizontal();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Counterpart of CalculateLayoutInputHorizontal for the vertical axis. It reads no arguments
	/// and returns only the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CalculateLayoutInputVertical(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			yLabel.CalculateLayoutInputVertical();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Calls AutoAlignment with no arguments, so whatever it decides comes from the label's current
	/// state and not from anything the script passes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AutoAlignment(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			yLabel.AutoAlignment();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a full float Color from slot 2 and passes it to SetBottomColor. The
	/// gradientBottomColor setter further down reads a Color32 instead, so these are two distinct
	/// entry points.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetBottomColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			Color color;
			SLua.LuaObject.checkType(l, 2, out color);
			yLabel.SetBottomColor(color);
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Same shape as SetBottomColor: it reads a Color from slot 2, calls SetTopColor, and returns
	/// only the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetTopColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			Color color;
			SLua.LuaObject.checkType(l, 2, out color);
			yLabel.SetTopColor(color);
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Calls ApplyLanKey with no arguments. set_lanKey below only assigns the property, so this
	/// wrapper is the only one here that invokes ApplyLanKey.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ApplyLanKey(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			yLabel.ApplyLanKey();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Static wrapper: there is no checkSelf, so the TextAnchor comes from slot 1. checkEnum turns
	/// the Lua integer into the enum, for example 0 into UpperLeft or 4 into MiddleCenter, and the
	/// call returns the success flag plus the Vector2 pivot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetTextAnchorPivot_s(IntPtr l)
	{
		int result;
		try
		{
			TextAnchor anchor;
			SLua.LuaObject.checkEnum(l, 1, out anchor);
			Vector2 textAnchorPivot = YLabel.GetTextAnchorPivot(anchor);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, textAnchorPivot);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads the static field directly without checkSelf, so it returns the same value no matter
	/// which label, if any, is used to reach it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_s_ShowShadow(IntPtr l)
	{
		int result;
		try
		{
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, YLabel.s_ShowShadow);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the new value from slot 2 and leaves slot 1 unread, since no instance is needed. The
	/// field is static, so the new value is seen by every YLabel at once.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_s_ShowShadow(IntPtr l)
	{
		int result;
		try
		{
			bool s_ShowShadow;
			SLua.LuaObject.checkType(l, 2, out s_ShowShadow);
			YLabel.s_ShowShadow = s_ShowShadow;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Static getter for the outline switch. Like get_s_ShowShadow, it reads no arguments at all.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_s_ShowOutline(IntPtr l)
	{
		int result;
		try
		{
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, YLabel.s_ShowOutline);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Writes the static outline switch shared by all labels. The value comes from slot 2, as in
	/// set_s_ShowShadow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_s_ShowOutline(IntPtr l)
	{
		int result;
		try
		{
			bool s_ShowOutline;
			SLua.LuaObject.checkType(l, 2, out s_ShowOutline);
			YLabel.s_ShowOutline = s_ShowOutline;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Static getter for the gradient switch, which is a separate field from each label's own
	/// showGradient.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_s_ShowGradient(IntPtr l)
	{
		int result;
		try
		{
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, YLabel.s_ShowGradient);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Writes the static gradient switch from slot 2. Per-label showGradient values are untouched
	/// by this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_s_ShowGradient(IntPtr l)
	{
		int result;
		try
		{
			bool s_ShowGradient;
			SLua.LuaObject.checkType(l, 2, out s_ShowGradient);
			YLabel.s_ShowGradient = s_ShowGradient;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Static getter for the rich-text gradient switch, the shared field that sits alongside each
	/// label's own showRichGradient.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_s_RichShowGradient(IntPtr l)
	{
		int result;
		try
		{
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, YLabel.s_RichShowGradient);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Writes the static rich gradient switch from slot 2, changing it for all labels together.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_s_RichShowGradient(IntPtr l)
	{
		int result;
		try
		{
			bool s_RichShowGradient;
			SLua.LuaObject.checkType(l, 2, out s_RichShowGradient);
			YLabel.s_RichShowGradient = s_RichShowGradient;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the label's cachedTextGenerator. reg gives it no setter, so scripts can read the
	/// generator but cannot replace it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_cachedTextGenerator(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.cachedTextGenerator);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the label's cachedTextGeneratorForLayout, a separate member from cachedTextGenerator.
	/// It is also read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_cachedTextGeneratorForLayout(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.cachedTextGeneratorForLayout);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the texture the label reports for drawing. It is read-only from Lua; changing the
	/// font is the route this file offers for affecting it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_mainTexture(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.mainTexture);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the label's current Font object as the second value after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_font(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.font);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// checkType&lt;Font&gt; names the type argument explicitly and reads the Font from slot 2
	/// before assigning it to the label.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_font(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			Font font;
			SLua.LuaObject.checkType<Font>(l, 2, out font);
			yLabel.font = font;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the label's text string after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_text(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.text);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a string from slot 2 and assigns it as the label's text. The wrapper does no other
	/// processing of the text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_text(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			string text;
			SLua.LuaObject.checkType(l, 2, out text);
			yLabel.text = text;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes whether the label treats its text as rich text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_supportRichText(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.supportRichText);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a bool from slot 2 and assigns it to supportRichText.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_supportRichText(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			bool supportRichText;
			SLua.LuaObject.checkType(l, 2, out supportRichText);
			yLabel.supportRichText = supportRichText;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the best-fit flag. The size bounds that go with it are read through resizeTextMinSize
	/// and resizeTextMaxSize.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_resizeTextForBestFit(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.resizeTextForBestFit);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Sets only the best-fit flag. The minimum and maximum sizes each have their own setter and
	/// are not touched here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_resizeTextForBestFit(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			bool resizeTextForBestFit;
			SLua.LuaObject.checkType(l, 2, out resizeTextForBestFit);
			yLabel.resizeTextForBestFit = resizeTextForBestFit;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the lower best-fit size bound as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_resizeTextMinSize(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.resizeTextMinSize);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads an int from slot 2 and assigns it unchanged. This wrapper does not compare it with
	/// resizeTextMaxSize.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_resizeTextMinSize(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			int resizeTextMinSize;
			SLua.LuaObject.checkType(l, 2, out resizeTextMinSize);
			yLabel.resizeTextMinSize = resizeTextMinSize;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the upper best-fit size bound as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_resizeTextMaxSize(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.resizeTextMaxSize);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads an int from slot 2 and assigns it unchanged, independently of resizeTextMinSize.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_resizeTextMaxSize(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			int resizeTextMaxSize;
			SLua.LuaObject.checkType(l, 2, out resizeTextMaxSize);
			yLabel.resizeTextMaxSize = resizeTextMaxSize;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// The TextAnchor is cast to int before pushEnum, so Lua receives a number; for example,
	/// MiddleCenter arrives as 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_alignment(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushEnum(l, (int)yLabel.alignment);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// checkEnum maps the number in slot 2 back to a TextAnchor, so passing 0 sets UpperLeft.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_alignment(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			TextAnchor alignment;
			SLua.LuaObject.checkEnum(l, 2, out alignment);
			yLabel.alignment = alignment;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the integer font size.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_fontSize(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.fontSize);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads an int from slot 2 and assigns it as the font size.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_fontSize(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			int fontSize;
			SLua.LuaObject.checkType(l, 2, out fontSize);
			yLabel.fontSize = fontSize;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes HorizontalWrapMode as its integer: Wrap is 0 and Overflow is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_horizontalOverflow(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushEnum(l, (int)yLabel.horizontalOverflow);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads the HorizontalWrapMode from slot 2 through checkEnum, so 1 sets Overflow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_horizontalOverflow(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			HorizontalWrapMode horizontalOverflow;
			SLua.LuaObject.checkEnum(l, 2, out horizontalOverflow);
			yLabel.horizontalOverflow = horizontalOverflow;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes VerticalWrapMode as its integer: Truncate is 0 and Overflow is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_verticalOverflow(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushEnum(l, (int)yLabel.verticalOverflow);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads the VerticalWrapMode from slot 2 through checkEnum, so 0 sets Truncate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_verticalOverflow(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			VerticalWrapMode verticalOverflow;
			SLua.LuaObject.checkEnum(l, 2, out verticalOverflow);
			yLabel.verticalOverflow = verticalOverflow;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the float line spacing after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_lineSpacing(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.lineSpacing);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a float from slot 2 and assigns it as the line spacing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_lineSpacing(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			float lineSpacing;
			SLua.LuaObject.checkType(l, 2, out lineSpacing);
			yLabel.lineSpacing = lineSpacing;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes FontStyle as its integer: Normal 0, Bold 1, Italic 2, BoldAndItalic 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_fontStyle(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushEnum(l, (int)yLabel.fontStyle);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads the FontStyle from slot 2 through checkEnum, so 3 sets BoldAndItalic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_fontStyle(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			FontStyle fontStyle;
			SLua.LuaObject.checkEnum(l, 2, out fontStyle);
			yLabel.fontStyle = fontStyle;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Read-only value pushed straight from the label. reg gives it no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_pixelsPerUnit(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.pixelsPerUnit);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// The first of seven read-only layout getters, running from minWidth to layoutPriority. Each
	/// pushes the label's current value with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_minWidth(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.minWidth);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the label's preferredWidth as it stands now. This wrapper does not run
	/// CalculateLayoutInputHorizontal first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_preferredWidth(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.preferredWidth);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes flexibleWidth. It is read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_flexibleWidth(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.flexibleWidth);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes minHeight. It is read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_minHeight(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.minHeight);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the label's preferredHeight as it stands now. This wrapper does not run
	/// CalculateLayoutInputVertical first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_preferredHeight(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.preferredHeight);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes flexibleHeight. It is read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_flexibleHeight(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.flexibleHeight);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes layoutPriority, the last of the read-only layout getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_layoutPriority(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.layoutPriority);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes configColor, which is a string and not a Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_configColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.configColor);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a string from slot 2 for configColor. Passing a Color here does not match the type
	/// this wrapper reads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_configColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			string configColor;
			SLua.LuaObject.checkType(l, 2, out configColor);
			yLabel.configColor = configColor;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes normalColor as a Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_normalColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.normalColor);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a Color from slot 2 for normalColor. This is separate from configColor, which is a
	/// string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_normalColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			Color normalColor;
			SLua.LuaObject.checkType(l, 2, out normalColor);
			yLabel.normalColor = normalColor;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes pressConfigColor, which is a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_pressConfigColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.pressConfigColor);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a string from slot 2 for pressConfigColor, the string counterpart of pressColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_pressConfigColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			string pressConfigColor;
			SLua.LuaObject.checkType(l, 2, out pressConfigColor);
			yLabel.pressConfigColor = pressConfigColor;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes pressColor as a Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_pressColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.pressColor);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a Color from slot 2 for pressColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_pressColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			Color pressColor;
			SLua.LuaObject.checkType(l, 2, out pressColor);
			yLabel.pressColor = pressColor;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the LabelTouchState value as its integer through pushEnum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_touchState(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushEnum(l, (int)yLabel.touchState);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// checkEnum converts the number in slot 2 to YLabel.LabelTouchState before assigning it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_touchState(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			YLabel.LabelTouchState touchState;
			SLua.LuaObject.checkEnum(l, 2, out touchState);
			yLabel.touchState = touchState;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the label's width. It is read-only from Lua, as is height below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_width(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.width);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the label's height. It is read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_height(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.height);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the visible flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_visible(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.visible);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a bool from slot 2 and assigns it to visible.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_visible(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			bool visible;
			SLua.LuaObject.checkType(l, 2, out visible);
			yLabel.visible = visible;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes this label's own shwoShadow flag, not the static s_ShowShadow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_shwoShadow(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.shwoShadow);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Sets only this label's shwoShadow. How it combines with the static s_ShowShadow is decided
	/// inside YLabel, not here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_shwoShadow(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			bool shwoShadow;
			SLua.LuaObject.checkType(l, 2, out shwoShadow);
			yLabel.shwoShadow = shwoShadow;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the shadow colour as a Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_shadowEffectColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.shadowEffectColor);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a Color from slot 2 for the shadow colour.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_shadowEffectColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			Color shadowEffectColor;
			SLua.LuaObject.checkType(l, 2, out shadowEffectColor);
			yLabel.shadowEffectColor = shadowEffectColor;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes this label's own shwoOutline flag, not the static s_ShowOutline.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_shwoOutline(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.shwoOutline);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Sets only this label's shwoOutline. The static s_ShowOutline is not touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_shwoOutline(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			bool shwoOutline;
			SLua.LuaObject.checkType(l, 2, out shwoOutline);
			yLabel.shwoOutline = shwoOutline;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the outline colour as a Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_outlineEffectColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.outlineEffectColor);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a Color from slot 2 for the outline colour.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_outlineEffectColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			Color outlineEffectColor;
			SLua.LuaObject.checkType(l, 2, out outlineEffectColor);
			yLabel.outlineEffectColor = outlineEffectColor;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes this label's showGradient flag, which is separate from the static s_ShowGradient.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_showGradient(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.showGradient);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Sets only this label's showGradient from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_showGradient(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			bool showGradient;
			SLua.LuaObject.checkType(l, 2, out showGradient);
			yLabel.showGradient = showGradient;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes this label's showRichGradient flag, which is separate from the static
	/// s_RichShowGradient.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_showRichGradient(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.showRichGradient);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Sets only this label's showRichGradient from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_showRichGradient(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			bool showRichGradient;
			SLua.LuaObject.checkType(l, 2, out showRichGradient);
			yLabel.showRichGradient = showRichGradient;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// The stored Color32 is cast to Color before pushing, which divides each byte by 255. A stored
	/// (255, 128, 0, 255) therefore reads in Lua as about (1, 0.502, 0, 1).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_richGradientTopColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, (Color)yLabel.richGradientTopColor);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// checkValueType reads slot 2 as a Color32, whose channels are bytes from 0 to 255, even
	/// though the matching getter hands Lua a float Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_richGradientTopColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			Color32 richGradientTopColor;
			SLua.LuaObject.checkValueType(l, 2, out richGradientTopColor);
			yLabel.richGradientTopColor = richGradientTopColor;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Same Color32-to-Color cast as richGradientTopColor: a byte of 64 reads back as about 0.251.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_gradientTopColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, (Color)yLabel.gradientTopColor);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a Color32 from slot 2 for gradientTopColor. SetTopColor is the route that takes a
	/// float Color instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_gradientTopColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			Color32 gradientTopColor;
			SLua.LuaObject.checkValueType(l, 2, out gradientTopColor);
			yLabel.gradientTopColor = gradientTopColor;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Casts the stored Color32 to Color before pushing, so channel bytes reach Lua as fractions of
	/// 255.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_gradientBottomColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, (Color)yLabel.gradientBottomColor);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Reads a Color32 from slot 2 for gradientBottomColor. SetBottomColor is the route that takes
	/// a float Color instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_gradientBottomColor(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			Color32 gradientBottomColor;
			SLua.LuaObject.checkValueType(l, 2, out gradientBottomColor);
			yLabel.gradientBottomColor = gradientBottomColor;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the lanKey string after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_lanKey(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, yLabel.lanKey);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Only assigns the string from slot 2. This wrapper does not call ApplyLanKey; scripts call
	/// that wrapper separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_lanKey(IntPtr l)
	{
		int result;
		try
		{
			YLabel yLabel = (YLabel)SLua.LuaObject.checkSelf(l);
			string lanKey;
			SLua.LuaObject.checkType(l, 2, out lanKey);
			yLabel.lanKey = lanKey;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}
}
