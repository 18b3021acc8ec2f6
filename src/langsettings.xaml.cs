using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace Evlavo
{
    /// <summary>
    /// Interaction logic for langsettings.xaml
    /// </summary>
    public partial class langsettings : Window
    {
        public langsettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dialog also closes when the OK image fails to load, so it never stays open without
        /// it.
        /// </summary>
        private void OKButton_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any mouse button closes the dialog, not only the left one.
        /// </summary>
        private void OKButton_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Moving the pointer onto the button closes the dialog only while the left button is held.
        /// </summary>
        private void OKButton_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                this.Close();
        }

        /// <summary>
        /// Touch handlers mirror the mouse ones, so touch input closes the dialog the same way.
        /// </summary>
        private void OKButton_TouchDown(object sender, TouchEventArgs e)
        {
            this.Close();
        }

        private void OKButton_TouchEnter(object sender, TouchEventArgs e)
        {
            this.Close();
        }
        
    }
}
