/*
 * Holds the field references for the roulette window's layout elements and sets up the window's
 * behaviour once it is initialized. OnInitialized subscribes four handlers. Visibility changes
 * activate the window, and loading makes it borderless, maximized and fixed in size. Touches that
 * press down on the window or slide onto it are captured, and each capture is released when that
 * touch lifts.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.Net.Sockets;


namespace Evlavo
{
    public partial class roulette : System.Windows.Window
    {
        #region Layout elements

        /// <summary>
        /// The wheel group is typed as an ellipse, an image brush, a rotation transform, a
        /// storyboard and a double animation, plus a separate ball image.
        /// </summary>
        internal Image Bg;
        internal Ellipse ellipse;
        internal ImageBrush imgwheel;
        internal RotateTransform rtWheel;
        internal Storyboard sbWheel;
        internal DoubleAnimation daWheel;
        internal Image ball;

        /// <summary>
        /// Glow images named after the numbers 0 through 36 and 00, followed by groups named after
        /// the dozens, halves, colours and parity.
        /// </summary>
        internal Image betbtnglow0, betbtnglow1, betbtnglow2, betbtnglow3, betbtnglow4, betbtnglow5, betbtnglow6, betbtnglow7, betbtnglow8, betbtnglow9;
        internal Image betbtnglow10, betbtnglow11, betbtnglow12, betbtnglow13, betbtnglow14, betbtnglow15, betbtnglow16, betbtnglow17, betbtnglow18, betbtnglow19;
        internal Image betbtnglow20, betbtnglow21, betbtnglow22, betbtnglow23, betbtnglow24, betbtnglow25, betbtnglow26, betbtnglow27, betbtnglow28, betbtnglow29;
        internal Image betbtnglow30, betbtnglow31, betbtnglow32, betbtnglow33, betbtnglow34, betbtnglow35, betbtnglow36, betbtnglow00;
        internal Image betbtnglow1st12, betbtnglow2nd12, betbtnglow3rd12, betbtnglow1to18, betbtnglowEven, betbtnglowRed, betbtnglowBlack, betbtnglowOdd, betbtnglow19To36;
        internal Image betbtnglow2To11, betbtnglow2To12, betbtnglow2To13;

        internal Image ImgCancelBet, ImgTakeGlow, ImgBetGlow, ImgPrevBet, ImgPrevBetGlow;
        internal Image Coin1, Coin5, Coin10, Coin50, Coin100, Coin500, Coin1000, Coin5000;
        internal Image ImgExitGlow;

        /// <summary>
        /// The Bet images run from Bet1 to Bet159 and the Txt blocks from Txt1 to Txt159, so each
        /// series has 159 members.
        /// </summary>
        internal Image Bet1, Bet2, Bet3, Bet4, Bet5, Bet6, Bet7, Bet8, Bet9, Bet10;
        internal Image Bet11, Bet12, Bet13, Bet14, Bet15, Bet16, Bet17, Bet18, Bet19, Bet20;
        internal Image Bet21, Bet22, Bet23, Bet24, Bet25, Bet26, Bet27, Bet28, Bet29, Bet30;
        internal Image Bet31, Bet32, Bet33, Bet34, Bet35, Bet36, Bet37, Bet38, Bet39, Bet40;
        internal Image Bet41, Bet42, Bet43, Bet44, Bet45, Bet46, Bet47, Bet48, Bet49, Bet50;
        internal Image Bet51, Bet52, Bet53, Bet54, Bet55, Bet56, Bet57, Bet58, Bet59, Bet60;
        internal Image Bet61, Bet62, Bet63, Bet64, Bet65, Bet66, Bet67, Bet68, Bet69, Bet70;
        internal Image Bet71, Bet72, Bet73, Bet74, Bet75, Bet76, Bet77, Bet78, Bet79, Bet80;
        internal Image Bet81, Bet82, Bet83, Bet84, Bet85, Bet86, Bet87, Bet88, Bet89, Bet90;
        internal Image Bet91, Bet92, Bet93, Bet94, Bet95, Bet96, Bet97, Bet98, Bet99, Bet100;
        internal Image Bet101, Bet102, Bet103, Bet104, Bet105, Bet106, Bet107, Bet108, Bet109, Bet110;
        internal Image Bet111, Bet112, Bet113, Bet114, Bet115, Bet116, Bet117, Bet118, Bet119, Bet120;
        internal Image Bet121, Bet122, Bet123, Bet124, Bet125, Bet126, Bet127, Bet128, Bet129, Bet130;
        internal Image Bet131, Bet132, Bet133, Bet134, Bet135, Bet136, Bet137, Bet138, Bet139, Bet140;
        internal Image Bet141, Bet142, Bet143, Bet144, Bet145, Bet146, Bet147, Bet148, Bet149, Bet150;
        internal Image Bet151, Bet152, Bet153, Bet154, Bet155, Bet156, Bet157, Bet158, Bet159;

        internal TextBlock Txt1, Txt2, Txt3, Txt4, Txt5, Txt6, Txt7, Txt8, Txt9, Txt10;
        internal TextBlock Txt11, Txt12, Txt13, Txt14, Txt15, Txt16, Txt17, Txt18, Txt19, Txt20;
        internal TextBlock Txt21, Txt22, Txt23, Txt24, Txt25, Txt26, Txt27, Txt28, Txt29, Txt30;
        internal TextBlock Txt31, Txt32, Txt33, Txt34, Txt35, Txt36, Txt37, Txt38, Txt39, Txt40;
        internal TextBlock Txt41, Txt42, Txt43, Txt44, Txt45, Txt46, Txt47, Txt48, Txt49, Txt50;
        internal TextBlock Txt51, Txt52, Txt53, Txt54, Txt55, Txt56, Txt57, Txt58, Txt59, Txt60;
        internal TextBlock Txt61, Txt62, Txt63, Txt64, Txt65, Txt66, Txt67, Txt68, Txt69, Txt70;
        internal TextBlock Txt71, Txt72, Txt73, Txt74, Txt75, Txt76, Txt77, Txt78, Txt79, Txt80;
        internal TextBlock Txt81, Txt82, Txt83, Txt84, Txt85, Txt86, Txt87, Txt88, Txt89, Txt90;
        internal TextBlock Txt91, Txt92, Txt93, Txt94, Txt95, Txt96, Txt97, Txt98, Txt99, Txt100;
        internal TextBlock Txt101, Txt102, Txt103, Txt104, Txt105, Txt106, Txt107, Txt108, Txt109, Txt110;
        internal TextBlock Txt111, Txt112, Txt113, Txt114, Txt115, Txt116, Txt117, Txt118, Txt119, Txt120;
        internal TextBlock Txt121, Txt122, Txt123, Txt124, Txt125, Txt126, Txt127, Txt128, Txt129, Txt130;
        internal TextBlock Txt131, Txt132, Txt133, Txt134, Txt135, Txt136, Txt137, Txt138, Txt139, Txt140;
        internal TextBlock Txt141, Txt142, Txt143, Txt144, Txt145, Txt146, Txt147, Txt148, Txt149, Txt150;
        internal TextBlock Txt151, Txt152, Txt153, Txt154, Txt155, Txt156, Txt157, Txt158, Txt159;

        internal StackPanel myStackMenu;
        internal TextBox txtinputbet;

        /// <summary>
        /// Five outline-text controls from the OutlineText namespace, numbered 1 to 5.
        /// </summary>
        internal OutlineText.OutlineTextControl txtlast5winnumber1, txtlast5winnumber2, txtlast5winnumber3, txtlast5winnumber4, txtlast5winnumber5;

        internal Image imgTimerGLow;
        internal TextBlock txttotalbet;
        internal TextBlock txtcredit;
        internal TextBlock txtwinner;
        internal TextBlock txtMessage;
        internal TextBlock txttimer;
        internal TextBlock txttest;
        internal Image diamond0;
        internal Image title;
        internal Image ImgCancelBetGlow;

        #endregion

        protected override void OnInitialized(EventArgs e)
        {
            // The base call comes first so the Initialized event is still raised. The handlers are
            // attached here, before the window loads, so Roulette_Loaded is already subscribed
            // when Loaded fires.
            base.OnInitialized(e);
            IsVisibleChanged += Window_IsVisibleChanged;
            Loaded += Roulette_Loaded;
            TouchDown += Window_TouchDown;
            TouchUp += Window_TouchUp;
            // TouchEnter reuses the TouchDown handler, so a finger that slides onto the window
            // from outside is captured just like one pressed down on it. Either way the capture
            // lasts until Window_TouchUp releases that device.
            TouchEnter += Window_TouchDown;
        }

        /// <summary>
        /// Activates the window when it becomes visible, so keys and touches reach it.
        /// </summary>
        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // NewValue is a boxed bool holding the new visibility. Only the change to visible
            // activates the window, and hiding it does nothing here.
            if ((bool)e.NewValue)
                Activate();
        }

        /// <summary>
        /// Gives the window the same full-screen frame as the other game windows.
        /// </summary>
        private void Roulette_Loaded(object sender, RoutedEventArgs e)
        {
            // These run on Loaded rather than in the constructor. WindowStyle is set to None
            // before the state is maximized, so the maximized window is sized without a border or
            // title bar. NoResize then keeps the user from restoring or resizing it.
            WindowStyle = WindowStyle.None;
            WindowState = WindowState.Maximized;
            ResizeMode = ResizeMode.NoResize;
        }

        /// <summary>
        /// Captures the touch to the window, so it keeps reaching the window until it lifts.
        /// </summary>
        private void Window_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
            // The bool that CaptureTouch returns is ignored. While captured, this device's later
            // touch events, including its TouchUp, go to the window even if the finger moves off
            // it. That is what lets Window_TouchUp release the capture.
            CaptureTouch(e.TouchDevice);
        }

        /// <summary>
        /// Releases the touch captured by Window_TouchDown.
        /// </summary>
        private void Window_TouchUp(object sender, System.Windows.Input.TouchEventArgs e)
        {
            // This runs for every lifted touch whether or not that device was captured. It ends
            // the capture taken on touch-down or touch-enter, so the device's events go back to
            // whatever element lies under it.
            ReleaseTouchCapture(e.TouchDevice);
        }
    }

}
