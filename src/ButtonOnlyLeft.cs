/// <summary>
/// A Button subclass with no members; Scenes adds it to each plant slot.
/// </summary>
public class ButtonOnlyLeft : UnityEngine.UI.Button
{
}
