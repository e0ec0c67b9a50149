namespace UnityEngine.UI
{
    /// <summary>
    /// The game's input field, as a window hands it out.
    /// </summary>
    public class YInputField : InputField
    {
    }
}
