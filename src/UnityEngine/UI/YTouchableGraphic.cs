using ZALBENO;

namespace UnityEngine.UI
{
    /// <summary>
    /// A graphic that draws nothing and catches touches.
    /// </summary>
    public class YTouchableGraphic : Graphic, ITouchable, IClearable
    {
        public YTouchHandler touchHandler { get; } = new YTouchHandler();

        public void Clear()
        {
            touchHandler.Clear();
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
        }
    }

    /// <summary>
    /// An image that catches touches.
    /// </summary>
    public class YTouchableImage : YImage, ITouchable, IClearable
    {
        public YTouchHandler touchHandler { get; } = new YTouchHandler();

        /// <summary>
        /// Releases the sprite and drops the handlers.
        /// </summary>
        public new void Clear()
        {
            base.Clear();
            touchHandler.Clear();
        }
    }

    /// <summary>
    /// A label that catches touches.
    /// </summary>
    public class YTouchableLabel : YLabel, ITouchable, IClearable
    {
        public YTouchHandler touchHandler { get; } = new YTouchHandler();

        public void Clear()
        {
            touchHandler.Clear();
        }
    }
}
