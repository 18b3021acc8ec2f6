/*
 * Implements a WPF game window. On load it reads the player's balance from a WCF service, loads
 * sounds and pictures from fixed paths under C:/EvlavoClient/CheckerImages, sets timer intervals,
 * resets the game state fields and starts the title animation. Window_Loaded depends on this
 * order: the balance must be read before the credit text is filled, and a failed asset load closes
 * the window and skips all later setup. Pressing Escape, clicking the exit image or clicking
 * inside a fixed canvas rectangle closes the window.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using WpfApplication1.ServiceReference1;
using System.Windows;



namespace Evlavo
{
    /// <summary>
    /// Interaction logic for checker.xaml
    /// </summary>
    public partial class checker : System.Windows.Window
    {

        /// <summary>
        /// DispatcherTimers raise Tick on the UI thread, so their handlers can touch controls
        /// directly. Their intervals are set in Window_Loaded, not here, so each keeps the default
        /// zero TimeSpan until loading reaches that step.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer timer_duplogo_glow = new System.Windows.Threading.DispatcherTimer();
        private System.Windows.Threading.DispatcherTimer Timer_Take = new System.Windows.Threading.DispatcherTimer();
        private System.Windows.Threading.DispatcherTimer Timer_Bet = new System.Windows.Threading.DispatcherTimer();
        private System.Windows.Threading.DispatcherTimer Timer_StartGlow = new System.Windows.Threading.DispatcherTimer();
        private System.Windows.Threading.DispatcherTimer Timer_TakeGlow = new System.Windows.Threading.DispatcherTimer();
        private System.Windows.Threading.DispatcherTimer Timer_OddGlow = new System.Windows.Threading.DispatcherTimer();
        private System.Windows.Threading.DispatcherTimer Timer_EvenGlow = new System.Windows.Threading.DispatcherTimer();
        private System.Windows.Threading.DispatcherTimer Timer_ArrowGlow = new System.Windows.Threading.DispatcherTimer();
        private System.Windows.Threading.DispatcherTimer Timer_MainGame = new System.Windows.Threading.DispatcherTimer();
        private System.Windows.Threading.DispatcherTimer Timer_Delay = new System.Windows.Threading.DispatcherTimer();
        private System.Windows.Threading.DispatcherTimer Timer_FevBonus = new System.Windows.Threading.DispatcherTimer();
        /// <summary>
        /// Delay_timer and Timer_Delay are separate timers, both set to 100 ms. Delay_timer is the
        /// only timer that Window_Loaded starts.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer Delay_timer = new System.Windows.Threading.DispatcherTimer();

        private System.Threading.Thread worker;

        System.Windows.Media.Animation.Storyboard sbtitle;
        System.Windows.Media.Animation.Storyboard sbMainDupData;
        System.Windows.Media.Animation.Storyboard sbMainDupDataRev;
        /// <summary>
        /// The five-entry arrays below use a literal 5, not MAX. Changing MAX will not resize them.
        /// </summary>
        const int MAX_BET = 1000;
        const int MAX = 5;
        /// <summary>
        /// Each player gets its file path in funLoadImages. Setting SoundLocation only records the
        /// path; the wave file is read when the sound is loaded or played.
        /// </summary>
        System.Media.SoundPlayer loading = new System.Media.SoundPlayer();
        System.Media.SoundPlayer startwheel = new System.Media.SoundPlayer();
        System.Media.SoundPlayer bet = new System.Media.SoundPlayer();
        System.Media.SoundPlayer take = new System.Media.SoundPlayer();
        System.Media.SoundPlayer takeend = new System.Media.SoundPlayer();
        System.Media.SoundPlayer lose = new System.Media.SoundPlayer();
        System.Media.SoundPlayer win = new System.Media.SoundPlayer();
        System.Media.SoundPlayer dupload = new System.Media.SoundPlayer();
        System.Media.SoundPlayer dupwin = new System.Media.SoundPlayer();
        System.Media.SoundPlayer duplose = new System.Media.SoundPlayer();
        System.Media.SoundPlayer dupwheelturn = new System.Media.SoundPlayer();
        System.Media.SoundPlayer exit = new System.Media.SoundPlayer();

        /// <summary>
        /// The 25-entry arrays (txtbet, btnbet, btnbetover, array_bet, betval) match the 25 bet
        /// buttons btn_bet1 to btn_bet25 and the "1 TO 25" prompt shown on load.
        /// </summary>
        private TextBlock[] txtbet = new TextBlock[25];
        private TextBlock[] txtbelly = new TextBlock[42];
        private System.Windows.Media.Animation.Storyboard[] sbbelly = new System.Windows.Media.Animation.Storyboard[42];
        TimeSpan t = new TimeSpan();
        private Random random = new Random();

        /// <summary>
        /// Eleven slots, one for each of the star images star1 to star11 that funLoadImages fills.
        /// </summary>
        private Storyboard[] sbstar = new Storyboard[11];
        Image[] imgstar = new Image[11];

        Image[] btnbet = new Image[25];
        Image[] btnbetover = new Image[25];

        Evlavo.Models.CheckerDll CheckerObj = new Evlavo.Models.CheckerDll();

        /// <summary>
        /// Each of these three tables holds 47 entries, while txtbelly and sbbelly hold 42.
        /// </summary>
        int[] bellyupperhalf = new int[] { 25, 25, 20, 20, 20, 20, 20, 20, 20, 20, 25, 20, 25, 20, 100, 100, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 25, 20, 10, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 25, 20, 20, 25 };
        int[] bellymaindata = new int[] { 10, 10, 15, 10, 15, 10, 25, 10, 10, 50, 10, 15, 10, 100, 10, 20, 10, 25, 10, 15, 10, 50, 10, 10, 100, 10, 15, 10, 20, 15, 20, 10, 10, 500, 10, 25, 10, 10, 50, 10, 10, 25, 10, 20, 10, 10, 20 };
        int[] bellylowerhalf = new int[] { 20, 15, 10, 15, 10, 25, 10, 10, 50, 10, 15, 10, 100, 10, 20, 10, 25, 10, 15, 10, 50, 10, 10, 100, 10, 15, 10, 20, 15, 20, 10, 10, 500, 10, 25, 10, 10, 25, 10, 10, 25, 10, 20, 15, 10, 50, 10 };

        int[] arrmaindata1 = new int[5];
        int[] arrmaindata2 = new int[5];
        int[] Last5Data_MainGamexml1 = new int[5];
        int[] Last5Data_MainGamexml2 = new int[5];

        int[] Last5Data_DupGamexml = new int[5];
        int[] arrdupdata = new int[5];
        int no_of_round = 6, no_of_round1 = 6;
        double speed_of_wheel = 2, speed_of_wheel1 = 2;


        int[] array_bet = new int[25];
        int[] betval = new int[25];
        int[] CheDllOutput = new int[7];
        int[] CheDllDupOut = new int[2];
        int BetButtonNo = -1;

        int counter;
        /// <summary>
        /// Starts at 202, but Window_Loaded sets it to 101 before any game begins.
        /// </summary>
        int ccs_id = 202;
        double val_score;
        double min_balance_allowed = 0.999999;
        int min_bet = 1;
        int sum_of_bet_value;
        int min_balance_allowedEx;
        int winning_Number, winning_Number2, stop_angle = 0, stop_angle1 = 0, dup_win_num, counter_dup_logo;
        int payment_amt, counter_logo, winning_value = 0;
        int dupcounter, dupFevBonus;

        int WhichButtonPress;
        int counter_star, star_decrement = 0;
        int game_cat, stamp_id, session_id = 0;

        int winpointxml = 0, mi_xml = 0, di_xml = 0, prevwin = 0;
        string gametype = "A";
        string mem_type = "N", dmemtype = "N";
        int pmembhgcnt = 0, db_delay = 0, spmem_amt, dup_spamt;
        long spzm_gamecnt;
        string ppstr = "PPSTR_PLACEHOLDER";
        string mem_id = "";
        int masamtchecker = 0;
        string checkerdata_str = "", chtakedata_str = "";
        int starglow_xml = 0;
        bool FirstDupFlag = false;
        bool flag_deal_glow, flag_even_glow, flag_odd_glow, flag_take_glow;
        bool flag_arrow_glow, flag_duplogo_glow;
        bool BetFlag, StartFlag, TakeFlag, already_start, firstGameCompleted;
        bool OddFlag, EvenFlag, DupTakeFlag, lastflag, KeyEnableFlag;
        bool firstgamedelay = false, delayflag = false;
        bool firsttime_bet = true, chktaketransfer=false;

        bool flagdupwheel3Drotation = true;

        /// <summary>
        /// Static, so every checker window shares this single 30-second span.
        /// </summary>
        private static TimeSpan waitTime = new TimeSpan(0, 0, 30);

        /// <summary>
        /// InitializeComponent creates the named XAML elements (Bg, btn_bet1, txtcredit and the
        /// rest). Window_Loaded and funLoadImages use them, so it must run before the Loaded event.
        /// </summary>
        public checker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the window loads. It reads the balance, loads assets, sets timer
        /// intervals, resets state, fills the text fields and prepares storyboards, then enables
        /// keys and starts Delay_timer. Later steps rely on the earlier ones, so keep this order.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The service client is released in the finally block whether or not GetAmount
            // succeeds. A faulted channel can't be closed, so it is aborted instead.
            Service1Client sc = new Service1Client();
            try
            {
                // The session's Designation is sent to the service, and the service returns the
                // balance as a string.
                string RES = sc.GetAmount(App_Code.ClassSession.Designation);
                // If the service returns an empty string or the call fails, val_score keeps its
                // current value, which is 0 on the first load. A failure is shown to the player.
                if (RES != string.Empty)
                {
                    val_score = Convert.ToDouble(RES);
                }
            }
            catch (System.Exception ex)
            {
                // The window stays open after this message. The game continues with whatever
                // balance val_score already held.
                MessageBox.Show(this, "The balance could not be read: " + ex.Message);
            }
            finally
            {
                if (sc.State == System.ServiceModel.CommunicationState.Faulted)
                    sc.Abort();
                else
                    sc.Close();
            }

            // funLoadImages has already called Close on failure. Returning here leaves every timer
            // at its default interval and Delay_timer stopped.
            if (!funLoadImages()) return;
            // The 100 ms timers tick ten times a second. The glow timers tick at 200 ms (five
            // times a second), Timer_Bet at 150 ms and Timer_MainGame at 500 ms.
            Delay_timer.Interval = TimeSpan.FromMilliseconds(100);
            Timer_FevBonus.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Delay.Interval = TimeSpan.FromMilliseconds(100);
            Timer_MainGame.Interval = TimeSpan.FromMilliseconds(500);
            timer_duplogo_glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_ArrowGlow.Interval = TimeSpan.FromMilliseconds(100);
            Timer_Take.Interval = TimeSpan.FromMilliseconds(100);
            Timer_Bet.Interval = TimeSpan.FromMilliseconds(150);
            Timer_StartGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_TakeGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_OddGlow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_EvenGlow.Interval = TimeSpan.FromMilliseconds(200);

            // Resets counters, identifiers and flags to their start values. A freshly loaded
            // window therefore begins from a known state, whatever the field initializers say;
            // ccs_id, for one, changes here.
            star_decrement = 0;
            counter_star = 0;
            WhichButtonPress = 0;
            dupFevBonus = 0;
            BetButtonNo = -1;
            winpointxml = 0;
            mi_xml = 0;
            stamp_id = 0;
            ccs_id = 101;
            pmembhgcnt = 0;
            db_delay = 0;
            spzm_gamecnt = 0;
            masamtchecker = 0;
            starglow_xml = 0;
            di_xml = 0;
            prevwin = 0;
            mem_type = "N";
            dmemtype = "N";
            checkerdata_str = "";
            lastflag = false;

            BetFlag = false;
            StartFlag = false;
            already_start = false;
            firstGameCompleted = false;
            TakeFlag = false;
            FirstDupFlag = false;
            OddFlag = false;
            EvenFlag = false;
            DupTakeFlag = false;
            KeyEnableFlag = false;
            firstgamedelay = false;
            delayflag = false;
            firsttime_bet = true;
            flagdupwheel3Drotation = true;
            chktaketransfer = false;

            // "{0:f2}" always shows two decimals, so a zero balance appears as "0.00".
            // winning_value is still 0 at this point, so txtwinner shows "0".
            txtcredit.Text = string.Format("{0:f2}", val_score);
            txtwinner.Text = Convert.ToString(winning_value);
            txtmsgbox.Text = "PLEASE SELECT 1 TO 25 FOR BETTING";

            // set up animated title
            sbtitle = (System.Windows.Media.Animation.Storyboard)this.FindResource("sbTitle");
            // FindResource throws if the "sbTitle" key is not found in the resources.
            // RepeatBehavior is set before Begin, so the title animation loops until the window
            // closes.
            sbtitle.RepeatBehavior = System.Windows.Media.Animation.RepeatBehavior.Forever;
            sbtitle.Begin();

            // These two storyboards are only looked up here; nothing in this method begins them.
            sbMainDupData = (System.Windows.Media.Animation.Storyboard)this.FindResource("sbmaindupdata");
            sbMainDupDataRev = (System.Windows.Media.Animation.Storyboard)this.FindResource("sbmaindupdatarev");

            // Stops any playback on every player before the game starts.
            loading.Stop();
            startwheel.Stop();
            bet.Stop();
            take.Stop();
            takeend.Stop();
            lose.Stop();
            win.Stop();
            dupload.Stop();
            dupwin.Stop();
            duplose.Stop();
            dupwheelturn.Stop();
            exit.Stop();
                      
            
            // KeyEnableFlag is set only after all setup above has finished. A failed asset load
            // returns earlier, so the flag stays false in that case.
            KeyEnableFlag = true;
            // Delay_timer starts last, once all intervals, flags and resources are in place.
            Delay_timer.Start();
        }//win close


        /// <summary>
        /// Both branches handle only Escape, and both close the window. Escape therefore closes it
        /// whatever OddFlag and EvenFlag hold, and every other key is ignored.
        /// </summary>
        private void Checker_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if ((OddFlag == true) || (EvenFlag == true))
            {
                switch (e.Key)
                {
                    case Key.Escape:
                        UpdateCloseButton();
                        break;
                }
            }
            else
            {
                switch (e.Key)
                {
                    case Key.Escape:
                        UpdateCloseButton();
                        break;
                }
            }
        }//func close

        /// <summary>
        /// Single close path shared by the Escape key and the canvas-rectangle click. Closing
        /// raises the window's normal Closing and Closed events.
        /// </summary>
        private void UpdateCloseButton()
        {
                Close();
        }    

        /// <summary>
        /// Assigns every sound path and image source from fixed files under
        /// C:/EvlavoClient/CheckerImages. Returns true only if every assignment finishes without an
        /// exception. Window_Loaded stops its setup when this returns false.
        /// </summary>
        private bool funLoadImages()
        {
            try
            {

                loading.SoundLocation = "C://EvlavoClient//CheckerImages//Sound//loading.wav";
                startwheel.SoundLocation = "C://EvlavoClient//CheckerImages//Sound//wheel.wav";
                bet.SoundLocation = "C://EvlavoClient//CheckerImages//Sound//bet.wav";
                take.SoundLocation = "C://EvlavoClient//CheckerImages//Sound//transfer.wav";
                takeend.SoundLocation = "C://EvlavoClient//CheckerImages//Sound//transferend.wav";
                lose.SoundLocation = "C://EvlavoClient//CheckerImages//Sound//lose.wav";
                win.SoundLocation = "C://EvlavoClient//CheckerImages//Sound//win.wav";

                dupload.SoundLocation = "C://EvlavoClient//CheckerImages//Sound//doubleDown.wav";
                dupwin.SoundLocation = "C://EvlavoClient//CheckerImages//Sound//dupwin.wav";
                duplose.SoundLocation = "C://EvlavoClient//CheckerImages//Sound//duplose.wav";
                dupwheelturn.SoundLocation = "C://EvlavoClient//CheckerImages//Sound//wheel_turn.wav";
                exit.SoundLocation = "C://EvlavoClient//CheckerImages//Sound//exit.wav";

                // Each BitmapImage is built from an absolute file Uri. An exception from any of
                // these constructors jumps straight to the catch, so the controls after the
                // failing one keep their XAML sources.
                Bg.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//Checker.png"));
                bellybg.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//Balley_Bg.jpg"));
                dupballylogo.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//ballylogo.png"));
                dupwheellogo.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//wheellogo.png"));
                // All eleven star images share the same star.png file.
                star1.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//star.png"));
                star2.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//star.png"));
                star3.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//star.png"));
                star4.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//star.png"));
                star5.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//star.png"));
                star6.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//star.png"));
                star7.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//star.png"));
                star8.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//star.png"));
                star9.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//star.png"));
                star10.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//star.png"));
                star11.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//star.png"));
                // Bet button N uses the file "row-column_glow.jpg", where row is (N-1)/5+1 and
                // column is (N-1)%5+1. For example, btn_bet12 gives (11/5)+1 = 3 and (11%5)+1 = 2,
                // so it loads "3-2_glow.jpg". The buttons thus form a 5 by 5 grid filled row by
                // row.
                btn_bet1.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//1-1_glow.jpg"));
                btn_bet2.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//1-2_glow.jpg"));
                btn_bet3.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//1-3_glow.jpg"));
                btn_bet4.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//1-4_glow.jpg"));
                btn_bet5.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//1-5_glow.jpg"));
                btn_bet6.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//2-1_glow.jpg"));
                btn_bet7.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//2-2_glow.jpg"));
                btn_bet8.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//2-3_glow.jpg"));
                btn_bet9.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//2-4_glow.jpg"));
                btn_bet10.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//2-5_glow.jpg"));
                btn_bet11.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//3-1_glow.jpg"));
                btn_bet12.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//3-2_glow.jpg"));
                btn_bet13.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//3-3_glow.jpg"));
                btn_bet14.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//3-4_glow.jpg"));
                btn_bet15.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//3-5_glow.jpg"));
                btn_bet16.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//4-1_glow.jpg"));
                btn_bet17.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//4-2_glow.jpg"));
                btn_bet18.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//4-3_glow.jpg"));
                btn_bet19.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//4-4_glow.jpg"));
                btn_bet20.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//4-5_glow.jpg"));
                btn_bet21.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//5-1_glow.jpg"));
                btn_bet22.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//5-2_glow.jpg"));
                btn_bet23.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//5-3_glow.jpg"));
                btn_bet24.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//5-4_glow.jpg"));
                btn_bet25.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//5-5_glow.jpg"));
                // The "_over" images follow the same row-column numbering as the glow images
                // above, so btn_betoverN and btn_betN name the same grid cell.
                btn_betover1.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//1-1_over.jpg"));
                btn_betover2.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//1-2_over.jpg"));
                btn_betover3.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//1-3_over.jpg"));
                btn_betover4.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//1-4_over.jpg"));
                btn_betover5.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//1-5_over.jpg"));
                btn_betover6.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//2-1_over.jpg"));
                btn_betover7.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//2-2_over.jpg"));
                btn_betover8.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//2-3_over.jpg"));
                btn_betover9.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//2-4_over.jpg"));
                btn_betover10.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//2-5_over.jpg"));
                btn_betover11.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//3-1_over.jpg"));
                btn_betover12.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//3-2_over.jpg"));
                btn_betover13.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//3-3_over.jpg"));
                btn_betover14.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//3-4_over.jpg"));
                btn_betover15.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//3-5_over.jpg"));
                btn_betover16.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//4-1_over.jpg"));
                btn_betover17.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//4-2_over.jpg"));
                btn_betover18.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//4-3_over.jpg"));
                btn_betover19.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//4-4_over.jpg"));
                btn_betover20.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//4-5_over.jpg"));
                btn_betover21.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//5-1_over.jpg"));
                btn_betover22.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//5-2_over.jpg"));
                btn_betover23.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//5-3_over.jpg"));
                btn_betover24.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//5-4_over.jpg"));
                btn_betover25.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//5-5_over.jpg"));
                btn_take_over.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//take_over.jpg"));
                btn_take_glow.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//take_glow.jpg"));
                btn_half_take_over.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//half_take_over.jpg"));
                btn_half_take_glow.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//half_take_glow.jpg"));
                btn_odd_over.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//odd_over.jpg"));
                btn_odd_glow.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//odd_glow.jpg"));
                btn_even_over.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//even_over.jpg"));
                btn_even_glow.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//even_glow.jpg"));
                btn_start_over.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//start_over.jpg"));
                btn_start_glow.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//start_glow.jpg"));
                btn_exit_glow.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//exit_glow.jpg"));
                maindata.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//maindata.jpg"));
                dupdata.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//dupdata.jpg"));
                arrow.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//arrow_glow.jpg"));
                Image_1.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//Image-1.jpg"));
                Image_2.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//Image-2.jpg"));
                Image_3.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//Image-3.jpg"));
                Image_4.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//Image-4.jpg"));
                Image_5.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//Image-5.jpg"));
                Image_6.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//Image-6.jpg"));
                Image_7.Source = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//Image-7.jpg"));

                // These three targets take ImageSource rather than Source, so the wheel pictures
                // are assigned as brush images, not Image controls.
                wheel1.ImageSource = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//wheel.jpg"));
                wheel2.ImageSource = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//wheel2.jpg"));
                wheel3.ImageSource = new BitmapImage(new Uri("C://EvlavoClient//CheckerImages//wheel3.jpg"));
            }
            catch (System.Exception)
            {
                // Any exception closes the window at once and reports failure to Window_Loaded.
                // The player sees no message for a missing file.
                Close();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Clicking the exit image closes the window directly, without going through
        /// UpdateCloseButton.
        /// </summary>
        private void btn_exit_glow_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            
            Close();
            
        }

        /// <summary>
        /// Any left click on the window reaches this handler. Only a click whose position, measured
        /// relative to parentCanvas, falls inside the fixed rectangle below has any effect.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Point p = e.GetPosition(parentCanvas);

            // The bounds are inclusive and cover 78 by 50 canvas units. For example, (950, 700) is
            // inside and closes the window, while (928, 700) is left of the range and does
            // nothing.
            if (p.X >= 929 && p.X <= 1007 && p.Y >= 664 && p.Y <= 714)
            {
                this.Cursor = System.Windows.Input.Cursors.Hand;
                UpdateCloseButton();
            }
        }
       

    }
}
