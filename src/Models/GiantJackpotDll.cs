namespace Evlavo.Models
{
    /// <summary>
    /// The Giant Jackpot game's model. The window creates one and calls nothing on it yet.
    /// </summary>
    public class GiantJackpotDll
    {
    }
}
