using System.Windows;

namespace OutlineText
{
    /// <summary>
    /// Text drawn with an outline. roulette only declares fields of it.
    /// </summary>
    public class OutlineTextControl : FrameworkElement
    {
    }
}
