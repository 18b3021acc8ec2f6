/*
 * Runs a slot-game window. When it loads, it asks a web service for the player's balance and shows
 * it. It then loads every sound and picture from a fixed folder on disk, and if any picture fails,
 * the window closes. Only after that does Window_Loaded stop the sound players, set the timer
 * intervals, start the title animation, put the game-state fields back to their start values and
 * ask for a bet. The Escape key and a click inside one fixed rectangle of parentCanvas both go
 * through UpdateCloseButton to close the window, while Alt key combinations, Alt+F4 included, are
 * swallowed.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using Evlavo.Models;
using Evlavo.App_Code;
using System.Windows.Media.Imaging;
using System.Windows.Controls.Primitives;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for GiantJackpot.xaml
    /// </summary>

    public partial class GiantJackpot : Window
    {
        Thread worker;
        private const double Min_balance = 0.99999990000000;
        private const int Max_bet = 1000;
        private const int AUTOTAKE_LIMIT = 100000;
        /// <summary>
        /// Thirty seconds. Because the field is static, every GiantJackpot window shares this one
        /// value.
        /// </summary>
        private static TimeSpan waitTime = new TimeSpan(0, 0, 30);
        #region Sound Variables
        /// <summary>
        /// Each player is created with no file. funLoadImages gives it a SoundLocation, and
        /// Window_Loaded calls Stop on all eight only after that has succeeded.
        /// </summary>
        System.Media.SoundPlayer media_bet = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_loading = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_dup = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_lose = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_take = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_win = new System.Media.SoundPlayer();

        System.Media.SoundPlayer media_slot = new System.Media.SoundPlayer();
        System.Media.SoundPlayer media_slotstop = new System.Media.SoundPlayer();
        #endregion
        /// <summary>
        /// Both are read from the window's resources under the keys "Title" and "WinTitle" in
        /// Window_Loaded. Only the Title storyboard is started there.
        /// </summary>
        Storyboard sbTitle;
        Storyboard sbWinTitle;
       
        
        #region Designation Integer
        /// <summary>
        /// Window_Loaded sets winning_point, win_pointxml, star_glowxml, prevwin and
        /// wichbuttonpress back to 0 and min_bet back to 1. These are the same values as the
        /// initializers here, so a load always begins from them.
        /// </summary>
        double val_score;
        int sum_of_bet_value = 0;
        int min_balance_allowedEx = 0;

        int min_bet = 1;
        int dupbonus = 0;
        int bet = 0;
        int winning_point = 0;
        int payno = 0;
        int dup_winno = 0;
        int wichbuttonpress = 0;
        int counter_star = 0;
        int star_decrement = 0;
        int masamt = 0;
        int db_delay = 0;

        int spmem_amt = 0;
        int dup_spamt = 0;
        int pmembhgcnt = 0;
        long spzm_gamecnt = 0;
        int stamp_id = 0;
        int session_id = 0;
        int win_pointxml = 0;
        int lastgamecat = 0;
        int star_glowxml = 0;
        int prevwin = 0;
        #endregion

        #region Color Board Integer
        /// <summary>
        /// These have no initializer, so each starts at 0 until something assigns it.
        /// </summary>
        int GameKingAmt;
        int AllBarAmt;
        int AllWaterMelonAmt;
        int AllBellAmt;
        int AllBrinjalAmt;
        int AllOrangeAmt;
        int AllCherryAmt;
        int BarAnyAmt;
        int WaterMelonAnyAmt;
        int BellAnyAmt;
        int BrinjalAnyAmt;
        int OrangeAnyAmt;
        int CherryAnyAmt;
        int TwoCherryAmt;
        int OneCherryAmt;
        int CapAmt;
        #endregion

        #region Designation Boolean
        /// <summary>
        /// Window_Loaded clears all of these to false except firsttime_bet, which it sets to true
        /// even though its initializer here is false.
        /// </summary>
        Boolean betflag = false;
        Boolean startflag = false;
        Boolean already_start = false;
        Boolean firstGameCompleted = false;
        Boolean RotationOverFlag = false;
        Boolean takeflag = false;
        Boolean oddflag = false;
        Boolean evenflag = false;
        Boolean BlinkStar = false;
        Boolean firsttime_bet = false;
        Boolean KeyEnableFlag = false;
        Boolean chktaketransfer = false;
        #endregion

        #region Color Board Boolean
        /// <summary>
        /// Every board flag starts false, and nothing in the load path sets any of them.
        /// </summary>
        Boolean GameKingFlag = false;
        Boolean AllBarFlag = false;
        Boolean AllWaterMelonFlag = false;
        Boolean AllBellFlag = false;
        Boolean AllBrinjalFlag = false;
        Boolean AllOrangeFlag = false;
        Boolean AllCherryFlag = false;
        Boolean BarAnyFlag = false;
        Boolean WaterMelonAnyFlag = false;
        Boolean BellAnyFlag = false;
        Boolean BrinjalAnyFlag = false;
        Boolean OrangeAnyFlag = false;
        Boolean CherryAnyFlag = false;
        Boolean TwoCherryFlag = false;
        Boolean OneCherryFlag = false;
        Boolean CapAnyFlag = false;
        Boolean TwoCapFlag = false;
        Boolean OneCapFlag = false;
        #endregion

        #region Blink Color Board Boolean
        /// <summary>
        /// The blink flags sit in their own block apart from the board flags above, and they also
        /// all start false.
        /// </summary>
        Boolean BlinkGameKingFlag = false;
        Boolean BlinkAllBarFlag = false;
        Boolean BlinkAllWaterMelonFlag = false;
        Boolean BlinkAllBellFlag = false;
        Boolean BlinkAllBrinjalFlag = false;
        Boolean BlinkAllOrangeFlag = false;
        Boolean BlinkAllCherryFlag = false;
        Boolean BlinkBarAnyFlag = false;
        Boolean BlinkWaterMelonAnyFlag = false;
        Boolean BlinkBellAnyFlag = false;
        Boolean BlinkBrinjalAnyFlag = false;
        Boolean BlinkOrangeAnyFlag = false;
        Boolean BlinkCherryAnyFlag = false;
        Boolean BlinkTwoCherryFlag = false;
        Boolean BlinkOneCherryFlag = false;
        Boolean BlinkCapAnyFlag = false;
        Boolean BlinkTwoCapFlag = false;
        Boolean BlinkOneCapFlag = false;
        #endregion

        #region Calculation Boolean
        /// <summary>
        /// All calculation flags start false.
        /// </summary>
        Boolean CalculateGameKing = false;
        Boolean CalculateBar = false;
        Boolean CalculateWaterMelon = false;
        Boolean CalculateBell = false;
        Boolean CalculateBrinjal = false;
        Boolean CalculateOrange = false;
        Boolean CalculateCherry = false;
        Boolean CalculateThreeCap = false;
        Boolean CalculateThreeBar = false;
        Boolean CalculateThreeWaterMelon = false;
        Boolean CalculateThreeBell = false;
        Boolean CalculateThreeBrinjal = false;
        Boolean CalculateThreeOrange = false;
        Boolean CalculateThreeCherry = false;
        Boolean CalculateTwoCap = false;
        Boolean CalculateTwoCherry = false;
        Boolean CalculateOneCherry = false;
        Boolean CalculateOneCap = false;
        #endregion

        #region Original Color Board Amount
        /// <summary>
        /// These are compile-time constants, so they can't be changed at run time. There are
        /// fifteen of them, falling from 500 to 2, and their names follow the same order as the
        /// fifteen img_payment images that funLoadImages fills.
        /// </summary>
        const int OriginalGameKingAmt = 500;
        const int OriginalAllBarAmt = 250;
        const int OriginalAllWaterMelonAmt = 100;
        const int OriginalAllBellAmt = 50;
        const int OriginalAllBrinjalAmt = 40;
        const int OriginalAllOrangeAmt = 30;
        const int OriginalAllCherryAmt = 25;
        const int OriginalBarAnyAmt = 20;
        const int OriginalWaterMelonAnyAmt = 20;
        const int OriginalBellAnyAmt = 18;
        const int OriginalBrinjalAnyAmt = 14;
        const int OriginalOrangeAnyAmt = 10;
        const int OriginalCherryAnyAmt = 8;
        const int OriginalTwoCherryAmt = 5;
        const int OriginalOneCherryAmt = 2;
        #endregion

        #region String Designation
        /// <summary>
        /// Plain field initializers; Window_Loaded does not reset any of these strings or numbers.
        /// </summary>
        int ccs_id = 101;
        String dmemtype = "N", mem_type = "N", mem_id = "";
        String gjdata_str = "";
        String gjtake_str = "";
        String gametype = "A";
        String ppstr = "PPSTR_PLACEHOLDER";
        #endregion

        #region Glow Designation Boolean
        /// <summary>
        /// All start false, and the load path doesn't touch them.
        /// </summary>
        Boolean glow_bet = false;
        Boolean glow_deal = false;
        Boolean glow_odd = false;
        Boolean glow_even = false;
        Boolean glow_take = false;
        #endregion

        # region Array Designation
        /// <summary>
        /// The lengths are fixed here. Image, TextBlock and Storyboard elements start as null and
        /// int elements as 0 until code fills them. imgTitle has 85 places, the same count as the
        /// title1 to title85 images.
        /// </summary>
        int[] output_slot = new int[4];
        int[] dll_output = new int[7];
        TextBlock[] txt_dupbally = new TextBlock[20];
        TextBlock[] txt_paymnet = new TextBlock[15];
        Storyboard[] sbdup = new Storyboard[20];
        Storyboard[] sbslot1 = new Storyboard[14];
        Image[] img_output = new Image[4];
        Image[] img_jerk1 = new Image[4];
        Image[] img_jerk2 = new Image[4];

        Image[] star = new Image[20];
        Image[] img_laststatus = new Image[4];
        Image[] imgTitle = new Image[85];
        #endregion

        #region Timer Designation
        /// <summary>
        /// A DispatcherTimer raises its Tick on the UI thread, so its handlers can touch the
        /// window's elements directly. Window_Loaded sets the intervals of all eleven timers.
        /// </summary>
        DispatcherTimer timer_handle = new DispatcherTimer();

        DispatcherTimer Timer_BlinkPay = new DispatcherTimer();
        DispatcherTimer Timer_Take = new DispatcherTimer();
        DispatcherTimer Timer_StarGlow = new DispatcherTimer();
        DispatcherTimer Timer_DupBonus = new DispatcherTimer();
        DispatcherTimer Timer_BetGlow = new DispatcherTimer();
        DispatcherTimer Timer_DealGlow = new DispatcherTimer();
        DispatcherTimer Timer_TakeGlow = new DispatcherTimer();
        DispatcherTimer Timer_OddGlow = new DispatcherTimer();
        DispatcherTimer Timer_EvenGlow = new DispatcherTimer();
        DispatcherTimer Timer_Bet = new DispatcherTimer();
        #endregion

        /// <summary>
        /// Created together with the window, before InitializeComponent runs in the constructor.
        /// </summary>
        GiantJackpotDll GjObject = new GiantJackpotDll();

        #region Constructor
        /// <summary>
        /// InitializeComponent builds the elements declared in the XAML. Every named element used
        /// later, such as txt_score, bg or parentCanvas, is null until it has run.
        /// </summary>
        public GiantJackpot()
        {
            InitializeComponent();
        }
        #endregion

        #region Window Load Function
        /// <summary>
        /// The order of steps matters. The balance is read first, then the media are loaded, and
        /// only if loading succeeded are the timers, storyboard and flags set up, so a window that
        /// is closing gets none of that setup.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // A new client is made on each load and released in the finally block below, so no
            // connection stays open after this method.
            WpfApplication1.ServiceReference1.Service1Client EvlavoServiceReference = new WpfApplication1.ServiceReference1.Service1Client();
            // Any failure of the service call is caught and shown to the player. In that case
            // txt_score keeps whatever text the XAML gave it, and the window still goes on to load
            // its pictures.
            try
            {
                // The balance comes back as text keyed by ClassSession.Designation. An empty
                // string leaves txt_score as it was, for example showing the value from the XAML.
                string str = EvlavoServiceReference.GetAmount(ClassSession.Designation);
                if (str != string.Empty)
                {

                    txt_score.Text = str;
                }
            }
            catch (Exception ex)
            {
                // The window is passed as owner so the box appears over the game. The exception's
                // own message follows the fixed text.
                MessageBox.Show(this, "The balance could not be read: " + ex.Message);
            }
            finally
            {
                // The client is released in finally whether GetAmount returned or threw. A faulted
                // channel can't be closed, so it is aborted instead.
                if (EvlavoServiceReference.State == System.ServiceModel.CommunicationState.Faulted)
                    EvlavoServiceReference.Abort();
                else
                    EvlavoServiceReference.Close();
            }

            // funLoadImages has already called Close when it returns false. Returning here keeps
            // the storyboard from starting and the timers from being set on a window that is
            // shutting down.
            if (!funLoadImages())
                return;

            // Stop halts any sound a player is playing. The SoundLocation values set a moment ago
            // in funLoadImages stay in place.
            media_bet.Stop();
            media_loading.Stop();
            media_dup.Stop();
            media_lose.Stop();
            media_take.Stop();
            media_win.Stop();
            media_slot.Stop();
            media_slotstop.Stop();


            // Intervals are in milliseconds: timer_handle and Timer_DupBonus 100, Timer_Take and
            // Timer_Bet 150, and the rest 200. For example, 200 ms means five ticks per second
            // once a timer is running.
            timer_handle.Interval = new TimeSpan(0, 0, 0, 0, 100);
            Timer_BlinkPay.Interval = new TimeSpan(0, 0, 0, 0, 200);
            Timer_Take.Interval = new TimeSpan(0, 0, 0, 0, 150);
            Timer_StarGlow.Interval = new TimeSpan(0, 0, 0, 0, 200);
            Timer_DupBonus.Interval = new TimeSpan(0, 0, 0, 0, 100);
            Timer_DealGlow.Interval = new TimeSpan(0, 0, 0, 0, 200);
            Timer_BetGlow.Interval = new TimeSpan(0, 0, 0, 0, 200);
            Timer_OddGlow.Interval = new TimeSpan(0, 0, 0, 0, 200);
            Timer_EvenGlow.Interval = new TimeSpan(0, 0, 0, 0, 200);
            Timer_TakeGlow.Interval = new TimeSpan(0, 0, 0, 0, 200);
            Timer_Bet.Interval = new TimeSpan(0, 0, 0, 0, 150);

            // FindResource throws if the key isn't found, and the cast throws if the resource is
            // not a Storyboard. Either would end this handler with an exception after the images
            // were already loaded.
            sbTitle = (Storyboard)this.FindResource("Title");
            sbTitle.Begin();
            sbWinTitle = (Storyboard)this.FindResource("WinTitle");
            // Scores and the pressed-button marker go back to zero, so a load never carries over a
            // value.
            winning_point = 0;
            win_pointxml = 0;
            star_glowxml = 0;
            prevwin = 0;
            wichbuttonpress = 0;

            min_bet = 1;
            // The game flags go back to their idle state, so no bet, start or take counts as in
            // progress.
            betflag = false;
            startflag = false;
            already_start = false;
            firstGameCompleted = false;
            RotationOverFlag = false;
            takeflag = false;
            oddflag = false;
            evenflag = false;


            KeyEnableFlag = false;


            betflag = false;
            // firsttime_bet is the one flag turned on here, so the next bet is seen with it set.
            firsttime_bet = true;
            chktaketransfer = false;

            // The first prompt the player sees once loading has finished.
            txt_message.Text = "PRESS BET FOR BETTING";
        }
        #endregion

        /// <summary>
        /// WPF reports Alt combinations with Key.System and puts the real key in SystemKey, which
        /// is why Alt+F4 is tested through SystemKey. The test for Alt is exact, so Ctrl+Alt does
        /// not match it.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // With Alt alone held, every key is marked handled. This is what stops Alt+F4 and
            // other Alt shortcuts from reaching the system.
            if (Keyboard.Modifiers == ModifierKeys.Alt)
                e.Handled = true;
            if (Keyboard.Modifiers == ModifierKeys.Alt && e.SystemKey == Key.F4)
            {
                e.Handled = true;
            }
            else
            {
                // An Alt combination other than F4 also reaches this branch, but its e.Key is
                // System, so only Escape pressed without Alt closes the window.
                if (e.Key == Key.Escape)
                    UpdateCloseButton();
            }
        }

        #region CHECK IMGAE FOR LOAD

        /// <summary>
        /// Returns true once every sound path and image is set. On any exception it closes the
        /// window and returns false, and Window_Loaded relies on that result to stop.
        /// </summary>
        private bool funLoadImages()
        {
            try
            {


                // An absolute path with forward slashes, which the Uri constructor turns into a
                // file URI. Every sound and image below is built from it.
                string MyMainPath = "C:/EvlavoClient/GJImages/";

                // Setting SoundLocation only stores the path, because SoundPlayer reads the file
                // when it loads or plays. A missing wav file is therefore not caught here, unlike
                // a missing image.
                string Soundpath = MyMainPath + "Sounds/";
                media_bet.SoundLocation = Soundpath + "bet.wav";
                media_loading.SoundLocation = Soundpath + "loading.wav";
                media_dup.SoundLocation = Soundpath + "dup.wav";
                media_lose.SoundLocation = Soundpath + "lose.wav";
                media_take.SoundLocation = Soundpath + "take.wav";
                media_win.SoundLocation = Soundpath + "win.wav";
                media_slot.SoundLocation = Soundpath + "slot.wav";
                media_slotstop.SoundLocation = Soundpath + "slotstop.wav";

                // Each BitmapImage is built straight from its file URI, so a file that can't be
                // opened raises an exception here and sends control to the catch block.
                bg.Source = new BitmapImage(new Uri(MyMainPath + "bg.png"));
                handle.Source = new BitmapImage(new Uri(MyMainPath + "handle_over.jpg"));
                points.Source = new BitmapImage(new Uri(MyMainPath + "Points.jpg"));
                img_payment1.Source = new BitmapImage(new Uri(MyMainPath + "gameking.jpg"));
                img_payment2.Source = new BitmapImage(new Uri(MyMainPath + "bar.jpg"));
                img_payment3.Source = new BitmapImage(new Uri(MyMainPath + "watermelon.jpg"));
                img_payment4.Source = new BitmapImage(new Uri(MyMainPath + "bell.jpg"));
                img_payment5.Source = new BitmapImage(new Uri(MyMainPath + "brinjal.jpg"));
                img_payment6.Source = new BitmapImage(new Uri(MyMainPath + "orange.jpg"));
                img_payment7.Source = new BitmapImage(new Uri(MyMainPath + "cherry.jpg"));
                img_payment8.Source = new BitmapImage(new Uri(MyMainPath + "bar_any.jpg"));
                img_payment9.Source = new BitmapImage(new Uri(MyMainPath + "watermelon_any.jpg"));
                img_payment10.Source = new BitmapImage(new Uri(MyMainPath + "bell_any.jpg"));
                img_payment11.Source = new BitmapImage(new Uri(MyMainPath + "brinjal_any.jpg"));
                img_payment12.Source = new BitmapImage(new Uri(MyMainPath + "orange_any.jpg"));
                img_payment13.Source = new BitmapImage(new Uri(MyMainPath + "cherry_any.jpg"));
                img_payment14.Source = new BitmapImage(new Uri(MyMainPath + "cherry_any_any.jpg"));
                img_payment15.Source = new BitmapImage(new Uri(MyMainPath + "cherry_any_any_any.jpg"));
                btn_betover.Source = new BitmapImage(new Uri(MyMainPath + "bet_over.jpg"));
                btn_dealover.Source = new BitmapImage(new Uri(MyMainPath + "deal_over.jpg"));
                btn_evenover.Source = new BitmapImage(new Uri(MyMainPath + "even_over.jpg"));
                btn_oddover.Source = new BitmapImage(new Uri(MyMainPath + "odd_over.jpg"));
                btn_takeover.Source = new BitmapImage(new Uri(MyMainPath + "take_over.jpg"));
                btn_bet.Source = new BitmapImage(new Uri(MyMainPath + "bet_press.jpg"));
                btn_deal.Source = new BitmapImage(new Uri(MyMainPath + "deal_press.jpg"));
                btn_even.Source = new BitmapImage(new Uri(MyMainPath + "even_press.jpg"));
                btn_odd.Source = new BitmapImage(new Uri(MyMainPath + "odd_press.jpg"));
                btn_take.Source = new BitmapImage(new Uri(MyMainPath + "take_press.jpg"));
                // Eleven plain stars, star_1 to star_11, and below them eleven glowing stars,
                // star1 to star11. Each layer uses one shared picture.
                star_1.Source = new BitmapImage(new Uri(MyMainPath + "star.jpg"));
                star_2.Source = new BitmapImage(new Uri(MyMainPath + "star.jpg"));
                star_3.Source = new BitmapImage(new Uri(MyMainPath + "star.jpg"));
                star_4.Source = new BitmapImage(new Uri(MyMainPath + "star.jpg"));
                star_5.Source = new BitmapImage(new Uri(MyMainPath + "star.jpg"));
                star_6.Source = new BitmapImage(new Uri(MyMainPath + "star.jpg"));
                star_7.Source = new BitmapImage(new Uri(MyMainPath + "star.jpg"));
                star_8.Source = new BitmapImage(new Uri(MyMainPath + "star.jpg"));
                star_9.Source = new BitmapImage(new Uri(MyMainPath + "star.jpg"));
                star_10.Source = new BitmapImage(new Uri(MyMainPath + "star.jpg"));
                star_11.Source = new BitmapImage(new Uri(MyMainPath + "star.jpg"));
                star1.Source = new BitmapImage(new Uri(MyMainPath + "star_glow.jpg"));
                star2.Source = new BitmapImage(new Uri(MyMainPath + "star_glow.jpg"));
                star3.Source = new BitmapImage(new Uri(MyMainPath + "star_glow.jpg"));
                star4.Source = new BitmapImage(new Uri(MyMainPath + "star_glow.jpg"));
                star5.Source = new BitmapImage(new Uri(MyMainPath + "star_glow.jpg"));
                star6.Source = new BitmapImage(new Uri(MyMainPath + "star_glow.jpg"));
                star7.Source = new BitmapImage(new Uri(MyMainPath + "star_glow.jpg"));
                star8.Source = new BitmapImage(new Uri(MyMainPath + "star_glow.jpg"));
                star9.Source = new BitmapImage(new Uri(MyMainPath + "star_glow.jpg"));
                star10.Source = new BitmapImage(new Uri(MyMainPath + "star_glow.jpg"));
                star11.Source = new BitmapImage(new Uri(MyMainPath + "star_glow.jpg"));

                // Three logo-glow images share one file, and the box behind them has its own file.
                img_pmtlogo1.Source = new BitmapImage(new Uri(MyMainPath + "logo_glow.jpg"));
                img_pmtlogo2.Source = new BitmapImage(new Uri(MyMainPath + "logo_glow.jpg"));
                img_pmtlogo3.Source = new BitmapImage(new Uri(MyMainPath + "logo_glow.jpg"));
                img_pmtlogobox.Source = new BitmapImage(new Uri(MyMainPath + "logobox.jpg"));

                // Each titleN element loads the file TitleN.jpg with the same number, from 1 to
                // 85.
                title1.Source = new BitmapImage(new Uri(MyMainPath + "Title1.jpg"));
                title2.Source = new BitmapImage(new Uri(MyMainPath + "Title2.jpg"));
                title3.Source = new BitmapImage(new Uri(MyMainPath + "Title3.jpg"));
                title4.Source = new BitmapImage(new Uri(MyMainPath + "Title4.jpg"));
                title5.Source = new BitmapImage(new Uri(MyMainPath + "Title5.jpg"));
                title6.Source = new BitmapImage(new Uri(MyMainPath + "Title6.jpg"));
                title7.Source = new BitmapImage(new Uri(MyMainPath + "Title7.jpg"));
                title8.Source = new BitmapImage(new Uri(MyMainPath + "Title8.jpg"));
                title9.Source = new BitmapImage(new Uri(MyMainPath + "Title9.jpg"));
                title10.Source = new BitmapImage(new Uri(MyMainPath + "Title10.jpg"));
                title11.Source = new BitmapImage(new Uri(MyMainPath + "Title11.jpg"));
                title12.Source = new BitmapImage(new Uri(MyMainPath + "Title12.jpg"));
                title13.Source = new BitmapImage(new Uri(MyMainPath + "Title13.jpg"));
                title14.Source = new BitmapImage(new Uri(MyMainPath + "Title14.jpg"));
                title15.Source = new BitmapImage(new Uri(MyMainPath + "Title15.jpg"));
                title16.Source = new BitmapImage(new Uri(MyMainPath + "Title16.jpg"));
                title17.Source = new BitmapImage(new Uri(MyMainPath + "Title17.jpg"));
                title18.Source = new BitmapImage(new Uri(MyMainPath + "Title18.jpg"));
                title19.Source = new BitmapImage(new Uri(MyMainPath + "Title19.jpg"));
                title20.Source = new BitmapImage(new Uri(MyMainPath + "Title20.jpg"));
                title21.Source = new BitmapImage(new Uri(MyMainPath + "Title21.jpg"));
                title22.Source = new BitmapImage(new Uri(MyMainPath + "Title22.jpg"));
                title23.Source = new BitmapImage(new Uri(MyMainPath + "Title23.jpg"));
                title24.Source = new BitmapImage(new Uri(MyMainPath + "Title24.jpg"));
                title25.Source = new BitmapImage(new Uri(MyMainPath + "Title25.jpg"));
                title26.Source = new BitmapImage(new Uri(MyMainPath + "Title26.jpg"));
                title27.Source = new BitmapImage(new Uri(MyMainPath + "Title27.jpg"));
                title28.Source = new BitmapImage(new Uri(MyMainPath + "Title28.jpg"));
                title29.Source = new BitmapImage(new Uri(MyMainPath + "Title29.jpg"));
                title30.Source = new BitmapImage(new Uri(MyMainPath + "Title30.jpg"));
                title31.Source = new BitmapImage(new Uri(MyMainPath + "Title31.jpg"));
                title32.Source = new BitmapImage(new Uri(MyMainPath + "Title32.jpg"));
                title33.Source = new BitmapImage(new Uri(MyMainPath + "Title33.jpg"));
                title34.Source = new BitmapImage(new Uri(MyMainPath + "Title34.jpg"));
                title35.Source = new BitmapImage(new Uri(MyMainPath + "Title35.jpg"));
                title36.Source = new BitmapImage(new Uri(MyMainPath + "Title36.jpg"));
                title37.Source = new BitmapImage(new Uri(MyMainPath + "Title37.jpg"));
                title38.Source = new BitmapImage(new Uri(MyMainPath + "Title38.jpg"));
                title39.Source = new BitmapImage(new Uri(MyMainPath + "Title39.jpg"));
                title40.Source = new BitmapImage(new Uri(MyMainPath + "Title40.jpg"));
                title41.Source = new BitmapImage(new Uri(MyMainPath + "Title41.jpg"));
                title42.Source = new BitmapImage(new Uri(MyMainPath + "Title42.jpg"));
                title43.Source = new BitmapImage(new Uri(MyMainPath + "Title43.jpg"));
                title44.Source = new BitmapImage(new Uri(MyMainPath + "Title44.jpg"));
                title45.Source = new BitmapImage(new Uri(MyMainPath + "Title45.jpg"));
                title46.Source = new BitmapImage(new Uri(MyMainPath + "Title46.jpg"));
                title47.Source = new BitmapImage(new Uri(MyMainPath + "Title47.jpg"));
                title48.Source = new BitmapImage(new Uri(MyMainPath + "Title48.jpg"));
                title49.Source = new BitmapImage(new Uri(MyMainPath + "Title49.jpg"));
                title50.Source = new BitmapImage(new Uri(MyMainPath + "Title50.jpg"));
                title51.Source = new BitmapImage(new Uri(MyMainPath + "Title51.jpg"));
                title52.Source = new BitmapImage(new Uri(MyMainPath + "Title52.jpg"));
                title53.Source = new BitmapImage(new Uri(MyMainPath + "Title53.jpg"));
                title54.Source = new BitmapImage(new Uri(MyMainPath + "Title54.jpg"));
                title55.Source = new BitmapImage(new Uri(MyMainPath + "Title55.jpg"));
                title56.Source = new BitmapImage(new Uri(MyMainPath + "Title56.jpg"));
                title57.Source = new BitmapImage(new Uri(MyMainPath + "Title57.jpg"));
                title58.Source = new BitmapImage(new Uri(MyMainPath + "Title58.jpg"));
                title59.Source = new BitmapImage(new Uri(MyMainPath + "Title59.jpg"));
                title60.Source = new BitmapImage(new Uri(MyMainPath + "Title60.jpg"));
                title61.Source = new BitmapImage(new Uri(MyMainPath + "Title61.jpg"));
                title62.Source = new BitmapImage(new Uri(MyMainPath + "Title62.jpg"));
                title63.Source = new BitmapImage(new Uri(MyMainPath + "Title63.jpg"));
                title64.Source = new BitmapImage(new Uri(MyMainPath + "Title64.jpg"));
                title65.Source = new BitmapImage(new Uri(MyMainPath + "Title65.jpg"));
                title66.Source = new BitmapImage(new Uri(MyMainPath + "Title66.jpg"));
                title67.Source = new BitmapImage(new Uri(MyMainPath + "Title67.jpg"));
                title68.Source = new BitmapImage(new Uri(MyMainPath + "Title68.jpg"));
                title69.Source = new BitmapImage(new Uri(MyMainPath + "Title69.jpg"));
                title70.Source = new BitmapImage(new Uri(MyMainPath + "Title70.jpg"));
                title71.Source = new BitmapImage(new Uri(MyMainPath + "Title71.jpg"));
                title72.Source = new BitmapImage(new Uri(MyMainPath + "Title72.jpg"));
                title73.Source = new BitmapImage(new Uri(MyMainPath + "Title73.jpg"));
                title74.Source = new BitmapImage(new Uri(MyMainPath + "Title74.jpg"));
                title75.Source = new BitmapImage(new Uri(MyMainPath + "Title75.jpg"));
                title76.Source = new BitmapImage(new Uri(MyMainPath + "Title76.jpg"));
                title77.Source = new BitmapImage(new Uri(MyMainPath + "Title77.jpg"));
                title78.Source = new BitmapImage(new Uri(MyMainPath + "Title78.jpg"));
                title79.Source = new BitmapImage(new Uri(MyMainPath + "Title79.jpg"));
                title80.Source = new BitmapImage(new Uri(MyMainPath + "Title80.jpg"));
                title81.Source = new BitmapImage(new Uri(MyMainPath + "Title81.jpg"));
                title82.Source = new BitmapImage(new Uri(MyMainPath + "Title82.jpg"));
                title83.Source = new BitmapImage(new Uri(MyMainPath + "Title83.jpg"));
                title84.Source = new BitmapImage(new Uri(MyMainPath + "Title84.jpg"));
                title85.Source = new BitmapImage(new Uri(MyMainPath + "Title85.jpg"));

                // Reel N has N blur layers named img_blurN1 to img_blurNN. The layer with the
                // highest index gets slot_Blur.jpg and the others get slot_Blur1.jpg; for example,
                // reel 3 has img_blur33 on slot_Blur and img_blur32 and img_blur31 on slot_Blur1.
                img_blur1.Source = new BitmapImage(new Uri(MyMainPath + "slot_Blur.jpg"));
                img_blur22.Source = new BitmapImage(new Uri(MyMainPath + "slot_Blur.jpg"));
                img_blur21.Source = new BitmapImage(new Uri(MyMainPath + "slot_Blur1.jpg"));
                img_blur33.Source = new BitmapImage(new Uri(MyMainPath + "slot_Blur.jpg"));
                img_blur32.Source = new BitmapImage(new Uri(MyMainPath + "slot_Blur1.jpg"));
                img_blur31.Source = new BitmapImage(new Uri(MyMainPath + "slot_Blur1.jpg"));
                img_blur44.Source = new BitmapImage(new Uri(MyMainPath + "slot_Blur.jpg"));
                img_blur43.Source = new BitmapImage(new Uri(MyMainPath + "slot_Blur1.jpg"));
                img_blur42.Source = new BitmapImage(new Uri(MyMainPath + "slot_Blur1.jpg"));
                img_blur41.Source = new BitmapImage(new Uri(MyMainPath + "slot_Blur1.jpg"));
                // All four reels start on the same picture.
                img_slot1.Source = new BitmapImage(new Uri(MyMainPath + "slot_gameking.jpg"));
                img_slot2.Source = new BitmapImage(new Uri(MyMainPath + "slot_gameking.jpg"));
                img_slot3.Source = new BitmapImage(new Uri(MyMainPath + "slot_gameking.jpg"));
                img_slot4.Source = new BitmapImage(new Uri(MyMainPath + "slot_gameking.jpg"));

            }
            catch (Exception)
            {


                // The window closes from inside its own Loaded handler. The balance shown earlier
                // has already been read by then.
                Close();
                return false;

            }

            return true;


        }
        #endregion
       

        #region Update Close Button
        /// <summary>
        /// The one closing path shared by the Escape key and the close-area click.
        /// </summary>
        private void UpdateCloseButton()
        {
            Close();
        }
        #endregion

        #region Click_Close
        #region Mouse Left Button Down
        /// <summary>
        /// Closes the game when the click falls inside a rectangle on parentCanvas from X 135 to
        /// 231 and Y 636 to 682, edges included. For example, a click at (150, 650) closes the
        /// window and one at (240, 650) does nothing.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Point point_position = e.GetPosition(this.parentCanvas);
            // The position is measured against parentCanvas rather than the window, so the
            // rectangle moves with the canvas.
            if (point_position.X >= 135 && point_position.X <= 231 && point_position.Y >= 636 && point_position.Y <= 682)
            {
                // The hand cursor is set just before the close starts.
                this.Cursor = Cursors.Hand;
                //Close the Game
                UpdateCloseButton();
            }
        }
        #endregion

        #endregion
    }
}
