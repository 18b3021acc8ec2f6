namespace Evlavo.Models
{
    /// <summary>
    /// The Checker game's model. The window creates one and calls nothing on it yet.
    /// </summary>
    public class CheckerDll
    {
    }
}
