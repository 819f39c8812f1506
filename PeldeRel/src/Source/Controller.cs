namespace PeldeRel.Source
{
    /// <summary>
    /// Base of the application contexts. It carries no state of its own.
    /// </summary>
    public class Controller
    {
    }
}
