namespace PeldeRel.Presentation.Controls
{
    /// <summary>
    /// Look of a ButtonVisual, following its templated parent.
    /// </summary>
    public enum ButtonVisualState
    {
        Up = 0,
        Hover,
        Down
    }
}
