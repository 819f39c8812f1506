namespace PeldeRel.Presentation.Controls
{
    /// <summary>
    /// Animations an AnimationPlayer can play.
    /// </summary>
    public enum AnimationTypes
    {
        Spinner1 = 0
    }
}
