/*
 * Holds named image and button settings for the UI in a singleton. Its constructor fills two
 * name-keyed dictionaries once through PlayInterface.ReadYGuiConfig, and the getters then only
 * look entries up by name.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using System.Collections.Generic;
using BrivaBex;
using UYBase;


namespace ZALBENO
{
	public class YImageCfg
	{
		public string name = "[null]";
		public ResID imageID = ResID.zero;

		public YImageCfg() {}


		public YImageCfg(string name, ResID imageID)
		{
			this.name = name;
			this.imageID = imageID;
		}
		

		/// <summary>
		/// Copies only imageID into the target; the name is not transferred.
		/// </summary>
		public void SetYImage(ref YImage image)
		{
			image.imageID = imageID;
		}
	}


	public class YButtonCfg
	{
		public string name = "[null]";
		public ResID imageID = ResID.zero;
		public ResID highlightID = ResID.zero;
		public ResID pressedID = ResID.zero;
		public ResID disabledID = ResID.zero;
		public int fontSize = 0;

		public YButtonCfg()
		{
		}


		public YButtonCfg(
			string name, 
			ResID image, 
			ResID highlight,
			ResID pressed,
			ResID disabled,
			int fontSize)
		{
			this.name = name;
			this.imageID = image;
			this.highlightID = highlight;
			this.pressedID = pressed;
			this.disabledID = disabled;
			this.fontSize = fontSize;
		}
	}


	public class YGuiConfig : SingletonAuto< YGuiConfig >
	{
		Dictionary< string, YImageCfg > _ImageDic = new Dictionary< string, YImageCfg >();
		Dictionary< string, YButtonCfg > _ButtonDic = new Dictionary< string, YButtonCfg >();
		

		/// <summary>
		/// The field initializers have already created both dictionaries by the time this runs, so
		/// the reader can fill them.
		/// </summary>
		public YGuiConfig()
		{
			//データを抽出し、保存する
			PlayInterface.ReadYGuiConfig(_ImageDic, _ButtonDic);
		}
		

		/// <summary>
		/// An unknown name yields null rather than an exception, so callers must check; a null name
		/// still throws, as Dictionary keys cannot be null.
		/// </summary>
		public YButtonCfg GetButtonCfg(string strButton)
		{
			YButtonCfg cfg = null;
			_ButtonDic.TryGetValue(strButton, out cfg);
			return cfg;
		}


		/// <summary>
		/// ToArray returns a new array, so editing it leaves the dictionary unchanged.
		/// </summary>
		public string[] GetCommonButtonNames()
		{
			return _ButtonDic.Keys.ToArray();
		}


		public YImageCfg GetImageCfg(string strImage)
		{
			YImageCfg cfg = null;
			_ImageDic.TryGetValue(strImage, out cfg);
			return cfg;
		}


		public string[] GetCommonImageNames()
		{
			return _ImageDic.Keys.ToArray();
		}
	}
}
