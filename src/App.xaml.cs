using System.Windows;
using Evlavo.App_Code;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The first argument names the window to open by its class name, GoldenWheelWindow when
        /// none is given; the second, when given, is the session's designation. An unknown name
        /// ends the application.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            if (e.Args.Length > 1)
                ClassSession.Designation = e.Args[1];

            Window window;
            switch (e.Args.Length > 0 ? e.Args[0] : "GoldenWheelWindow")
            {
                case "checker":
                    window = new checker();
                    break;
                case "GiantJackpot":
                    window = new GiantJackpot();
                    break;
                case "GoldenWheelWindow":
                    window = new GoldenWheelWindow();
                    break;
                case "roulette":
                    window = new roulette();
                    break;
                case "langsettings":
                    window = new langsettings();
                    break;
                default:
                    Shutdown(1);
                    return;
            }
            window.Show();
        }
    }
}
