using UnityEngine.EventSystems;
using UYBase;
using ZALBENO;

namespace UnityEngine.UI
{
    /// <summary>
    /// The game's image: shows the sprite that imageID names, loaded through the sprite manager.
    /// </summary>
    public class YImage : YMaskableGraphic, ISpriteAcceptor, IClearable
    {
        [SerializeField] private ResID _ImageID;
        private Sprite _Sprite;
        private bool _SpriteRequested;

        /// <summary>
        /// Setting it releases the sprite the image had and loads the new one.
        /// </summary>
        public ResID imageID
        {
            get { return _ImageID; }
            set
            {
                if (_ImageID == value)
                    return;
                Clear();
                _ImageID = value;
                if (!_ImageID.isZero)
                {
                    _SpriteRequested = true;
                    PlayInterface.spriteMgr.LoadSprite(_ImageID, this);
                }
            }
        }

        public override Texture mainTexture { get { return _Sprite == null ? null : _Sprite.texture; } }

        public void AcceptSprite(Sprite sprite, SpriteAcceptorParam param)
        {
            // A load for an ID the image no longer shows was released when the ID changed.
            if (!_SpriteRequested || param._id != _ImageID)
                return;
            if (this.IsDestroyed())
            {
                Clear();
                return;
            }
            _Sprite = sprite;
            SetAllDirty();
        }

        /// <summary>
        /// Releases the sprite; the image shows nothing until imageID is set again.
        /// </summary>
        public void Clear()
        {
            if (_SpriteRequested)
            {
                _SpriteRequested = false;
                PlayInterface.spriteMgr.UnloadSprite(_ImageID, this);
            }
            _ImageID = ResID.zero;
            _Sprite = null;
            if (!this.IsDestroyed())
                SetAllDirty();
        }
    }
}
