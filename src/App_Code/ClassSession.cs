namespace Evlavo.App_Code
{
    /// <summary>
    /// Holds what the whole session shares. Designation names the player's terminal; the game
    /// windows ask the balance service for its credit.
    /// </summary>
    public class ClassSession
    {
        public static string Designation = "";
    }
}
