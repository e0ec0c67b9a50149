using System.Collections.Generic;
using UnityEngine;
using UYBase;


namespace ZALBENO
{
	/// <summary>
	/// Loads sprites by ResID from Resources/Sprites/&lt;id&gt;, handing each to its acceptor on
	/// the next frame. Loads are counted per ID; each LoadSprite is paired with one UnloadSprite,
	/// and the sprite is dropped when its count reaches 0.
	/// </summary>
	public class SpriteMgr : MonoBehaviour
	{
		Dictionary< ResID, int > _LoadCounts = new Dictionary< ResID, int >();
		Dictionary< ResID, Sprite > _Sprites = new Dictionary< ResID, Sprite >();
		List< KeyValuePair< ResID, ISpriteAcceptor > > _Pending = new List< KeyValuePair< ResID, ISpriteAcceptor > >();


		public void LoadSprite(ResID id, ISpriteAcceptor acceptor)
		{
			_LoadCounts[id] = LoadCount(id) + 1;
			_Pending.Add(new KeyValuePair< ResID, ISpriteAcceptor >(id, acceptor));
		}


		/// <summary>
		/// Releases one load of id; a request of acceptor for id not yet delivered is cancelled.
		/// </summary>
		public void UnloadSprite(ResID id, ISpriteAcceptor acceptor)
		{
			int pending = _Pending.FindIndex(request => request.Key == id && request.Value == acceptor);
			if (pending >= 0)
				_Pending.RemoveAt(pending);
			int count = LoadCount(id) - 1;
			if (count > 0)
			{
				_LoadCounts[id] = count;
				return;
			}
			if (count < 0)
				Debug.LogWarning("sprite unloaded more often than loaded: " + id);
			_LoadCounts.Remove(id);
			_Sprites.Remove(id);
		}


		public int LoadCount(ResID id)
		{
			int count;
			_LoadCounts.TryGetValue(id, out count);
			return count;
		}


		void Update()
		{
			var pending = _Pending;
			_Pending = new List< KeyValuePair< ResID, ISpriteAcceptor > >();
			foreach (var request in pending)
			{
				Sprite sprite;
				if (!_Sprites.TryGetValue(request.Key, out sprite))
				{
					sprite = Resources.Load< Sprite >("Sprites/" + request.Key);
					if (sprite != null && LoadCount(request.Key) > 0)
						_Sprites[request.Key] = sprite;
				}
				request.Value.AcceptSprite(sprite, new SpriteAcceptorParam() { _id = request.Key });
			}
		}
	}


	/// <summary>
	/// The game's performance switches.
	/// </summary>
	public class GamePerformanceMgr
	{
		/// <summary>
		/// Holds every sprite animation still while set.
		/// </summary>
		public bool spriteAnimPaused = false;
	}
}
