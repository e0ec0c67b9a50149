using System;
using System.IO;
using SLua;
using UnityEngine.Video;
using ZALBENO;

namespace UnityEngine.UI
{
    /// <summary>
    /// The game's video component: plays a file from StreamingAssets into a texture shown by the
    /// RawImage on its object.
    /// </summary>
    public class YMovie : MonoBehaviour, IClearable
    {
        [SerializeField] private string _Video;
        [SerializeField] private bool _AutoLoad;
        [SerializeField] private bool _AutoPlay;
        [SerializeField] private bool _Loop;
        [SerializeField] private bool _AutoClose;
        [SerializeField] private bool _KeepAspectRatio;
        [SerializeField] private float _Volume = 1;
        [SerializeField] private bool _Mute;
        [SerializeField] private bool _DebugInEditor;

        private VideoPlayer _Player;
        private bool _PlayWhenPrepared;

        /// <summary>
        /// Called, like the Lua handler, when a video that doesn't loop reaches its end.
        /// </summary>
        public Action<YMovie> playOverHandler;
        private Action<LuaTable, YMovie, LuaTable> _LuaHandler;
        private LuaTable _LuaTarget;
        private LuaTable _LuaParam;

        public string video { get { return _Video; } set { _Video = value; } }
        public bool autoLoad { get { return _AutoLoad; } set { _AutoLoad = value; } }
        public bool autoPlay { get { return _AutoPlay; } set { _AutoPlay = value; } }
        public bool autoClose { get { return _AutoClose; } set { _AutoClose = value; } }
        public bool keepAspectRatio { get { return _KeepAspectRatio; } set { _KeepAspectRatio = value; } }
        public bool debugInEditor { get { return _DebugInEditor; } set { _DebugInEditor = value; } }

        public bool loop
        {
            get { return _Loop; }
            set
            {
                _Loop = value;
                if (_Player != null)
                    _Player.isLooping = value;
            }
        }

        public float volume
        {
            get { return _Volume; }
            set
            {
                _Volume = value;
                if (_Player != null)
                    _Player.SetDirectAudioVolume(0, value);
            }
        }

        public bool mute
        {
            get { return _Mute; }
            set
            {
                _Mute = value;
                if (_Player != null)
                    _Player.SetDirectAudioMute(0, value);
            }
        }

        public bool playing { get { return _Player != null && _Player.isPlaying; } }
        public Texture currentTexture { get { return _Player != null && _Player.isPrepared ? _Player.texture : null; } }
        public int videoWidth { get { return _Player != null ? (int)_Player.width : 0; } }
        public int videoHeight { get { return _Player != null ? (int)_Player.height : 0; } }

        private void OnEnable()
        {
            if (_AutoLoad)
                Load();
        }

        // A player made for another file than video names now is closed and made again.
        private void Load()
        {
            string url = Path.Combine(Application.streamingAssetsPath, _Video ?? "");
            if (_Player != null && _Player.url != url)
                Close();
            if (_Player != null)
                return;
            _Player = gameObject.AddComponent<VideoPlayer>();
            _Player.url = url;
            _Player.isLooping = _Loop;
            _Player.SetDirectAudioVolume(0, _Volume);
            _Player.SetDirectAudioMute(0, _Mute);
            _Player.prepareCompleted += OnPrepared;
            _Player.loopPointReached += OnEnd;
            _Player.Prepare();
            if (!_Player.isPrepared)
                Debug.LogWarning("video not found: " + _Player.url);
        }

        private void OnPrepared(VideoPlayer player)
        {
            Update();
            if (_AutoPlay || _PlayWhenPrepared)
                player.Play();
        }

        // Play(true) plays from the start and Play(false) goes on from where Stop(false) paused
        // it; Stop(true) stops and closes it, as autoClose does at the end.
        public void Play(bool fromStart)
        {
            Load();
            if (fromStart)
                _Player.time = 0;
            _PlayWhenPrepared = true;
            if (_Player.isPrepared)
                _Player.Play();
        }

        public void Stop(bool close)
        {
            _PlayWhenPrepared = false;
            if (_Player != null)
                _Player.Pause();
            if (close)
                Close();
        }

        /// <summary>
        /// Stops and lets go of the player and its texture.
        /// </summary>
        public void Close()
        {
            _PlayWhenPrepared = false;
            if (_Player != null)
            {
                _Player.Stop();
                Destroy(_Player);
                _Player = null;
            }
            Update();
        }

        public void Clear()
        {
            Close();
            ClearLuaHandler();
            playOverHandler = null;
        }

        public void SetMoviePlayOverHandler(LuaTable target, Action<LuaTable, YMovie, LuaTable> handler)
        {
            SetMoviePlayOverHandler(target, handler, null);
        }

        public void SetMoviePlayOverHandler(LuaTable target, Action<LuaTable, YMovie, LuaTable> handler, LuaTable param)
        {
            _LuaTarget = target;
            _LuaHandler = handler;
            _LuaParam = param;
        }

        public void ClearLuaHandler()
        {
            _LuaTarget = null;
            _LuaHandler = null;
            _LuaParam = null;
        }

        private void OnEnd(VideoPlayer player)
        {
            if (_Loop)
                return;
            if (playOverHandler != null)
                playOverHandler(this);
            if (_LuaHandler != null)
                _LuaHandler(_LuaTarget, this, _LuaParam);
            if (_AutoClose)
                Close();
        }

        /// <summary>
        /// Sizes the rectangle to the video; with keepAspectRatio, the video's shape fitted inside
        /// the rectangle as it is.
        /// </summary>
        public void SetNativeSize()
        {
            if (videoWidth == 0 || videoHeight == 0)
                return;
            var rect = (RectTransform)transform;
            Vector2 size = new Vector2(videoWidth, videoHeight);
            if (_KeepAspectRatio)
                size = size * Mathf.Min(rect.sizeDelta.x / size.x, rect.sizeDelta.y / size.y);
            rect.sizeDelta = size;
        }

        /// <summary>
        /// The editor's preview step: what a frame does at run time, when debugInEditor is set.
        /// </summary>
        public void UpdateInEditor()
        {
            if (_DebugInEditor)
                Update();
        }

        // Each frame the RawImage shows the player's current texture.
        private void Update()
        {
            RawImage image = GetComponent<RawImage>() ?? gameObject.AddComponent<RawImage>();
            image.texture = currentTexture;
            image.enabled = currentTexture != null;
        }
    }
}
