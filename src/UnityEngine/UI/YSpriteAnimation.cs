/*
 * Plays a sprite-sheet animation on a RawImage by showing one grid cell of a loaded texture at a
 * time through its uvRect. A Play call marks the state and, if no texture is prepared yet,
 * requests the sheet from the sprite manager; AcceptSprite receives it, stores the texture and
 * starts timing through DoPlay. Update then adds up the time played, maps it to a frame index, and
 * moves the uvRect to that cell. A positive lifetime ends playback through Clear, which releases
 * the load so the next Play requests the sheet again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using SLua;
using System;
using UYBase;
using ZALBENO;

namespace UnityEngine.UI
{
    [System.Serializable]
    [CustomLuaClass]
    public class YSpriteAnimation : UIBehaviour, ISpriteAcceptor, IClearable
    {
        /// <summary>
        /// Once holds the last frame after reaching it; Loop wraps the frame index back to the
        /// first cell.
        /// </summary>
        public enum PlayModel
        {
            Once,
            Loop,
        }

        /// <summary>
        /// x is the number of rows and y the number of columns of the sheet grid.
        /// </summary>
        [SerializeField] private Vector2 _RowCols;
        public Vector2 rowCols { get { return _RowCols; } set { _RowCols = value; } }

        [SerializeField] private int _Count;
        public int count { get { return _Count; } set { _Count = value; } }

        [SerializeField] private float _Duration;
        public float duration { get { return _Duration; } set { _Duration = value; } }

        [SerializeField] private ResID _ImageID;
        public ResID imageID { get { return _ImageID; }
            set {
                if (_ImageID == value)
                    return;
                // Clear releases the old sheet's load and drops the prepared texture, so it runs
                // before the ID changes and the next Play loads the new sheet.
                if (Application.isPlaying)
                    Clear();
                _ImageID = value;
            }
        }

        [SerializeField] private bool _PlayOnAwake;
        public bool playOnAwake { get { return _PlayOnAwake; } set { _PlayOnAwake = value; } }

        [SerializeField] private bool _RaycastTarget;
        public bool raycastTarget { get { return _RaycastTarget; } set { _RaycastTarget = value; } }

        [SerializeField] private PlayModel _PlayModel;
        public PlayModel playModel {
            get { return _PlayModel; }
            set {
                if (_PlayModel == value)
                    return;
                _PlayModel = value;
                if (Application.isPlaying)
                    Stop();
            }
        }

        Texture _Texture;
        RawImage _RawImage;

        int _CurrentFrame;
        /// <summary>
        /// Moving the uvRect only on a real change keeps Update from resetting it every frame with
        /// the same value.
        /// </summary>
        int currentFrame
        {
            get { return _CurrentFrame; }
            set {
                if (_CurrentFrame != value)
                {
                    _CurrentFrame = value;
                    _RawImage.uvRect = _CurrentUVRect;
                }
            }
        }

        /// <summary>
        /// Counts frames since play began without wrapping; UpdateCurrentRealFrame folds it into
        /// currentFrame.
        /// </summary>
        int _CurrentRealFrame;
        Vector2 _CellSize;
        /// <summary>
        /// The duration spans count - 1 steps, so with count 4 and duration 0.3 each frame lasts
        /// 0.1 seconds.
        /// </summary>
        private float _IntervalTime
        {
            get { return (_Duration / (_Count - 1)); }
        }

        private bool _Prepared;

        YSpriteAnimationState _CurrentState;
        public YSpriteAnimationState state {
            get { return _CurrentState; }
        }

        float _BeginPlayTime;
        float _RunTime;

        CanvasRenderer _CanvasRenderer;

        /// <summary>
        /// Frames run row by row from the top-left: with 2 rows and 3 columns, frame 4 is row 1,
        /// column 1.
        /// </summary>
        int _CurrentRow { get { return Mathf.FloorToInt(currentFrame / (int)_RowCols.y); } }
        int _CurrentCol { get { return currentFrame % (int)_RowCols.y; } }

        private Vector2 _CurrentUVPosition
        {
            get
            {
                // UV space starts at the bottom, so row 1 of 2 gives y = 1 - 2/2 = 0, and column 1
                // of 3 gives x = 1/3.
                return new Vector2()
                {
                    x = _CurrentCol / _RowCols.y,
                    y = 1.0f - (_CurrentRow + 1) / _RowCols.x,
                };
            }
        }

        private Rect _CurrentUVRect
        {
            get
            {
                return new Rect(_CurrentUVPosition, _CellSize);
            }
        }

        /// <summary>
        /// A lifetime of -1 means playback never ends by itself, and a loop count of -1 means no
        /// frame cap.
        /// </summary>
        private float _LifeTime = -1.0f;
        private int _LoopCount = -1;

        protected override void Awake()
        {
            base.Awake();

            // The parent CanvasRenderer lets Update skip work while this element is culled.
            _CanvasRenderer = gameObject.GetComponentInParent<CanvasRenderer>();

            // This bypasses the Play overloads, so the lifetime and loop count keep their -1
            // defaults and Once holds its last frame instead of closing.
            if (_PlayOnAwake) {
                _Play();
            }
        }

        public void Play()
        {
            _LoopCount = -1;
            // Once shows the last frame for one interval too, as each loop of Play(loopCount) does.
            if (_PlayModel == PlayModel.Loop)
                _LifeTime = -1.0f;
            else if (_PlayModel == PlayModel.Once)
                _LifeTime = _IntervalTime * _Count;

            _Play();
        }

        public void _Play()
        {
            if (_ImageID.isZero) {
                return;
            }

            _CurrentState = YSpriteAnimationState.Play;

            if (_Prepared) {
                DoPlay();
            } else {
                InitTexture();
            }
        }

        // 空循环循环次数
        public void Play(int loopCount)
        {
            // With count 4, interval 0.1 and loopCount 3, playback ends after 1.2 seconds, and
            // UpdateCurrentRealFrame caps the frame at 11.
            _LifeTime = _IntervalTime * _Count * loopCount;
            _LoopCount = loopCount;

            _Play();
        }

        // duration: 播放时长 秒
        public void PlayDuration(float duration)
        {
            // A duration cuts playback after that many seconds whatever the play model, with no
            // frame cap.
            _LifeTime = duration;
            _LoopCount = -1;
            _Play();
        }

        public void AutoClose()
        {
            Clear();
        }

        public void DoPlay()
        {
            // The uvRect is also set directly because the currentFrame setter does nothing when
            // the frame is already 0.
            _CurrentRealFrame = 0;
            currentFrame = 0;
            _RawImage.uvRect = _CurrentUVRect;
            _RawImage.enabled = true;

            // Recording the start time makes Update add no time in the same frame as the restart.
            _RunTime = 0;
            _BeginPlayTime = Time.time;
        }

        public void InitTexture()
        {
            // The RawImage stays hidden until the sheet arrives, so Update does nothing while
            // loading.
            _RawImage = this.GetComponent<RawImage>();
            if (_RawImage == null || _RawImage.IsDestroyed()) {
                _RawImage = gameObject.AddComponent<RawImage>();
            }
            _RawImage.enabled = false;
            _RawImage.raycastTarget = _RaycastTarget;

            // Any earlier request is released before a new one, so only one load stays requested
            // at a time.
            if (_SpriteRequested)
            {
                PlayInterface.spriteMgr.UnloadSprite(_ImageID, this);
                _SpriteRequested = false;
            }

            if (!_ImageID.isZero) {
                _SpriteRequested = true;
                PlayInterface.spriteMgr.LoadSprite(_ImageID, this);
            }
        }

        private bool _SpriteRequested = false;
        public void AcceptSprite(Sprite res, SpriteAcceptorParam param)
        {
            // A component destroyed while the load was pending releases the sheet at once rather
            // than keeping it.
            if (this.IsDestroyed())
            {
                PlayInterface.spriteMgr.UnloadSprite(param._id, this);
                return;
            }
            if (res == null)
            {
                if (!param._id.isZero)
                    Debug.LogWarning("序列帧动画资源加载失败，imageID:" + param._id);
                return;
            }
            
            // A Stop or Clear that comes before the load finishes discards the sheet instead of
            // showing it.
            if (_CurrentState == YSpriteAnimationState.None || _CurrentState == YSpriteAnimationState.Stop)
            {
                return;
            }

            _Texture = res.texture;
            
            _RawImage.texture = _Texture;
            
            _Prepared = true;

            // Each cell is 1/columns wide and 1/rows high in UV units.
            _CellSize = new Vector2(1.0f / _RowCols.y, 1.0f / _RowCols.x);
            
            // A sheet that arrives while paused shows its first frame, and Continue plays on.
            if (_CurrentState == YSpriteAnimationState.Play || _CurrentState == YSpriteAnimationState.Pause)
            {
                DoPlay();
            }
        }

        public void AcceptSprite(Sprite res, ResID id)
        {
            // Wraps the bare ID in a parameter without materials and reuses the main handler.
            var param = new SpriteAcceptorParam(){
                _id = id,
                _greyMaterial = null,
                _asMaterial = null,
            };
            AcceptSprite(res, param);
        }

        public void Pause()
        {
            // Update only advances in the Play state, so the run time freezes at the current
            // frame.
            _CurrentState = YSpriteAnimationState.Pause;
        }

        public void Continue()
        {
            _CurrentState = YSpriteAnimationState.Play;
        }

        public void Stop()
        {
            // Before any play the state is None, which skips the RawImage access here.
            if (_CurrentState == YSpriteAnimationState.None || _CurrentState == YSpriteAnimationState.Stop)
                return;
            // The texture and the prepared flag are kept, so the next Play restarts through DoPlay
            // without loading again.
            _CurrentState = YSpriteAnimationState.Stop;
            currentFrame = 0;
            _RawImage.enabled = false;
        }

        public void End()
        {
            Clear();
        }

        public void Clear()
        {
            if (_SpriteRequested)
            {
                _SpriteRequested = false;
                PlayInterface.spriteMgr.UnloadSprite(_ImageID, this);
            }

            _Texture = null;

            if (_RawImage != null)
            {
                _RawImage.texture = _Texture;
                _RawImage.enabled = false;
            }

            _Prepared = false;
            _CurrentState = YSpriteAnimationState.None;
        }

        void Update()
        {
            // A global switch lets the performance manager halt all sprite animations.
            if (PlayInterface.gamePerformanceMgr.spriteAnimPaused)
            {
                return;
            }

            if (_CurrentState != YSpriteAnimationState.Play)
                return;

            if (_CanvasRenderer != null && _CanvasRenderer.cull)
                return;   // 减少CPU损耗， 优化步骤

            if (_RawImage == null || !_RawImage.enabled)
                return;

            // Only the frames played count (none yet when play began in this frame), so
            // Continue resumes at the paused frame and the lifetime leaves out the pause.
            _RunTime += _BeginPlayTime == Time.time ? 0 : Time.deltaTime;

            // With Once, count 4 and interval 0.1, the run time reaches the 0.4 lifetime after
            // frame 3 has shown for one interval.
            if (_LifeTime > 0 && _RunTime >= _LifeTime) {
                AutoClose();
            }

            UpdateCurrentRealFrame();
        }

        private void UpdateCurrentRealFrame()
        {
            _CurrentRealFrame = Mathf.FloorToInt(_RunTime / _IntervalTime);
            if (_LoopCount > 0 && _CurrentRealFrame > _LoopCount * count - 1)
                _CurrentRealFrame = _LoopCount * count - 1;
            // In Loop mode, real frame 9 of 4 shows frame 1; Once stays on frame 3.
            if (_CurrentRealFrame >= _Count)
            {
                if (_PlayModel == PlayModel.Loop)
                    currentFrame = _CurrentRealFrame % _Count;
                else if (_PlayModel == PlayModel.Once)
                    currentFrame = _Count - 1;
            }
            else
            {
                currentFrame = _CurrentRealFrame;
            }
        }

    }
}
