/*
 * Runs the wheel betting screen: on load it reads the player's credit from a WCF service, loads
 * sounds and pictures from fixed disk paths, sets timer intervals, resets the game fields and
 * shows the balance. The order matters: the balance is read first, and if picture loading fails
 * the window is already closed and the rest of Window_Loaded is skipped, so no timer starts. The
 * constructor gives a Tick handler only to Timer_Select_Glow; the other timers get an interval
 * here but no handler and no start. Escape and the exit image both close the window through
 * UpdateCloseButton, and keystrokes held with Alt are swallowed.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Media;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Windows.Controls.Primitives;

using Evlavo.Models;
using Evlavo.App_Code;

namespace Evlavo
{
    /// <summary>
    /// Interaction logic for GoldenWheelWindow.xaml
    /// </summary>
    public partial class GoldenWheelWindow : Window
    {
        private System.Threading.Thread worker;

        /// <summary>
        /// Window_Loaded swaps this for a new empty list. That drops the old thread references but
        /// does not stop the threads.
        /// </summary>
        private List<Thread> threadsToKill = new List<Thread>();
        private const int pmemhglimit = 15;
        /// <summary>
        /// Static, so one value is shared by every instance of this window.
        /// </summary>
        private static TimeSpan waitTime = new TimeSpan(0, 0, 30);

        private double speed_of_wheel = 2;
        private double speed_of_wheel1 = 2;
        /// <summary>
        /// Eight entries, one slot per bet button; the other per-button arrays below are also sized
        /// eight.
        /// </summary>
        private int[] bet = new int[8];
        private int[] dll_output = new int[7];
        private int[] dll_dupoutput = new int[2];
        private double val_score;

        /// <summary>
        /// Window_Loaded assigns most of the fields from here down back to their initializer
        /// values, so a changed initializer must also be changed there or the change is lost on
        /// load.
        /// </summary>
        private int Bet_Button_no = 0;
        private int Bhav = 0;
        private int winning_Number;
        private int winning_Number2;
        /// <summary>
        /// counter_logo, payment_num, the stop angles and the round counts are not reset in
        /// Window_Loaded and keep their initializer values.
        /// </summary>
        private int counter_logo = 0;
        private int payment_num = 0;
        private int stop_angle = 0;
        private int stop_angle1 = 0;
        private int winning_point = 0, dup_win_num = 0, counter_dup_logo = 0, dup_fev_bonus = 0, counter_pay_no = 0;
        private int no_of_round = 6, no_of_round1 = 6;
        private int min_bet = 1;
        private const int MAX_BET = 1000;
        private const int AUTO_TAKE_LIMIT = 100000;
        private const int AUTO_START_LIMIT = 8000;
        /// <summary>
        /// Window_Loaded writes this same value again, so the two must change together.
        /// </summary>
        private double min_balance_allowed = 0.999999;
        private int min_balance_allowedEx = 0;
        private int sum_of_bet_value = 0;
        private int WhichGameData = 0;
        private int star_glow = 0, dup_pass_counter = 0, logo_blink = 0, mygame = 0, spmem_amt = 0;
        private int pmemhgcnt = 0, db_delay = 0;
        private int ccs_id = 101;
        private long spzm_gamecnt = 0;

        /// <summary>
        /// mem_id, masamtsgw and session_id are not part of the reset in Window_Loaded.
        /// </summary>
        private string mem_id = "";
        private string mem_type = "N";
        private string dmemtype = "N";
        private string mem_game_type = "A";
        private int masamtsgw = 0;

        private string sgwdata_str = "";
        private int game_cat = 0;
        private int winning_point_xml = 0;
        private int stamp_id = 0;
        private int star_glow_xml = 0;
        private int dup_spamt = 0;
        private int session_id = 0;

        private string ppstr = "PASSPHRASE_PLACEHOLDER";

        private TextBlock[] txt_bet = new TextBlock[8];

        //----------For Sound-------
        SoundPlayer media = new SoundPlayer();
        /// <summary>
        /// Each player gets its wave file path in funLoadImages, and Window_Loaded stops all of
        /// them after that.
        /// </summary>
        SoundPlayer media_bet = new SoundPlayer();
        SoundPlayer media_loading = new SoundPlayer();
        SoundPlayer media_win = new SoundPlayer();
        SoundPlayer media_take_complete = new SoundPlayer();
        SoundPlayer media_looser = new SoundPlayer();
        SoundPlayer media_take = new SoundPlayer();
        SoundPlayer media_exit = new SoundPlayer();//Exit_clickit_sound
        SoundPlayer media_belly = new SoundPlayer();

        /// <summary>
        /// Created as a field initializer, so it exists before the constructor body and
        /// InitializeComponent run.
        /// </summary>
        GoldenWheelDll dll_obj = new GoldenWheelDll();

        string sgwtake_str = "";
        private int dupbonus_winpoint = 0;
        /// <summary>
        /// DispatcherTimers raise Tick on the UI thread, so their handlers can change controls
        /// directly without Dispatcher.Invoke.
        /// </summary>
        DispatcherTimer Timer_Logo_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Payment_Glow = new DispatcherTimer();
        TimeSpan t = new System.TimeSpan();
        DispatcherTimer Timer_Start_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Select_Glow = new DispatcherTimer();
        DispatcherTimer Timer_MainGame_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Take_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Odd_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Even_Glow = new DispatcherTimer();
        DispatcherTimer Timer_GameOver_Glow = new DispatcherTimer();
        DispatcherTimer Timer_DupGame_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Take = new DispatcherTimer();
        DispatcherTimer Timer_Bet = new DispatcherTimer();
        DispatcherTimer Timer_Wincombi_Glow = new DispatcherTimer();
        DispatcherTimer Timer_Star_Glow = new DispatcherTimer();
        DispatcherTimer Timer_FevBonus = new DispatcherTimer();

        /// <summary>
        /// Window_Loaded resets all of these except already_start, firstGameCompleted and
        /// KeyEnableFlag.
        /// </summary>
        bool betflag = false, already_start = false, startflag = false,firstGameCompleted=false,takeflag=false, oddflag=false, evenflag=false, Dup_FevBonusflag=false,KeyEnableFlag=false,paynewflag=false,EndOffWheel=false;
        bool firsttime_bet = true;
        /// <summary>
        /// Both eight-entry arrays are cleared to false by the loop in Window_Loaded.
        /// </summary>
        bool[] WincombiglowFlag = new bool[8];
        bool[] BetButtonglowFlag = new bool[8];
        bool StartglowFlag=false, SelectglowFlag=false, MaingameglowFlag=false, TakeglowFlag=false, GameoverFlag=false,DupgameFlag=false,OddglowFlag=false,EvenglowFlag=false,StarglowFlag=false;
        bool chktaketransfer = false;
        bool flagLastStatus = false;
        /// <summary>
        /// The Tick handler is attached in the constructor, which runs once per instance, so it
        /// can't be added twice the way a handler attached in a reloadable event could.
        /// </summary>
        public GoldenWheelWindow()
        {
            InitializeComponent();
            Timer_Select_Glow.Tick += new EventHandler(Timer_Select_Glow_Tick);
        }

        /// <summary>
        /// Elements of these arrays start null and must be assigned before they are used.
        /// </summary>
        Storyboard[] sb = new Storyboard[17];
        TextBlock[] txt_bally = new TextBlock[17];
        /// <summary>
        /// Sized to the twelve p_type images set in funLoadImages.
        /// </summary>
        Image[] payment_type = new Image[12];
        Image[] bet_buttonimg = new Image[8];
        Image[] bet_sel = new Image[8];
        /// <summary>
        /// Sized to star1 through star7.
        /// </summary>
        Image[] star = new Image[7];
        Image[] imgTitle = new Image[15];//Title Names
        /// <summary>
        /// Sized to TitleImage1 through TitleImage40, the forty images loaded in funLoadImages.
        /// </summary>
        Image[] imgCoinTitle = new Image[40];

        /// <summary>
        /// Looked up by resource key in Window_Loaded; sbTitle is started there and sbCoinTitle is
        /// only fetched.
        /// </summary>
        Storyboard sbTitle;
        Storyboard sbCoinTitle;
        /// <summary>
        /// Builds the starting screen in three steps: balance, then assets, then state reset and
        /// timers. val_score is left out of the reset list, so the balance just read is kept.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The service client is created here and released in the finally block, whether or
            // not GetAmount succeeds. A faulted channel can't be closed, so it is aborted instead.
            WpfApplication1.ServiceReference1.Service1Client obj_temp;
            obj_temp = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {
                // The credit comes back as text for the current ClassSession.Designation. Any
                // exception is shown to the player, and then val_score keeps its previous value,
                // which is 0 on a first load.
                string str = obj_temp.GetAmount(ClassSession.Designation);
                if (str != string.Empty)
                {
                    // Parsed with the current culture, so "1250.5" gives 1250.5 only where the dot
                    // is the decimal separator. Text that doesn't parse throws FormatException,
                    // which the catch below reports.
                    val_score = Convert.ToDouble(str);
                }
            }
            catch (Exception ex)
            {
                // The message box is owned by this window. After it is closed, loading carries on
                // with the old balance.
                MessageBox.Show(this, "The balance could not be read: " + ex.Message);
            }
            finally
            {
                if (obj_temp.State == CommunicationState.Faulted)
                    obj_temp.Abort();
                else
                    obj_temp.Close();
            }
            // On failure funLoadImages has already called Close, so returning here only stops the
            // rest of the setup from running on a closing window.
            if (!funLoadImages())
                return;
            media.Stop();
            media_bet.Stop();
            media_loading.Stop();
            media_win.Stop();
            media_take_complete.Stop();
            media_looser.Stop();
            media_take.Stop();
            media_exit.Stop();
            media_belly.Stop();

            // With a 200 ms interval, a blinking image is shown for one tick and hidden for the
            // next, a full cycle of 400 ms, or 2.5 blinks a second. Setting Interval does not
            // start a timer.
            Timer_Logo_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Payment_Glow.Interval = TimeSpan.FromMilliseconds(50);
            Timer_Start_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Select_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Odd_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Even_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Take_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_MainGame_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_DupGame_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_GameOver_Glow.Interval = TimeSpan.FromMilliseconds(200);
            // Timer_Take and Timer_Bet tick twice as often as the glow timers, and
            // Timer_Payment_Glow four times as often.
            Timer_Take.Interval = TimeSpan.FromMilliseconds(100);
            Timer_Bet.Interval = TimeSpan.FromMilliseconds(100);
            Timer_Wincombi_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_Star_Glow.Interval = TimeSpan.FromMilliseconds(200);
            Timer_FevBonus.Interval = TimeSpan.FromMilliseconds(200);

            // Puts the round state back to its initializer values so a fresh screen starts from a
            // known state.
            Bet_Button_no = 0;
            Bhav = 0;

            winning_point = 0;
            sum_of_bet_value = 0;
            min_balance_allowed = 0.999999;
            min_balance_allowedEx = 0;
            WhichGameData = 0;
            star_glow = 0;
            dup_pass_counter = 0;
            logo_blink = 0;
            mygame = 0;
            spmem_amt = 0;
            pmemhgcnt = 0;
            db_delay = 0;
            spzm_gamecnt = 0;
            dup_spamt = 0;
            dmemtype = "N";
            mem_type = "N";
            mem_game_type = "A";
            game_cat = 0;
            winning_point_xml = 0;
            stamp_id = 0;
            ccs_id = 101;
            star_glow_xml = 0;
            sgwdata_str = "";
            dupbonus_winpoint = 0;
            EndOffWheel = false;
            betflag = false;
            startflag = false;
            takeflag = false;
            oddflag = false;
            evenflag = false;
            StartglowFlag = false;
            SelectglowFlag = false;
            MaingameglowFlag = false;
            TakeglowFlag = false;
            GameoverFlag = false;
            DupgameFlag = false;
            OddglowFlag = false;
            EvenglowFlag=false;
            Dup_FevBonusflag = false;
            StarglowFlag = false;
            paynewflag = false;
            firsttime_bet = true;
            chktaketransfer = false;
            // Replacing the list does not abort any thread it held.
            threadsToKill = new List<Thread>();
            // The bound of 8 matches the length of both flag arrays.
            for (int i = 0; i < 8; i++)
            {
                WincombiglowFlag[i] = false;
                BetButtonglowFlag[i] = false;
            }

            // Two decimals: 1250.5 shows as "1250.50" and 0 as "0.00".
            text_score.Text = string.Format("{0:f2}",val_score);
            txt_message.Text = "PLEASE SELECT 1 TO 8 FOR BETTING";
            // FindResource throws ResourceReferenceKeyNotFoundException if the key is not among
            // the window's or application's resources.
            sbTitle = (Storyboard)FindResource("Title");
            sbTitle.Begin();
            sbCoinTitle = (Storyboard)FindResource("CoinTitle");
            flagLastStatus = false;
            // Started last, with SelectglowFlag already false, so the first tick sets it to true
            // and shows the select image. Until that tick, the image keeps the visibility set in
            // XAML.
            Timer_Select_Glow.Start();
        }

        /// <summary>
        /// Loads every sound and picture from fixed absolute paths under
        /// C:/EvlavoClient/SGWImages. It returns true only when all of them load. On the first
        /// failure it closes the window and returns false.
        /// </summary>
        private bool funLoadImages()
        {
            // One try covers every assignment, so the first failure skips all the ones after it.
            try
            {
                // Setting SoundLocation only records the path. SoundPlayer reads the file when it
                // is loaded or played.
                media.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/wheel.wav";
                media_bet.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/bet.wav";
                media_loading.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/loading.wav";
                media_win.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/win.wav";
                media_take_complete.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/5.wav";
                media_looser.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/looser.wav";
                media_take.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/takenew.wav";
                media_exit.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/exit.wav";
                media_belly.SoundLocation = "C:/EvlavoClient/SGWImages/Sounds/Bally.wav";
                // A string like "C:/..." parses as an absolute file URI, so these paths do not
                // depend on the working directory.
                background.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/bg.png"));
                bellybg.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/BallyBg.jpg"));
                imgDupLogo.ImageSource = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/ballylogo.png"));
                star1.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
                star2.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
                star3.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
                star4.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
                star5.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
                star6.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
                star7.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/star.png"));
                takebutton.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/take_glow.jpg"));
                gameover.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/gameover_glow.jpg"));
                dupgame.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/dupgame_glow.jpg"));
                startbutton.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/start_glow.jpg"));
                selectgame.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/select_glow.jpg"));
                maingame.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/maingame_glow.jpg"));
                btn_odd.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/odd_glow.jpg"));
                btn_even.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/even_glow.jpg"));
                btn_exit.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/exit_glow.jpg"));
                Bet1SelectedImage.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/1_selected.jpg"));
                Bet2SelectedImage.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/2_selected.jpg"));
                Bet3SelectedImage.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/3_selected.jpg"));
                Bet4SelectedImage.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/4_selected.jpg"));
                Bet5SelectedImage.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/5_selected.jpg"));
                Bet6SelectedImage.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/6_selected.jpg"));
                Bet7SelectedImage.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/7_selected.jpg"));
                Bet8SelectedImage.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/8_selected.jpg"));
                Bet1Button.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/1_glow.jpg"));
                Bet2Button.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/2_glow.jpg"));
                Bet3Button.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/3_glow.jpg"));
                Bet4Button.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/4_glow.jpg"));
                Bet5Button.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/5_glow.jpg"));
                Bet6Button.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/6_glow.jpg"));
                Bet7Button.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/7_glow.jpg"));
                Bet8Button.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/8_glow.jpg"));
                // Twelve images for the twelve p_type controls, in this fixed order. 200.png,
                // 100.png and 50.png are each used twice.
                p_type1.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/15.png"));
                p_type2.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/20.png"));
                p_type3.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/10.png"));
                p_type4.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/30.png"));
                p_type5.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/200.png"));
                p_type6.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/100.png"));
                p_type7.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/50.png"));
                p_type8.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/1000.png"));
                p_type9.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/200.png"));
                p_type10.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/25.png"));
                p_type11.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/100.png"));
                p_type12.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/50.png"));

                Wheel1.ImageSource = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Wheel1.jpg"));
                Wheel2.ImageSource = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Wheel2.jpg"));
                logo.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/wheellogo.png"));
                Title1.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title1.jpg"));
                Title2.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title2.jpg"));
                Title3.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title3.jpg"));
                Title4.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title4.jpg"));
                Title5.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title5.jpg"));
                Title6.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title6.jpg"));
                Title7.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title7.jpg"));
                Title8.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title8.jpg"));
                Title9.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title9.jpg"));
                Title10.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title10.jpg"));
                Title11.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title11.jpg"));
                Title12.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title12.jpg"));
                Title13.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title13.jpg"));
                Title14.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title14.jpg"));
                Title15.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/Title15.jpg"));

                TitleImage1.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/1Title.jpg"));

                TitleImage2.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/2Title.jpg"));

                TitleImage3.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/3Title.jpg"));
                TitleImage4.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/4Title.jpg"));
                TitleImage5.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/5Title.jpg"));
                TitleImage6.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/6Title.jpg"));
                TitleImage7.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/7Title.jpg"));
                TitleImage8.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/8Title.jpg"));
                TitleImage9.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/9Title.jpg"));
                TitleImage10.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/10Title.jpg"));
                TitleImage11.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/11Title.jpg"));
                TitleImage12.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/12Title.jpg"));
                TitleImage13.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/13Title.jpg"));
                TitleImage14.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/14Title.jpg"));
                TitleImage15.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/15Title.jpg"));
                TitleImage16.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/16Title.jpg"));
                TitleImage17.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/17Title.jpg"));
                TitleImage18.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/18Title.jpg"));
                TitleImage19.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/19Title.jpg"));
                TitleImage20.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/20Title.jpg"));
                TitleImage21.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/21Title.jpg"));
                TitleImage22.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/22Title.jpg"));
                TitleImage23.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/23Title.jpg"));
                TitleImage24.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/24Title.jpg"));
                TitleImage25.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/25Title.jpg"));
                TitleImage26.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/26Title.jpg"));
                TitleImage27.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/27Title.jpg"));
                TitleImage28.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/28Title.jpg"));
                TitleImage29.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/29Title.jpg"));
                TitleImage30.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/30Title.jpg"));
                TitleImage31.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/31Title.jpg"));
                TitleImage32.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/32Title.jpg"));
                TitleImage33.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/33Title.jpg"));
                TitleImage34.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/34Title.jpg"));
                TitleImage35.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/35Title.jpg"));
                TitleImage36.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/36Title.jpg"));
                TitleImage37.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/37Title.jpg"));
                TitleImage38.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/38Title.jpg"));
                TitleImage39.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/39Title.jpg"));
                TitleImage40.Source = new BitmapImage(new Uri("C:/EvlavoClient/SGWImages/40Title.jpg"));
            }
            catch (Exception)
            {
                // The exception detail is dropped and nothing is shown to the player.
                // Window_Loaded checks the false result and stops.
                Close();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keyboard.Modifiers must equal Alt exactly, so a combination such as Ctrl+Alt does not
        /// match the first test. While Alt is held, WPF reports the pressed key as Key.System and
        /// puts the real key in SystemKey, which is why F4 is checked through e.SystemKey.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Disable ALT key
            if (Keyboard.Modifiers == ModifierKeys.Alt)
                e.Handled = true;
            // Disable ALT+F4
            if (Keyboard.Modifiers == ModifierKeys.Alt && e.SystemKey == Key.F4)
            {
                e.Handled = true;
            }
            else
            {
                // This is reached only when the keystroke is not Alt+F4.
                if (e.Key == Key.Escape)
                    UpdateCloseButton();
            }
        }

        /// <summary>
        /// Escape and the exit image both close through this one method, so a change here applies
        /// to both.
        /// </summary>
        private void UpdateCloseButton()
        {
            Close();
        }

        #region TIMEREVENTS

        /// <summary>
        /// Blinks the select image while the player is asked to pick a number: each tick flips
        /// SelectglowFlag, and the image shows only while it is set.
        /// </summary>
        private void Timer_Select_Glow_Tick(object sender, EventArgs e)
        {
            SelectglowFlag = !SelectglowFlag;
            selectgame.Visibility = SelectglowFlag ? Visibility.Visible : Visibility.Hidden;
        }

        #endregion

        #region CLICKEVENTS

        /// <summary>
        /// Clicking the exit image closes the window the same way Escape does.
        /// </summary>
        private void btn_exit_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            UpdateCloseButton();
        }

        #endregion

    }
}
