/*
 * Main window of a desktop stock-trading app, covering start-up, shutdown, the Setup and Global
 * settings, the Account tab and the local folder layout. The constructor loads the database, the
 * six buy and six sell rule groups (A to F), the folder tree and the saved API keys. Form1_Shown
 * then runs a splash sequence that loads global settings, account data and symbol lists, selects
 * the start tab and finally enables the one-second timer. buttonAccountRefresh_Click pulls
 * balances, holdings, orders and history from the Ally API as XML and fills four grids, and
 * double-clicking any of these grids writes it to a CSV in the Reports folder and opens it. Global
 * settings flow both ways between form controls and globalLogic, and the
 * ignoreEventGlobalValueChanged flag stops the two directions from feeding each other.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Threading;
using Microsoft.Win32;
using System.Management;
using System.Diagnostics;
using System.Media;

namespace Cyvanor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts true so that change events raised while the designer builds the controls do not
        /// write half-set values into globalLogic; SetGlobalLogic clears it once every field has
        /// been loaded.
        /// </summary>
        bool ignoreEventGlobalValueChanged = true;
        bool ignoreEventBuyValueChanged = true;
        bool ignoreEventSellValueChanged = true;

        /// <summary>
        /// fingpr1 joins the CPU, disk and network adapter ids read in Form1_Shown, and fingpr2 is
        /// a SHA-256 hash of a fixed prefix plus fingpr1; regaccess holds the value read back from
        /// the current user's registry key.
        /// </summary>
        string fingpr1 = "";
        string fingpr2 = "";
        string regaccess = "";

        /// <summary>
        /// Internal flag that starts true; nothing in this file changes it.
        /// </summary>
        internal bool ActivatedApp = true;

        public Utils U = new Utils();
        /// <summary>
        /// Six rule groups per side, indexed 0 to 5 and tagged with the letters A to F in the
        /// constructor.
        /// </summary>
        public BuyLogic[] buyLogic = new BuyLogic[6];
        public SellLogic[] sellLogic = new SellLogic[6];
        private CpuStat cpustat = new CpuStat();
        private BuyLogic BL = new BuyLogic();
        private char BuyGroupChar = 'A';
        private SellLogic SL = new SellLogic();
        private char SellGroupChar = 'A';
        public AllyApi allyApi;
        public AccountData acctData;
        public GlobalLogic globalLogic;
        public TiingoApi tiingoApi;
        public BackTestDlg BTWin;
        /// <summary>
        /// TradeEngineRun blocks closing the window while true; it starts false in the constructor
        /// and the Trade Engine button is painted dark red to match.
        /// </summary>
        bool TradeEngineRun;
        bool ScreenerRun;
        /// <summary>
        /// SpeedTick mirrors globalLogic.Speed and is refreshed each time the global settings are
        /// saved.
        /// </summary>
        int SpeedTick;
        int TradeEngineOffSeconds;
        /// <summary>
        /// Tick counters for the 15 second and 60 second periods, both seeded in the constructor.
        /// </summary>
        int ticks15s;
        int ticks60s;
        /// <summary>
        /// Incremented by every Activity call, so the status label shows how many updates have been
        /// posted so far.
        /// </summary>
        int countActivity;
        string RecentRepotFqfn;

        public Form1()
        {
            // These two are set before InitializeComponent so they hold their values before any
            // control or handler exists.
            TradeEngineRun = false;
            TradeEngineOffSeconds = 60;
            InitializeComponent();
            // The status label is highlighted as live for the whole constructor and reset by
            // PanelRealTimeOFF at its end.
            LogEvent("Starting Brirodor...");
            PanelRealTimeON();
            acctData = new AccountData(this);
            // Start-up halts with exit code 1 unless this database check returns exactly 1234;
            // nothing later in the constructor runs against a database that failed it.
            if (acctData.SQVV1234() != 1234)
            {
                MessageBox.Show("Database error - file locked! - Try rebooting or reinstalling Brirodor", "Brirodor");
                Environment.Exit(1);
            }
            menuStrip1.Renderer = new MyMenuRenderer();
            globalLogic = new GlobalLogic(this);
            allyApi = new AllyApi(this);
            // Each group's letter comes from its index: x = 0 gives (char)65 = 'A', and x = 5
            // gives 'F'. LoadFile followed straight by SaveFile leaves a rule file on disk for
            // every group, including groups that had none before.
            for (int x = 0; x < buyLogic.Length; x++)
            {
                buyLogic[x] = new BuyLogic();
                buyLogic[x].BuyGroupChar = (char)(x + 65);//starting at A=65
                buyLogic[x].LoadFile();
                buyLogic[x].SaveFile();//creates files
            }
            LogEvent("Init Buy logic");
            for (int x = 0; x < sellLogic.Length; x++)
            {
                sellLogic[x] = new SellLogic();
                sellLogic[x].SellGroupChar = (char)(x + 65);//starting at A=65
                sellLogic[x].LoadFile();
                sellLogic[x].SaveFile();//creates files
            }
            LogEvent("Init Sell logic");
            // Every folder the app writes to is created up front, so the CSV exports and logs
            // later can open files without checking first. CreateDirectory also builds missing
            // parents, which is how the Data folder comes into being under Historic and Screener.
            string PathReportFolder = PathReports();
            if (!Directory.Exists(PathReportFolder))
            {
                Directory.CreateDirectory(PathReportFolder);
            }
            string PathLogFolder = PathLogs();
            if (!Directory.Exists(PathLogFolder))
            {
                Directory.CreateDirectory(PathLogFolder);
            }
            string PathHistoricFolder = PathHistoric();
            if (!Directory.Exists(PathHistoricFolder))
            {
                Directory.CreateDirectory(PathHistoricFolder);
            }
            string PathScreenerFolder = PathScreener();
            if (!Directory.Exists(PathScreenerFolder))
            {
                Directory.CreateDirectory(PathScreenerFolder);
            }
            LogEvent("Init Data");
            ticks15s = 15;
            ticks60s = 60;
            tiingoApi = new TiingoApi(this);
            // The saved Ally credentials are loaded and copied into the Setup tab text boxes so
            // the user sees the stored values.
            allyApi.Load();
            LogEvent("Start Ally Api");
            textBoxAllyConsumerKey.Text = allyApi.getCK();
            textBoxAllyConsumerSecret.Text = allyApi.getCS();
            textBoxAllyOAuthToken.Text = allyApi.getAT();
            textBoxAllyOAuthSecret.Text = allyApi.getAS();
            textBoxAllyAccountNumber.Text = allyApi.getAcct();
            tiingoApi.Load();
            textBoxTiingoKey.Text = tiingoApi.getToken();
            buttonTradeEngine.BackColor = Color.DarkRed;
            // The 12-month grid and the breakeven, compound and yearly-gain views are filled from
            // local data here, before any call to the broker.
            acctData.Populate12month(dataGridView12Month);
            populateBreakeven();
            populateCompound();
            populateYearsGain();
            LogEvent("Start Tiingo Api");
            acctData.UpdateGridTransDB();
            PanelRealTimeOFF();
        }

        /// <summary> Event Handler startup page load or first shown</summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            // The main window is dimmed and its opacity is raised step by step while the splash
            // stays focused in front; each sp.Focus call brings the splash back after the main
            // form repaints.
            Splash sp = new Splash(this);
            sp.Show();
            this.Opacity = 0.3;
            Progress(1, 100);
            // Loading then saving at once writes the global settings file out even on a first run,
            // and SetGlobalLogic then copies the values into the Global tab controls.
            globalLogic.LoadFile();
            globalLogic.SaveFile();
            SpeedTick = globalLogic.Speed;
            SetGlobalLogic();
            LogEvent("Init Global logic");
            labelProspectSearchInfo.Text = "";
            SetOptionSoundsOnOff();
            SetOptionTooltipsOnOff();
            LogEvent("Init Market clock");
            MarketClock();
            Progress(10, 100);
            this.Opacity = 0.4;

            tabControlMain.SelectedIndex = 0;
            sp.Focus();

            // The saved balance and reference date are loaded before the live refresh, so the
            // Account tab has values even when the broker call fails.
            acctData.LoadBalance();
            loadReferenceDate();
            LogEvent("Init Accounts");

            // The refresh handler is called directly with null arguments; it does not read sender
            // or e.
            buttonAccountRefresh_Click(null, null);
            Progress(50, 100);

            sp.Focus();
            this.Opacity = 0.6;
            sp.Focus();

            // Switching to the catalog tab before loading lets its grid lay out while the catalog
            // and the prospects list are read in.
            tabControlMain.SelectedIndex = 1;
            this.Update();
            dataGridViewSymbolCatalog.Rows.Clear();

            LogEvent("Init Master Symbol Catalog");
            this.Opacity = 0.7;
            sp.Focus();
            LoadMasterSymbolCatalog();
            Progress(20, 100);
            LoadProspectsList();
            Progress(40, 100);
            this.Opacity = 0.8;
            sp.Focus();

            Progress(60, 100);
            this.Update();
            sp.Focus();

            // The three hardware ids are joined with no separator and then hashed together with a
            // fixed prefix into fingpr2.
            fingpr1 = cpustat.GetCPUID() + cpustat.GetDiskID() + cpustat.GetMacAdr();
            Progress(70, 100);
            sp.Focus();

            Progress(90, 100);
            this.Opacity = 0.9;
            fingpr2 = cpustat.GetHashSha256("oiiraa" + fingpr1);
            // A value is written to the current user's registry key and then read back into
            // regaccess; a missing key on the reopen leaves regaccess empty.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\BrirodorEducation");
            rk.SetValue("access", "Setting#1");
            rk.Close();
            rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\BrirodorEducation");
            if (rk != null)
                regaccess = rk.GetValue("access").ToString();
            WebGet(@"|://usage.example/als?a=0&v=1.04");

            comboBoxBuyGroup.SelectedIndex = 0;
            comboBoxSellGroup.SelectedIndex = 0;
            tabControlMain.SelectedIndex = 1;
            Progress(100, 100);  // while we are still loading, turn on the right tab
            LogEvent("Brirodor Ready");
            sp.Focus();
            this.Opacity = 1.0;
            // The saved start tab is mapped before use: index 6 becomes 7, and anything below 0 or
            // above 7 falls back to tab 0, so a saved value of 9 opens the first tab.
            int pg = globalLogic.StartTab;
            if (pg == 6) pg = 7;
            if (pg < 0 || pg > 7) pg = 0;
            tabControlMain.SelectedIndex = pg;
            // The splash fades by 0.1 per step with 75 ms pauses on the UI thread, so the window
            // is unresponsive for about half a second before the splash closes.
            for (double d = 1.0; d > 0.4; d -= 0.1)
            {
                sp.Opacity = d;
                System.Threading.Thread.Sleep(75);
            }
            sp.Close();
            this.Update();
            // When Ally or Tiingo settings are missing the setup help is opened once the splash
            // has gone.
            if (AllyOrTiingoSetupWarning(true))
                DoHelp("setup");

            // The screener combo boxes get their default choices here, and the one-second timer is
            // only switched on after all loading is finished, so no tick runs against half-loaded
            // data.
            comboBoxScreen52wk.SelectedIndex = 0;
            comboBoxScreenDayMA.SelectedIndex = 0;
            comboBoxScreenBeta.SelectedIndex = 4;
            comboBoxScreenYield.SelectedIndex = 10;
            comboBoxScreenPE.SelectedIndex = 10;
            timer1S.Enabled = true;
            CheckForUpdate(true); // do online check for a newer version - fail silently when no version online or not online
        }

        /// <summary> When Trade Engine is off - then the realtime panel is not in use </summary>
        public void PanelRealTimeOFF()
        {
            // Turns the activity label back to dark green text on a clear background and posts an
            // empty message, which still advances the counter.
            toolStripStatusLabelActivity.ForeColor = Color.DarkGreen;
            toolStripStatusLabelActivity.BackColor = Color.Transparent;
            Activity("");
        }

        public void PanelRealTimeON()
        {
            // White on dark green is the live look, the reverse of PanelRealTimeOFF.
            toolStripStatusLabelActivity.ForeColor = Color.White;
            toolStripStatusLabelActivity.BackColor = Color.DarkGreen;
            Activity("Trade Engine: Live");
        }

        /// <summary> The bottom right status label on the right - to show activity on the lower right status bar. </summary> 
        public void Activity(string u)
        {
            // The counter is incremented before display, so the first call shows "1". Calling
            // Update repaints the status strip at once, which lets progress appear during long
            // work on the UI thread.
            countActivity++;
            toolStripStatusLabelActivity.Text = (countActivity).ToString() + "  " + u;
            statusStrip1.Update();
        }
        /// <summary> The bottom right status label on the right - to show symbol prices on the lower right status bar. </summary> 
        public void ActivitySymPrice(string s)
        {
            // Replaces the symbol-price label text and repaints the strip right away, without
            // touching the activity counter.
            toolStripStatusLabelSymPrice.Text = s;
            statusStrip1.Update();
        }

        /// <summary> Ask user to Yes/No and return Yes then true or No then false </summary>
        public bool ConfirmYN(string msg)
        {
            // The second button, No, is the default, so pressing Enter declines; closing the box
            // any way other than Yes returns false.
            bool response = false;
            string caption = "Brirodor -- Please Confirm";
            MessageBoxButtons mbb = MessageBoxButtons.YesNo;
            MessageBoxDefaultButton mbdb = MessageBoxDefaultButton.Button2;
            MessageBoxIcon mbi = MessageBoxIcon.Question;
            if (MessageBox.Show(msg, caption, mbb, mbi, mbdb) == DialogResult.Yes)
            {
                response = true;
            }
            return response;
        }

        /// <summary> Event handler for the form close user action </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled up front, so every early return keeps the window open; only a
            // confirmed exit reaches the last line, which allows the close.
            e.Cancel = true;
            if (TradeEngineRun)
            {
                MessageBox.Show("Please Stop the Trade Engine first then you can exit the Brirodor Application?", "Brirodor");
                return;
            }
            if (ConfirmYN("Do you want to Exit the Brirodor Application?"))
            {
                // On confirmed exit the screener flag is cleared and the prospects list and all
                // settings and rules are saved before the window fades out.
                ScreenerRun = false;
                SaveProspectsList();
                saveAllSettingsAndRules();
                WebGet(@"|://usage.example/als?a=x");
                // Fades the main window in 0.1 steps with 50 ms pauses, then shows the splash for
                // 150 ms before the form is allowed to close.
                for (double d = 1.0; d > 0.3; d -= 0.1)
                {
                    this.Opacity = d;
                    System.Threading.Thread.Sleep(50);
                }
                Splash sp = new Splash(this);
                sp.Show();
                sp.Update();
                this.Update();
                System.Threading.Thread.Sleep(150);
                sp.Close();
                e.Cancel = false;
            }
        }


        #region HELP TAB ------------------------

        /// <summary> Handle the clicking on the hyper-link for unsettled funds on the Setup - Help Tab. </summary>
        private void linkLabelGlobalUnsettledFunds_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the help page through ShellOpen, so it works on both Windows and other
            // platforms.
            ShellOpen("https://www.ally.com/do-it-right/investing/what-are-unsettled-funds/");
        }
        #endregion

        #region SETUP TAB ------------------------

        /// <summary> Setup/Ally/Save - updates the form fields with saved values (forces a trim), save with test. </summary>
        private void buttonAllySave_Click(object sender, EventArgs e)
        {
            // The keys are stored and read back and the text boxes refilled, so the fields show
            // the values as saved, trimmed. The second Set call hands those refreshed values to
            // the live API object before Test.
            allyApi.Set(textBoxAllyConsumerKey.Text, textBoxAllyConsumerSecret.Text, textBoxAllyOAuthToken.Text, textBoxAllyOAuthSecret.Text, textBoxAllyAccountNumber.Text);
            allyApi.Save();
            allyApi.Load();
            textBoxAllyConsumerKey.Text = allyApi.getCK();
            textBoxAllyConsumerSecret.Text = allyApi.getCS();
            textBoxAllyOAuthToken.Text = allyApi.getAT();
            textBoxAllyOAuthSecret.Text = allyApi.getAS();
            textBoxAllyAccountNumber.Text = allyApi.getAcct();
            textBoxAllyApiTest.Text = "testing, please wait";
            this.Update();
            //update the api
            allyApi.Set(textBoxAllyConsumerKey.Text, textBoxAllyConsumerSecret.Text, textBoxAllyOAuthToken.Text, textBoxAllyOAuthSecret.Text, textBoxAllyAccountNumber.Text);
            // Test runs on the UI thread, which is why the placeholder text is painted with
            // this.Update first; its result string is shown as it is.
            string srt = allyApi.Test();
            WebGet(@"|://usage.example/als?a=a");
            textBoxAllyApiTest.Text = srt;
            LogEvent("Setup/Ally/Save");
        }


        /// <summary> Handle the clicking on the hyper-link for tiingo Market on the Setup Tab. </summary>
        private void linkLabelTiingoPricing_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShellOpen("https://www.tiingo.com/account/billing/pricing");
        }

        /// <summary> Setup/Tiingo/Save - updates the form fields with saved values (forces a trim) out to file, save with test. </summary>
        private void buttonTiingoSave_Click(object sender, EventArgs e)
        {
            // The key is saved, reloaded and shown in its saved, trimmed form, and the test then
            // runs on a separate TiingoApi built from that key.
            tiingoApi.Set(textBoxTiingoKey.Text);
            tiingoApi.Save();
            tiingoApi.Load();
            textBoxTiingoKey.Text = tiingoApi.getToken();
            WebGet(@"|://usage.example/als?a=t");
            textBoxTiingoApiTest.Text = "testing, please wait";
            this.Update();
            //update the api
            TiingoApi testApi = new TiingoApi(this);
            testApi.Set(textBoxTiingoKey.Text);
            textBoxTiingoApiTest.Text = testApi.Test();
            LogEvent("Setup/Tiingo/Save");
        }

        #endregion


        #region ACCOUNT TAB-----------------------

        /// <summary> Event handler for the Global tab - changes of anything on this tab will trigger this event </summary>
        private void GlobalValueChanged(object sender, EventArgs e)
        {
            // Runs for every change on the Global tab and writes the whole tab into globalLogic
            // and to file at once, except while SetGlobalLogic is filling the controls.
            if (ignoreEventGlobalValueChanged == false)
            {
                globalLogic.Speed = trackBarGlobalSpeed.Value;
                globalLogic.HoldOffDays = (int)numericUpDownGlobalBuyHoldOff.Value;
                globalLogic.MaxPositions = (int)numericUpDownGlobalMaxPositions.Value;
                globalLogic.MaxDaySpend = (int)numericUpDownGloablMaxDaySpend.Value;
                globalLogic.MaxPositionSpend = (int)numericUpDownGloabMaxPositionSpend.Value;
                // Order types are stored one lower than the combo index: index 0 is saved as -1
                // and index 2 as 1. SetGlobalLogic adds the 1 back, so the two must change
                // together.
                globalLogic.BuyOrderType = comboBoxGlobalBuyLimitOrders.SelectedIndex - 1;
                globalLogic.SellOrderType = comboBoxGlobalSellLimitOrders.SelectedIndex - 1;
                // we don't do wash-sales
                globalLogic.StartTab = comboBoxGlobalStartTab.SelectedIndex;
                globalLogic.SaveFile();
                // Keeps the speed the timer logic reads in step with the slider.
                SpeedTick = globalLogic.Speed;
            }
        }

        /// <summary> Handle the clicking on the hyper-link for wash-sales rules on the Global Tab. </summary>
        private void linkLabelGlobalWashSale_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike the other links this goes through OpenWebPageOn rather than ShellOpen.
            OpenWebPageOn("https://google.com/search?q=wash-sale+rules");
        }

        /// <summary> path to home folder. </summary>
        public static string PathHome()
        {
            // Every path helper builds on the user's Documents folder; each result ends in a
            // backslash so file names can be appended straight on.
            var specialFolder = Environment.SpecialFolder.Personal;
            var myDocuments = Environment.GetFolderPath(specialFolder);
            return myDocuments + @"\Brirodor-App\";
        }

        /// <summary> path to report folder. </summary>
        public static string PathReports()
        {
            // Subfolder for the CSV exports written by the grid double-click handlers.
            var specialFolder = Environment.SpecialFolder.Personal;
            var myDocuments = Environment.GetFolderPath(specialFolder);
            return myDocuments + @"\Brirodor-App\Reports\";
        }

        /// <summary> path to log folder. </summary>
        public static string PathLogs()
        {
            var specialFolder = Environment.SpecialFolder.Personal;
            var myDocuments = Environment.GetFolderPath(specialFolder);
            return myDocuments + @"\Brirodor-App\Logs\";
        }

        /// <summary> path to data folder. </summary>
        public static string PathData()
        {
            // PathHistoric and PathScreener below both sit inside this Data folder.
            var specialFolder = Environment.SpecialFolder.Personal;
            var myDocuments = Environment.GetFolderPath(specialFolder);
            return myDocuments + @"\Brirodor-App\Data\";
        }

        /// <summary> path to data folder for Historic used by deep learning. </summary>
        public static string PathHistoric()
        {
            var specialFolder = Environment.SpecialFolder.Personal;
            var myDocuments = Environment.GetFolderPath(specialFolder);
            return myDocuments + @"\Brirodor-App\Data\Historic\";
        }

        /// <summary> path to data folder for Screener yyyymmdd.cvs by market day. </summary>
        public static string PathScreener()
        {
            var specialFolder = Environment.SpecialFolder.Personal;
            var myDocuments = Environment.GetFolderPath(specialFolder);
            return myDocuments + @"\Brirodor-App\Data\Screener\";
        }

        /// <summary> path to exe program folder. </summary>
        public static string PathExe()
        {
            // A root-relative path with no drive letter, so Windows resolves it on the current
            // drive.
            return @"\Program Files\Brirodor\";
        }

        /// <summary> Hands a file, folder or web address to the desktop, which opens it in its program. </summary>
        public static void ShellOpen(string target)
        {
            // On Windows the target goes straight to Process.Start; on any other platform it is
            // passed quoted to xdg-open with backslashes turned into forward slashes.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Process.Start(target);
            }
            else
            {
                // Mono's shell-execute never reaches the desktop's opener, and another program
                // doesn't read backslash paths.
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + target.Replace('\\', '/') + "\"") { UseShellExecute = false });
            }
        }

        /// <summary> Event changed to detect when this control is clicked. </summary> 
        private void labelAccountReferenceBalance_Click(object sender, EventArgs e)
        {
        }

        /// <summary> Function to set all the input fields on the Global form with values that are read back from the stored global logic file. </summary>
        private void SetGlobalLogic()
        {
            // The flag is cleared only after every control is set, so none of the intermediate
            // change events save a mix of old and new values.
            ignoreEventGlobalValueChanged = true; // we are just setting the form fields, so we must ignore the "on changed" events that populate...
            trackBarGlobalSpeed.Value = globalLogic.Speed;
            numericUpDownGloablMaxDaySpend.Value = globalLogic.MaxDaySpend;
            numericUpDownGloabMaxPositionSpend.Value = globalLogic.MaxPositionSpend;
            numericUpDownGlobalMaxPositions.Value = globalLogic.MaxPositions;
            numericUpDownGlobalBuyHoldOff.Value = globalLogic.HoldOffDays;
            // Adds back the 1 that GlobalValueChanged subtracts, so a stored -1 selects the first
            // entry.
            comboBoxGlobalBuyLimitOrders.SelectedIndex = globalLogic.BuyOrderType + 1;
            comboBoxGlobalSellLimitOrders.SelectedIndex = globalLogic.SellOrderType + 1;
            comboBoxGlobalStartTab.SelectedIndex = globalLogic.StartTab;
            ignoreEventGlobalValueChanged = false;
            // This direct call saves the loaded values straight back to file and refreshes
            // SpeedTick.
            GlobalValueChanged(null, null); // set everything on the screen that may use this data

        }

        /// <summary> function to set the Reference date from the file that the rest of Brirodor has already been using. </summary>
        private void loadReferenceDate()
        {
            try
            {
                // The stored value is read as a tick count. A count outside the DateTime range, or
                // a date outside the picker's allowed range, throws, and the user is asked to set
                // the date by hand.
                dateTimePickerAccountRefDate.Value = new DateTime(acctData.LoadDate());
            }
            catch (Exception)
            {
                MessageBox.Show("Please set Reference Date on Account Tab","Brirodor - Range Error");
            }
        }


        /// <summary> Event handler populate each of the module DataGridView's. This action will read from the Ally API. </summary>
        private void buttonAccountRefresh_Click(object sender, EventArgs e)
        {
            // Repaints before the slow broker calls; missing Ally or Tiingo settings stop the
            // refresh before any request is made.
            this.Update();
            if (AllyOrTiingoSetupWarning(false)) return; //found a missing value - will notify user and send back to Setup Tab
                #region AccountInfo1
            // Each of the four sections has its own try block, so a bad or missing XML node in one
            // is logged and the others still run. A grid is cleared only when its reply reports
            // Success, so a failed call leaves the earlier rows in place.
            string accountBalance = allyApi.xmlAccountBalances(); //get xml result from Ally api public call: AccountBalance

            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(accountBalance);
                XmlElement xmlroot = xmldoc.DocumentElement;
                // A reply with no error element throws here and is logged through the catch below.
                if (xmlroot["error"].InnerText == "Success")
                {
                    string accnum = xmlroot["accountbalance"]["account"].InnerText;
                    labelAccountAllyAcctNum.Text = "Ally Invest Account #" + accnum;
                    dataGridViewAccount.RowCount = 1;
                    string value = xmlroot["accountbalance"]["accountvalue"].InnerText;
                    dataGridViewAccount[0, 0].Value = U.Dollar(value);
                    // Total balance and cash buying power are stored as numbers in acctData for
                    // other code, while the grid shows them formatted as dollars.
                    acctData.TotalBalance = U.StringToDouble(value);

                    string security = xmlroot["accountbalance"]["securities"]["total"].InnerText;
                    dataGridViewAccount[1, 0].Value = U.Dollar(security);

                    string cash = xmlroot["accountbalance"]["buyingpower"]["cashavailableforwithdrawal"].InnerText;
                    acctData.CashPurchasingPower = U.StringToDouble(cash);
                    string cashDollar = U.Dollar(cash);
                    dataGridViewAccount[2, 0].Value = cashDollar;
                    labelGlobalCashAvailable.Text = "Cash available = " + cashDollar;

                    string unsettled = xmlroot["accountbalance"]["money"]["unsettledfunds"].InnerText;
                    dataGridViewAccount[3, 0].Value = U.Dollar(unsettled);
                }
            }
            catch (Exception ex)
            { LogEx(ex); }

            #endregion

            // The account grid is fitted to its contents: height is the header plus one row, and
            // width is the sum of the column widths plus 4 pixels for the row-selector bar.
            if (dataGridViewAccount.RowCount > 0)
            {
                dataGridViewAccount.Height = dataGridViewAccount.ColumnHeadersHeight + dataGridViewAccount.Rows[0].Height;
                int tw = 0;
                for (int z = 0; z < dataGridViewAccount.Columns.Count; z++) tw += dataGridViewAccount.Columns[z].Width;
                dataGridViewAccount.Width = tw + 4;//to include the left side selection bar
            }



            #region AccountHoldings2
            try
            {
                // Positions is reset before the call, so it reads 0 whenever the holdings request
                // or its parsing fails.
                acctData.Positions = 0;
                labelAccountHoldings.Text = "Account Holdings";
                string accountHolding = allyApi.xmlAccountHoldings(); //get xml result from Ally api public call: AccountHoldings

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(accountHolding);
                XmlElement xmlroot = xmldoc.DocumentElement;
                if (xmlroot["error"].InnerText == "Success")
                {
                    dataGridViewAccountHoldings.Rows.Clear();
                    XmlNodeList xml_Account_Holdings = xmlroot["accountholdings"].ChildNodes;
                    int ctrRow = xml_Account_Holdings.Count;
                    // i counts only the holding nodes that were added as rows, separate from ndx,
                    // so other child nodes are skipped without leaving gaps in the grid.
                    int i = 0;

                    for (int ndx = 0; ndx < ctrRow; ndx++)
                    {
                        XmlNode node = xml_Account_Holdings.Item(ndx);
                        if (node.Name == "holding")
                        {
                            dataGridViewAccountHoldings.Rows.Add();

                            string qty = node["qty"].InnerText;
                            string sym = node["instrument"]["sym"].InnerText;
                            string val = node["marketvalue"].InnerText;
                            string pur = node["purchaseprice"].InnerText;
                            string last = node["quote"]["lastprice"].InnerText;
                            string desc = node["instrument"]["desc"].InnerText;

                            dataGridViewAccountHoldings[0, i].Value = "";//buy date - no data - do conditional formatting and adding only with database
                            dataGridViewAccountHoldings[1, i].Value = qty;
                            dataGridViewAccountHoldings[2, i].Value = sym;
                            dataGridViewAccountHoldings[3, i].Value = U.Dollar(pur);
                            dataGridViewAccountHoldings[6, i].Value = U.Dollar(val);
                            dataGridViewAccountHoldings[5, i].Value = U.Dollar(last);
                            // Cost and unrealized gain are worked out from purchase price, last
                            // price and quantity: 5 shares bought at 10 and now at 12 give cost
                            // 50, gain 10 and a ratio of 0.2. With a quantity or price of 0 the
                            // ratio is a double division by zero, which gives NaN or infinity
                            // rather than an exception.
                            double pp = U.StringToDouble(pur);
                            double ln = U.StringToDouble(last);
                            double qp = U.StringToDouble(qty);
                            double cost = (pp * qp);
                            double ugain = (ln - pp) * qp;
                            string hp = "";
                            hp = U.PercentageF(ugain / cost);
                            dataGridViewAccountHoldings[4, i].Value = U.Dollar(cost);
                            dataGridViewAccountHoldings[7, i].Value = hp;
                            dataGridViewAccountHoldings[8, i].Value = desc;

                            // BuyDateOrBlank is given no symbol and is read right after the
                            // IsHoldingInDB lookup for this row; an empty result shows "Right
                            // Click" in the date column. Holdings found in the database are drawn
                            // in blue, all others in black.
                            bool inDB = acctData.IsHoldingInDB(sym, qty, pur);
                            string buydate = acctData.BuyDateOrBlank();
                            if (buydate.Length > 0) dataGridViewAccountHoldings[0, i].Value = buydate;
                            else dataGridViewAccountHoldings[0, i].Value = "Right Click";
                            Color txtcolor = Color.Black;
                            if (inDB) txtcolor = Color.Blue;
                            dataGridViewAccountHoldings.Rows[i].DefaultCellStyle.ForeColor = txtcolor;
                            i++;
                        }
                    }
                    // Set only when the reply reported Success, after every holding node has been
                    // counted.
                    acctData.Positions = i;
                    labelAccountHoldings.Text = "Account Holdings ( " + acctData.Positions.ToString() + " )";
                }
            }
            catch (Exception ex)
            { LogEx(ex); }
            #endregion

            #region AccountOrders3

            try
            {
                // Reset before the call, so it stays 0 and the label shows 0 when the request or
                // parsing fails.
                acctData.PendingOpenOrders = 0;
                XmlDocument xmldoc = new XmlDocument();
                string accountOrders = allyApi.xmlAccountOrders(); //get xml result from Ally api public call: AccountOrders
                xmldoc.LoadXml(accountOrders);
                XmlElement xmlroot = xmldoc.DocumentElement;
                if (xmlroot["error"].InnerText == "Success")
                {
                    dataGridViewAccountOrders.Rows.Clear();
                    XmlNodeList xml_Account_Orders = xmlroot["orderstatus"].ChildNodes;
                    int ctrRow = xml_Account_Orders.Count;
                    int i = 0;
                    for (int ndx = 0; ndx < ctrRow; ndx++)
                    {
                        // Each order carries a FIXML message as text. It is parsed once, the inner
                        // XML of its last child is parsed again, and the ExecRpt element of that
                        // second document supplies the symbol, quantity and attributes.
                        string fixml = xml_Account_Orders[ndx]["fixmlmessage"].InnerText;
                        XmlDocument xmldoc2 = new XmlDocument();
                        xmldoc2.LoadXml(fixml);
                        string execRptXml = xmldoc2.LastChild.InnerXml;
                        XmlDocument xmldoc3 = new XmlDocument();
                        xmldoc3.LoadXml(execRptXml);
                        XmlElement xmlroot2 = xmldoc3["ExecRpt"];
                        string sym = xmlroot2["Instrmt"].GetAttribute("Sym");
                        string qty = xmlroot2["OrdQty"].GetAttribute("Qty");
                        XmlAttributeCollection xac = xmlroot2.Attributes;

                        dataGridViewAccountOrders.Rows.Add();
                        dataGridViewAccountOrders[0, i].Value = xac["TxnTm"].Value;
                        dataGridViewAccountOrders[1, i].Value = U.SideToBuySell(xac["Side"].Value);
                        dataGridViewAccountOrders[2, i].Value = qty;
                        // Price stays empty when neither attribute exists, since a missing
                        // attribute throws inside its try and is ignored. When both exist, LastPx
                        // overwrites Px because it is read second.
                        string price = "";
                        try
                        {
                            price = U.Dollar(xac["Px"].Value);
                        }
                        catch (Exception) { }
                        try
                        {
                            price = U.Dollar(xac["LastPx"].Value);
                        }
                        catch (Exception) { }

                        dataGridViewAccountOrders[3, i].Value = sym;
                        dataGridViewAccountOrders[4, i].Value = price;
                        dataGridViewAccountOrders[5, i].Value = U.GTC(xac["TmInForce"].Value);
                        dataGridViewAccountOrders[7, i].Value = xac["OrdID"].Value;

                        string Stat = xac["Stat"].Value.ToString();

                        // The raw status code is turned into a name first, and any name starting
                        // with Open or Pending counts toward PendingOpenOrders.
                        Stat = allyApi.OrderStatToName(Stat);
                        dataGridViewAccountOrders[6, i].Value = Stat;
                        if (Stat.StartsWith("Open") || Stat.StartsWith("Pending")) acctData.PendingOpenOrders++;

                        i++;
                    }
                }
                labelAccountsOrders.Text = "Pending/Orders ( " + acctData.PendingOpenOrders.ToString() + " )";
            }
            catch (Exception ex)
            { LogEx(ex); }
            #endregion

            #region AccountHistory4

            try
            {
                XmlDocument xmldoc = new XmlDocument();
                string accountHistory = allyApi.xmlAccountHistory(); //get xml result from Ally api public call: AccountHistory
                xmldoc.LoadXml(accountHistory);
                XmlElement xmlroot = xmldoc.DocumentElement;

                if (xmlroot["error"].InnerText == "Success")
                {
                    dataGridViewAccountHistory.Rows.Clear();
                    XmlNodeList xml_Account_History = xmlroot["transactions"].ChildNodes;

                    int ctrRow = xml_Account_History.Count;
                    int i = 0;
                    XmlNode node;
                    for (int ndx = 0; ndx < ctrRow; ndx++)
                    {
                        node = xml_Account_History[ndx];
                        string amount = node["amount"].InnerText;
                        string date = node["date"].InnerText;
                        _ = node["desc"].InnerText;
                        string symbol = node["symbol"].InnerText;
                        string qty;
                        // History entries with no transaction quantity are shown with "???"
                        // instead of being dropped.
                        try
                        {
                            qty = node["transaction"]["quantity"].InnerText;
                        }
                        catch (Exception) { qty = "???"; }
                        string action = node["activity"].InnerText;
                        // Trade rows are relabelled from their side code: "1" becomes Buy and "2"
                        // becomes Sell, and any other code keeps "Trade".
                        if (action.Equals("Trade"))
                        {
                            amount = node["amount"].InnerText;
                            string side = node["transaction"]["side"].InnerText;
                            if (side.Equals("1")) action = "Buy";
                            if (side.Equals("2")) action = "Sell";
                        }
                        string csymid = "";
                        // The security id is optional and stays empty when the node path is
                        // missing.
                        try
                        {
                            csymid = node["transaction"]["security"]["id"].InnerText;
                        }
                        catch (Exception) { }

                        dataGridViewAccountHistory.Rows.Add();
                        dataGridViewAccountHistory[0, i].Value = date;
                        dataGridViewAccountHistory[1, i].Value = action;
                        dataGridViewAccountHistory[2, i].Value = qty;
                        dataGridViewAccountHistory[3, i].Value = symbol;
                        dataGridViewAccountHistory[4, i].Value = amount;
                        dataGridViewAccountHistory[5, i].Value = csymid;
                        i++;
                    }
                }
            }
            catch (Exception ex)
            { LogEx(ex); }
            #endregion

            // The summary lines and the 12-month grid are rebuilt last, after every section,
            // whether or not the sections succeeded.
            InfoCalcTopBottomLines();
            acctData.Populate12month(dataGridView12Month);
        }

        /// <summary> Event to trigger double click to save this datagridview to a cvs file and then launch </summary>
        private void dataGridViewAccountHoldings_DoubleClick(object sender, EventArgs e)
        {
            // The export overwrites any earlier file of the same name. Opening the writer fails
            // while another program still holds that file open, and the user is told to close it.
            string reportFile = PathReports() + "Brirodor-Holdings.csv";
            StreamWriter stw;
            try
            {
                stw = new StreamWriter(reportFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Close the application that has the report file open\n\n" + reportFile + "\n\n" + ex.Message);
                return;
            }
            DateTime d = DateTime.Now;
            string s = d.ToLongDateString() + "  " + d.ToLongTimeString();
            // The first line is the export time, followed by a header line that matches the grid's
            // nine columns in order.
            stw.WriteLine(s);
            stw.WriteLine("Date,Quantity,Symbol,Purchase Price,Cost,Current Price,Value,Unrealize Gain,Description");
            int rows = dataGridViewAccountHoldings.Rows.Count;
            string u = "";
            for (int i = 0; i < rows; i++)
            {
                u = dataGridViewAccountHoldings[0, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountHoldings[1, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountHoldings[2, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountHoldings[3, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountHoldings[4, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountHoldings[5, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountHoldings[6, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountHoldings[7, i].Value.ToString(); stw.Write(u + ",");
                // Commas in the description are changed to semicolons so the text stays in one CSV
                // field. Each row ends with a trailing comma before the newline.
                u = dataGridViewAccountHoldings[8, i].Value.ToString().Replace(",", ";"); stw.Write(u + ",");
                stw.Write("\n");
            }
            stw.Close();
            // Progress is reset to zero before the finished file is handed to the desktop to open.
            Progress(0.0, 100);
            ShellOpen(reportFile);
        }

        /// <summary> Event to trigger double click to save this datagridview to a cvs file and then launch </summary>
        private void dataGridViewAccount_DoubleClick(object sender, EventArgs e)
        {
            // Same export pattern as holdings, over the four-column account grid that the refresh
            // fills with a single row.
            string reportFile = PathReports() + "Brirodor-Account.csv";
            StreamWriter stw;
            try
            {
                stw = new StreamWriter(reportFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Close the application that has the report file open\n\n" + reportFile + "\n\n" + ex.Message);
                return;
            }
            DateTime d = DateTime.Now;
            string s = d.ToLongDateString() + "  " + d.ToLongTimeString();
            stw.WriteLine(s);
            // Header line for the four account columns, written under the timestamp line.
            stw.WriteLine("Value,Security,Cash,Unsettled");
            int rows = dataGridViewAccount.Rows.Count;
            string u = "";
            for (int i = 0; i < rows; i++)
            {
                u = dataGridViewAccount[0, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccount[1, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccount[2, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccount[3, i].Value.ToString(); stw.Write(u + ",");
                stw.Write("\n");
            }
            stw.Close();
            Progress(0.0, 100);
            ShellOpen(reportFile);
        }

        /// <summary> Event to trigger double click to save this datagridview to a cvs file and then launch </summary>
        private void dataGridViewAccountOrders_DoubleClick(object sender, EventArgs e)
        {
            // Same export pattern over the eight order columns, including the order id in the last
            // column.
            string reportFile = PathReports() + "Brirodor-Orders.csv";
            StreamWriter stw;
            try
            {
                stw = new StreamWriter(reportFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Close the application that has the report file open\n\n" + reportFile + "\n\n" + ex.Message);
                return;
            }
            DateTime d = DateTime.Now;
            string s = d.ToLongDateString() + "  " + d.ToLongTimeString();
            stw.WriteLine(s);
            // Header line for the eight order columns, written under the timestamp line.
            stw.WriteLine("Order Date,Buy/Sell,Quantity,Symbol,Price,Duration,Stat,ID");
            int rows = dataGridViewAccountOrders.Rows.Count;
            string u = "";
            for (int i = 0; i < rows; i++)
            {
                u = dataGridViewAccountOrders[0, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountOrders[1, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountOrders[2, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountOrders[3, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountOrders[4, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountOrders[5, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountOrders[6, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountOrders[7, i].Value.ToString(); stw.Write(u + ",");
                stw.Write("\n");
            }
            stw.Close();
            Progress(0.0, 100);
            ShellOpen(reportFile);
        }

        /// <summary> Event to trigger double click to save this datagridview to a cvs file and then launch </summary>
        private void dataGridViewAccountHistory_DoubleClick(object sender, EventArgs e)
        {
            // Same export pattern over the six history columns; the fifth column holds the
            // transaction amount, though the header names it Price.
            string reportFile = PathReports() + "Brirodor-History.csv";
            StreamWriter stw;
            try
            {
                stw = new StreamWriter(reportFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Close the application that has the report file open\n\n" + reportFile + "\n\n" + ex.Message);
                return;
            }
            DateTime d = DateTime.Now;
            string s = d.ToLongDateString() + "  " + d.ToLongTimeString();
            stw.WriteLine(s);
            // Header line for the six history columns, written under the timestamp line.
            stw.WriteLine("History Transaction Date,Buy/Sell,Quantity,Symbol,Price,ID");
            int rows = dataGridViewAccountHistory.Rows.Count;
            string u = "";
            for (int i = 0; i < rows; i++)
            {
                u = dataGridViewAccountHistory[0, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountHistory[1, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountHistory[2, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountHistory[3, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountHistory[4, i].Value.ToString(); stw.Write(u + ",");
                u = dataGridViewAccountHistory[5, i].Value.ToString(); stw.Write(u + ",");
                stw.Write("\n");
            }
            stw.Close();
            Progress(0.0, 100);
            ShellOpen(reportFile);
        }

        /// <summary> Update the market clock label with the text and colors from the Ally API. </summary>
        private void MarketClock()
        {
            // Text, foreground and background colors all come from the Ally API object, so the
            // label's look follows its market state.
            labelMarketClock.Text = allyApi.getMarketClock();
            labelMarketClock.ForeColor = allyApi.GetMarketColorFG();
            labelMarketClock.BackColor = allyApi.GetMarketColorBG();
        }
        #endregion


        #region MASTER SYMBOL CATALOG TAB -------

        /// <summary> Returns the symbol of the selected row in the Master Symbol Catalog datagrid, or empty when none is selected. </summary>
        private string getSlectedCatalogSymbol()
        {
            // With no row selected, SelectedRows[0] throws; the error is logged and the empty
            // string is returned, so callers must treat an empty result as "nothing selected".
            string symbol = "";
            try
            {
                // The symbol is read from column 0 of the first selected row.
                int r = dataGridViewSymbolCatalog.SelectedRows[0].Index;
                symbol = dataGridViewSymbolCatalog[0, r].Value.ToString();
            }
            catch (Exception ex)
            { LogEx(ex); }

            return symbol;
        }
        #endregion

    }
}
