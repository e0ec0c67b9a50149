using UnityEngine;
using UYBase;


namespace ZALBENO
{
	/// <summary>
	/// What a sprite load hands over with the sprite.
	/// </summary>
	public class SpriteAcceptorParam
	{
		public ResID _id;
		public Material _greyMaterial;
		public Material _asMaterial;
	}


	/// <summary>
	/// Takes the sprite that SpriteMgr.LoadSprite loaded, or null when there is none.
	/// </summary>
	public interface ISpriteAcceptor
	{
		void AcceptSprite(Sprite sprite, SpriteAcceptorParam param);
	}


	/// <summary>
	/// Lets go of what the component holds before it is destroyed or reused.
	/// </summary>
	public interface IClearable
	{
		void Clear();
	}
}
