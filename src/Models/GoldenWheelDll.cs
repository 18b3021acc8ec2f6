namespace Evlavo.Models
{
    /// <summary>
    /// The Golden Wheel game's model. The window creates one and calls nothing on it yet.
    /// </summary>
    public class GoldenWheelDll
    {
    }
}
