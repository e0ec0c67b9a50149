namespace UnityEngine.UI
{
    /// <summary>
    /// The game's masking graphic, base of its images and labels.
    /// </summary>
    public class YMaskableGraphic : Graphic
    {
    }

    public enum YSpriteAnimationState
    {
        None,
        Play,
        Pause,
        Stop,
    }
}
