/*
 * Creates the main window's controls, suspends their layout, sets their properties and event
 * handlers, then calls five further setup methods in order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.CompilerServices;

namespace Cyvanor
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Layout is suspended and grids and spinners begin initialization before any property is
		/// set, so layout waits until resumed instead of running after each change.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.panelBottom = new System.Windows.Forms.Panel();
			this.linkLabelMMTH = new System.Windows.Forms.LinkLabel();
			this.linkLabelMMFI = new System.Windows.Forms.LinkLabel();
			this.linkLabelUSASpending = new System.Windows.Forms.LinkLabel();
			this.linkLabelUSAFacts = new System.Windows.Forms.LinkLabel();
			this.linkLabelGDP = new System.Windows.Forms.LinkLabel();
			this.linkLabelEconomyTBills = new System.Windows.Forms.LinkLabel();
			this.linkLabelUnemploymentRate = new System.Windows.Forms.LinkLabel();
			this.linkLabelAllyATMlocations = new System.Windows.Forms.LinkLabel();
			this.linkLabelFMPIndex = new System.Windows.Forms.LinkLabel();
			this.linkLabelYahooMarkets = new System.Windows.Forms.LinkLabel();
			this.linkLabelGoogleDow = new System.Windows.Forms.LinkLabel();
			this.linkLabelMarketTK = new System.Windows.Forms.LinkLabel();
			this.buttonTradeEngine = new System.Windows.Forms.Button();
			this.labelMarketClock = new System.Windows.Forms.Label();
			this.tabControlMain = new System.Windows.Forms.TabControl();
			this.tabPageAccount = new System.Windows.Forms.TabPage();
			this.dateTimePickerAccountRefDate = new System.Windows.Forms.DateTimePicker();
			this.labelAccountRefDate = new System.Windows.Forms.Label();
			this.labelAccountText2 = new System.Windows.Forms.Label();
			this.dataGridViewAccountHistory = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridView12Month = new System.Windows.Forms.DataGridView();
			this.Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Buys = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Sells = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.labelAccountTopLine = new System.Windows.Forms.Label();
			this.labelAccountReferenceBalance = new System.Windows.Forms.Label();
			this.labelAccountsRefBal = new System.Windows.Forms.Label();
			this.labelAccountsStartingBalanceMsg = new System.Windows.Forms.Label();
			this.labelAccountEST = new System.Windows.Forms.Label();
			this.labelAccountsOrders = new System.Windows.Forms.Label();
			this.dataGridViewAccountOrders = new System.Windows.Forms.DataGridView();
			this.oData = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.oBuySell = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.oQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.oSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.oPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Duration = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Stat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.oID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.labelAccountHoldings = new System.Windows.Forms.Label();
			this.labelAccountAllyAcctNum = new System.Windows.Forms.Label();
			this.dataGridViewAccountHoldings = new System.Windows.Forms.DataGridView();
			this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.hQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.hSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.hPurchase = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.hCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.hCurrentPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.hValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.hUnrealizedGain = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.hDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buttonAccountRefresh = new System.Windows.Forms.Button();
			this.dataGridViewAccount = new System.Windows.Forms.DataGridView();
			this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Securities = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Cash = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unsettled = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabPageProspects = new System.Windows.Forms.TabPage();
			this.linkLabelStockWhisperer = new System.Windows.Forms.LinkLabel();
			this.linkLabelBizWinnersLoosers = new System.Windows.Forms.LinkLabel();
			this.linkLabelTwitter = new System.Windows.Forms.LinkLabel();
			this.linkLabelMoney = new System.Windows.Forms.LinkLabel();
			this.labelProspectSearchInfo = new System.Windows.Forms.Label();
			this.linkLabeFreeRealTime = new System.Windows.Forms.LinkLabel();
			this.linkLabelKiplinger = new System.Windows.Forms.LinkLabel();
			this.linkLabelCCN = new System.Windows.Forms.LinkLabel();
			this.linkLabelGuruFocus = new System.Windows.Forms.LinkLabel();
			this.linkLabelStockWatch = new System.Windows.Forms.LinkLabel();
			this.linkLabelFordEquity = new System.Windows.Forms.LinkLabel();
			this.linkLabelMarketNews = new System.Windows.Forms.LinkLabel();
			this.linkLabelStockNewsLetterClub = new System.Windows.Forms.LinkLabel();
			this.linkLabelBuyBackNewsletter = new System.Windows.Forms.LinkLabel();
			this.linkLabelUSNews = new System.Windows.Forms.LinkLabel();
			this.labelprospectsearchdes = new System.Windows.Forms.Label();
			this.linkLabelMarketBeat = new System.Windows.Forms.LinkLabel();
			this.linkLabelDESCBing = new System.Windows.Forms.LinkLabel();
			this.linkLabelTipRanks = new System.Windows.Forms.LinkLabel();
			this.linkLabelDESCGoogle = new System.Windows.Forms.LinkLabel();
			this.linkLabelDESCYahoo = new System.Windows.Forms.LinkLabel();
			this.button3 = new System.Windows.Forms.Button();
			this.linkLabelDESCDuckDuck = new System.Windows.Forms.LinkLabel();
			this.labelProspectsRecentReport = new System.Windows.Forms.Label();
			this.linkLabelDESCGibiru = new System.Windows.Forms.LinkLabel();
			this.buttonProspectsReport = new System.Windows.Forms.Button();
			this.linkLabelDESCArchive = new System.Windows.Forms.LinkLabel();
			this.labelProspectsGeneralWebsites = new System.Windows.Forms.Label();
			this.linkLabelDESCWSJ = new System.Windows.Forms.LinkLabel();
			this.linkLabelLiberatedStockTrader = new System.Windows.Forms.LinkLabel();
			this.linkLabelDESCFinancialTimes = new System.Windows.Forms.LinkLabel();
			this.linkLabelWallStreetSurvivor = new System.Windows.Forms.LinkLabel();
			this.linkLabelDESCCityFalcon = new System.Windows.Forms.LinkLabel();
			this.linkLabelDividend = new System.Windows.Forms.LinkLabel();
			this.linkLabelDESCBloomberg = new System.Windows.Forms.LinkLabel();
			this.linkLabelFinanchill = new System.Windows.Forms.LinkLabel();
			this.linkLabelDESCRealClearMarkets = new System.Windows.Forms.LinkLabel();
			this.labelProspectEntryCount = new System.Windows.Forms.Label();
			this.linkLabelDESCReuters = new System.Windows.Forms.LinkLabel();
			this.linkLabelZeroHedge = new System.Windows.Forms.LinkLabel();
			this.linkLabelMarketEdge = new System.Windows.Forms.LinkLabel();
			this.linkLabelInvestorsBizDaily = new System.Windows.Forms.LinkLabel();
			this.linkLabelSimplyWallStreet = new System.Windows.Forms.LinkLabel();
			this.linkLabelWallStreet = new System.Windows.Forms.LinkLabel();
			this.linkLabelStockTradersAlmanac = new System.Windows.Forms.LinkLabel();
			this.linkLabelTradingView = new System.Windows.Forms.LinkLabel();
			this.linkLabelSeekingAlpha = new System.Windows.Forms.LinkLabel();
			this.labelProspectSearchSym = new System.Windows.Forms.Label();
			this.linkLabelWSJ = new System.Windows.Forms.LinkLabel();
			this.linkLabelFinviz = new System.Windows.Forms.LinkLabel();
			this.linkLabelValueLine = new System.Windows.Forms.LinkLabel();
			this.labelProspectList = new System.Windows.Forms.Label();
			this.labelmastersymcat = new System.Windows.Forms.Label();
			this.linkLabelNasdaq = new System.Windows.Forms.LinkLabel();
			this.dataGridViewSymbolCatalog = new System.Windows.Forms.DataGridView();
			this.CSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CSector = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Exchange = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Dividend = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buttonProspectRemoveSym = new System.Windows.Forms.Button();
			this.buttonProspectAddSym = new System.Windows.Forms.Button();
			this.buttonProspectSearchNext = new System.Windows.Forms.Button();
			this.buttonProspectSearchFirst = new System.Windows.Forms.Button();
			this.buttonProspectSearchClear = new System.Windows.Forms.Button();
			this.textBoxProspectSearch = new System.Windows.Forms.TextBox();
			this.linkLabelFintel = new System.Windows.Forms.LinkLabel();
			this.linkLabelAlly = new System.Windows.Forms.LinkLabel();
			this.linkLabelMarketWatch = new System.Windows.Forms.LinkLabel();
			this.dataGridViewProspects = new System.Windows.Forms.DataGridView();
			this.Enable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.checkBuy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Groups = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.checkSell = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.linkLabelIntrinio = new System.Windows.Forms.LinkLabel();
			this.linkLabelInvestopedia = new System.Windows.Forms.LinkLabel();
			this.linkLabelZacks = new System.Windows.Forms.LinkLabel();
			this.linkLabelForbes = new System.Windows.Forms.LinkLabel();
			this.linkLabelIEX = new System.Windows.Forms.LinkLabel();
			this.linkLabelSchwab = new System.Windows.Forms.LinkLabel();
			this.linkLabelFidelity = new System.Windows.Forms.LinkLabel();
			this.linkLabelEtrade = new System.Windows.Forms.LinkLabel();
			this.linkLabelGoogle = new System.Windows.Forms.LinkLabel();
			this.linkLabelYahoo = new System.Windows.Forms.LinkLabel();
			this.linkLabelStockChart = new System.Windows.Forms.LinkLabel();
			this.tabPageScreener = new System.Windows.Forms.TabPage();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.checkBoxScreenShowPE0 = new System.Windows.Forms.CheckBox();
			this.buttonScreenStart = new System.Windows.Forms.Button();
			this.comboBoxScreenPE = new System.Windows.Forms.ComboBox();
			this.labelScreenPE = new System.Windows.Forms.Label();
			this.labelScreenYield = new System.Windows.Forms.Label();
			this.comboBoxScreenYield = new System.Windows.Forms.ComboBox();
			this.labelSreenBeta = new System.Windows.Forms.Label();
			this.comboBoxScreenBeta = new System.Windows.Forms.ComboBox();
			this.labelScreenDayMA = new System.Windows.Forms.Label();
			this.labelScreen52wk = new System.Windows.Forms.Label();
			this.comboBoxScreenDayMA = new System.Windows.Forms.ComboBox();
			this.comboBoxScreen52wk = new System.Windows.Forms.ComboBox();
			this.numericUpDownScreenMaxPrice = new System.Windows.Forms.NumericUpDown();
			this.labelScreenMaxPrice = new System.Windows.Forms.Label();
			this.numericUpDownScreenMinPrice = new System.Windows.Forms.NumericUpDown();
			this.labelScreenMinPrice = new System.Windows.Forms.Label();
			this.labelScreenerTime = new System.Windows.Forms.Label();
			this.buttonScreenerStop = new System.Windows.Forms.Button();
			this.labelScreenerStatus = new System.Windows.Forms.Label();
			this.buttonBuildScreenCache = new System.Windows.Forms.Button();
			this.dataGridViewScreen = new System.Windows.Forms.DataGridView();
			this.scSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.scPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sc52wklo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sc52wkhi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.scbeta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.scYield = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.scpe = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.scname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabPageGlobalRules = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.dataGridViewYearsGain = new System.Windows.Forms.DataGridView();
			this.Years = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.APY = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Gain1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button2 = new System.Windows.Forms.Button();
			this.groupBoxGlobal = new System.Windows.Forms.GroupBox();
			this.comboBoxGlobalStartTab = new System.Windows.Forms.ComboBox();
			this.labelGlobalStartingtab = new System.Windows.Forms.Label();
			this.linkLabelGlobalUnsettledFunds = new System.Windows.Forms.LinkLabel();
			this.labelGlobalAllynotunsettled = new System.Windows.Forms.Label();
			this.buttonGlobalDefaults = new System.Windows.Forms.Button();
			this.labelGlobalInfocash = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.comboBoxGlobalSellLimitOrders = new System.Windows.Forms.ComboBox();
			this.labelGlobalSellordersare = new System.Windows.Forms.Label();
			this.labelGlobalbuyordersare = new System.Windows.Forms.Label();
			this.comboBoxGlobalBuyLimitOrders = new System.Windows.Forms.ComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.trackBarGlobalSpeed = new System.Windows.Forms.TrackBar();
			this.labelGlobalRate = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.linkLabelGlobalWashSale = new System.Windows.Forms.LinkLabel();
			this.labelGlobaldaysago = new System.Windows.Forms.Label();
			this.numericUpDownGlobalBuyHoldOff = new System.Windows.Forms.NumericUpDown();
			this.labelGlobalholdoff = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.labelGlobalCashAvailable = new System.Windows.Forms.Label();
			this.labelGlobalmaxposand = new System.Windows.Forms.Label();
			this.numericUpDownGloabMaxPositionSpend = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownGloablMaxDaySpend = new System.Windows.Forms.NumericUpDown();
			this.labelGlobalmaxposspend = new System.Windows.Forms.Label();
			this.labelGlobalmaxspendday = new System.Windows.Forms.Label();
			this.numericUpDownGlobalMaxPositions = new System.Windows.Forms.NumericUpDown();
			this.tabPageBuyRules = new System.Windows.Forms.TabPage();
			this.labelShowBuyGroupsEnabled = new System.Windows.Forms.Label();
			this.labelBuySimpleVsCompound = new System.Windows.Forms.Label();
			this.dataGridViewBuyCompoundInterest = new System.Windows.Forms.DataGridView();
			this.Months = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button1 = new System.Windows.Forms.Button();
			this.comboBoxBuyGroup = new System.Windows.Forms.ComboBox();
			this.groupBoxBuyABCDEF = new System.Windows.Forms.GroupBox();
			this.labelBuy52wklowupper = new System.Windows.Forms.Label();
			this.numericUpDownBuy52wkBottomHi = new System.Windows.Forms.NumericUpDown();
			this.labelBuy52wklotext = new System.Windows.Forms.Label();
			this.numericUpDownBuy52wkBottomLow = new System.Windows.Forms.NumericUpDown();
			this.radioButtonBuy52wkBottom = new System.Windows.Forms.RadioButton();
			this.radioButtonBuy52wkRange = new System.Windows.Forms.RadioButton();
			this.labelBuyname = new System.Windows.Forms.Label();
			this.labelBuymovingavg = new System.Windows.Forms.Label();
			this.checkBoxBuyEnable = new System.Windows.Forms.CheckBox();
			this.numericUpDownBuyRsiCrossDays = new System.Windows.Forms.NumericUpDown();
			this.textBoxBuyName = new System.Windows.Forms.TextBox();
			this.buttonBuySaveTest = new System.Windows.Forms.Button();
			this.numericUpDownBuyRsiCrossValue = new System.Windows.Forms.NumericUpDown();
			this.comboBoxBuyMA2 = new System.Windows.Forms.ComboBox();
			this.comboBoxBuyMA1 = new System.Windows.Forms.ComboBox();
			this.checkBoxBuyAutoBacktest = new System.Windows.Forms.CheckBox();
			this.labelBuy2ndma = new System.Windows.Forms.Label();
			this.comboBoxBuyRsiCrossOAB = new System.Windows.Forms.ComboBox();
			this.labelBuyrsicrossdays = new System.Windows.Forms.Label();
			this.labelBuyandrsicross = new System.Windows.Forms.Label();
			this.buttonBuyDefaults = new System.Windows.Forms.Button();
			this.comboBoxBuyOBV = new System.Windows.Forms.ComboBox();
			this.labelBuyonbalancevolume = new System.Windows.Forms.Label();
			this.labelBuy3dots = new System.Windows.Forms.Label();
			this.numericUpDownBuyRsiRangeMax = new System.Windows.Forms.NumericUpDown();
			this.labelBuyema = new System.Windows.Forms.Label();
			this.labelBuyusing = new System.Windows.Forms.Label();
			this.numericUpDownBuySlopeEmaDays = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownBuySlopeDays = new System.Windows.Forms.NumericUpDown();
			this.labelBuypossloeago = new System.Windows.Forms.Label();
			this.comboBoxBuyMA3 = new System.Windows.Forms.ComboBox();
			this.comboBoxBuyBollinger = new System.Windows.Forms.ComboBox();
			this.labelBuyandBollenger = new System.Windows.Forms.Label();
			this.numericUpDownBuyVolPercentage = new System.Windows.Forms.NumericUpDown();
			this.labelBuydaysaverage = new System.Windows.Forms.Label();
			this.numericUpDownBuyVolDays = new System.Windows.Forms.NumericUpDown();
			this.labelBuypercoflast = new System.Windows.Forms.Label();
			this.labelBuypercbelow52wkhigh = new System.Windows.Forms.Label();
			this.numericUpDownBuy52WkHi = new System.Windows.Forms.NumericUpDown();
			this.labelBuypercabove52wklow = new System.Windows.Forms.Label();
			this.numericUpDownBuy52WkLo = new System.Windows.Forms.NumericUpDown();
			this.labelBuyrsirangedays = new System.Windows.Forms.Label();
			this.numericUpDownBuyRsiRangeDays = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownBuyRsiRangeMin = new System.Windows.Forms.NumericUpDown();
			this.labelBuyanddojipattern = new System.Windows.Forms.Label();
			this.comboBoxBuyDoji = new System.Windows.Forms.ComboBox();
			this.labelBuyvolumehigherby = new System.Windows.Forms.Label();
			this.labelBuyabove = new System.Windows.Forms.Label();
			this.labelBuyandrsirange = new System.Windows.Forms.Label();
			this.tabPageSellRules = new System.Windows.Forms.TabPage();
			this.labelShowSellGroupsEnabled = new System.Windows.Forms.Label();
			this.labelSelltext2 = new System.Windows.Forms.Label();
			this.buttonSellDryRun = new System.Windows.Forms.Button();
			this.comboBoxSellGroup = new System.Windows.Forms.ComboBox();
			this.groupBoxSell = new System.Windows.Forms.GroupBox();
			this.groupBoxSellBollinger = new System.Windows.Forms.GroupBox();
			this.numericUpDownSellBollPercentage = new System.Windows.Forms.NumericUpDown();
			this.labelSellwithbollinger = new System.Windows.Forms.Label();
			this.comboBoxSellBollinger = new System.Windows.Forms.ComboBox();
			this.groupBoxSellRsi = new System.Windows.Forms.GroupBox();
			this.numericUpDownSellRSIPercent = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownSellRSIabove = new System.Windows.Forms.NumericUpDown();
			this.labelSellrsi = new System.Windows.Forms.Label();
			this.labelSellname = new System.Windows.Forms.Label();
			this.checkBoxSellEnable = new System.Windows.Forms.CheckBox();
			this.textBoxSellName = new System.Windows.Forms.TextBox();
			this.groupBoxSellTrackDrop = new System.Windows.Forms.GroupBox();
			this.labelSellafterprofitdrop = new System.Windows.Forms.Label();
			this.numericUpDownSellTrackDropPercentage = new System.Windows.Forms.NumericUpDown();
			this.labelSelltrackprofsellafter = new System.Windows.Forms.Label();
			this.numericUpDownSellTrackAfterPercentage = new System.Windows.Forms.NumericUpDown();
			this.labelSellorstarttrack = new System.Windows.Forms.Label();
			this.groupBoxSellSpike = new System.Windows.Forms.GroupBox();
			this.numericUpDownSellSpikeProfitPercentage = new System.Windows.Forms.NumericUpDown();
			this.labelSellpercp = new System.Windows.Forms.Label();
			this.labelSellaboveprofthen = new System.Windows.Forms.Label();
			this.numericUpDownSellSpikeUpPercentage = new System.Windows.Forms.NumericUpDown();
			this.labelSelltodayspikeup = new System.Windows.Forms.Label();
			this.checkBoxSellAutoBacktest = new System.Windows.Forms.CheckBox();
			this.buttonSellDefaults = new System.Windows.Forms.Button();
			this.buttonSellBacktest = new System.Windows.Forms.Button();
			this.labelSelltext = new System.Windows.Forms.Label();
			this.groupBoxSellProfit = new System.Windows.Forms.GroupBox();
			this.numericUpDownSellFinalProfitPerentage = new System.Windows.Forms.NumericUpDown();
			this.labelSellpercprofitf = new System.Windows.Forms.Label();
			this.numericUpDownSellNextProfitPercentage = new System.Windows.Forms.NumericUpDown();
			this.labelSellDaysTeke = new System.Windows.Forms.Label();
			this.labelSellNext = new System.Windows.Forms.Label();
			this.numericUpDownSellNextProfitDays = new System.Windows.Forms.NumericUpDown();
			this.labelSellPercProfit = new System.Windows.Forms.Label();
			this.numericUpDownSellFirstProfitPercentage = new System.Windows.Forms.NumericUpDown();
			this.labelSelldaystake = new System.Windows.Forms.Label();
			this.labelSellfirst = new System.Windows.Forms.Label();
			this.numericUpDownSellFirstProfitDays = new System.Windows.Forms.NumericUpDown();
			this.groupBoxSellLoss = new System.Windows.Forms.GroupBox();
			this.labelSellLossFiallypercl = new System.Windows.Forms.Label();
			this.numericUpDownSellFinalLossPercentage = new System.Windows.Forms.NumericUpDown();
			this.labelSellLossFinally = new System.Windows.Forms.Label();
			this.numericUpDownSellNextLossPercentage = new System.Windows.Forms.NumericUpDown();
			this.labelSellLossdaystake = new System.Windows.Forms.Label();
			this.labelSellLossnext = new System.Windows.Forms.Label();
			this.numericUpDownSellNextLossDays = new System.Windows.Forms.NumericUpDown();
			this.labelSellLosspercl = new System.Windows.Forms.Label();
			this.numericUpDownSellFirstLossPercentage = new System.Windows.Forms.NumericUpDown();
			this.labelSellLossDays = new System.Windows.Forms.Label();
			this.labelSellLossFirst = new System.Windows.Forms.Label();
			this.numericUpDownSellFirstLossDays = new System.Windows.Forms.NumericUpDown();
			this.labelBreakeven = new System.Windows.Forms.Label();
			this.dataGridViewLossBreakeven = new System.Windows.Forms.DataGridView();
			this.Loss = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Gain = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabPageSetup = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.labelSetupTiingoInfo = new System.Windows.Forms.Label();
			this.labelSetupTiingoTestresultsarea = new System.Windows.Forms.Label();
			this.linkLabelTiingoPricing = new System.Windows.Forms.LinkLabel();
			this.textBoxTiingoApiTest = new System.Windows.Forms.TextBox();
			this.buttonTiingoSave = new System.Windows.Forms.Button();
			this.textBoxTiingoKey = new System.Windows.Forms.TextBox();
			this.labelSetupTiingoToken = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonAllyAccountNumber = new System.Windows.Forms.Button();
			this.linkLabelSetupAllyHelp = new System.Windows.Forms.LinkLabel();
			this.labelSetupAllyTestresultsarea = new System.Windows.Forms.Label();
			this.textBoxAllyApiTest = new System.Windows.Forms.TextBox();
			this.buttonAllySave = new System.Windows.Forms.Button();
			this.linkLabelallycom = new System.Windows.Forms.LinkLabel();
			this.textBoxAllyAccountNumber = new System.Windows.Forms.TextBox();
			this.labelSetupAllyaccntn = new System.Windows.Forms.Label();
			this.textBoxAllyOAuthSecret = new System.Windows.Forms.TextBox();
			this.textBoxAllyOAuthToken = new System.Windows.Forms.TextBox();
			this.textBoxAllyConsumerSecret = new System.Windows.Forms.TextBox();
			this.textBoxAllyConsumerKey = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.labelSetupAllyoathtok = new System.Windows.Forms.Label();
			this.labelAllySecretkey = new System.Windows.Forms.Label();
			this.labelSetupallyconsumerkey = new System.Windows.Forms.Label();
			this.tabPageLog = new System.Windows.Forms.TabPage();
			this.dataGridViewTransDB = new System.Windows.Forms.DataGridView();
			this.Symbol1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Buydate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Buyshares1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buyprice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mlorder1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.orderstatus1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SellDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SellShares = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.profitloss1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SVR = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.labelLogRules = new System.Windows.Forms.Label();
			this.labelLogEvents = new System.Windows.Forms.Label();
			this.listBoxTradeLog = new System.Windows.Forms.ListBox();
			this.listBoxLogEvent = new System.Windows.Forms.ListBox();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.timer1S = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openReportFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openLogsFolderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.navigationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.accountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.prospectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.screenerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.globalRulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buyRulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sellRulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.backtestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dryRunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.soundsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTipsOnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tradeEngineStopStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.activateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusCPUBar = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripStatusLabelActivity = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelSymPrice = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.labelScreenTotal = new System.Windows.Forms.Label();
			this.flowLayoutPanel1.SuspendLayout();
			this.panelBottom.SuspendLayout();
			this.tabControlMain.SuspendLayout();
			this.tabPageAccount.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccountHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView12Month)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccountOrders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccountHoldings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccount)).BeginInit();
			this.tabPageProspects.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewSymbolCatalog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewProspects)).BeginInit();
			this.tabPageScreener.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownScreenMaxPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownScreenMinPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewScreen)).BeginInit();
			this.tabPageGlobalRules.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewYearsGain)).BeginInit();
			this.groupBoxGlobal.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarGlobalSpeed)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGlobalBuyHoldOff)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGloabMaxPositionSpend)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGloablMaxDaySpend)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGlobalMaxPositions)).BeginInit();
			this.tabPageBuyRules.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewBuyCompoundInterest)).BeginInit();
			this.groupBoxBuyABCDEF.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuy52wkBottomHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuy52wkBottomLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyRsiCrossDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyRsiCrossValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyRsiRangeMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuySlopeEmaDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuySlopeDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyVolPercentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyVolDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuy52WkHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuy52WkLo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyRsiRangeDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBuyRsiRangeMin)).BeginInit();
			this.tabPageSellRules.SuspendLayout();
			this.groupBoxSell.SuspendLayout();
			this.groupBoxSellBollinger.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellBollPercentage)).BeginInit();
			this.groupBoxSellRsi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellRSIPercent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellRSIabove)).BeginInit();
			this.groupBoxSellTrackDrop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellTrackDropPercentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellTrackAfterPercentage)).BeginInit();
			this.groupBoxSellSpike.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellSpikeProfitPercentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellSpikeUpPercentage)).BeginInit();
			this.groupBoxSellProfit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellFinalProfitPerentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellNextProfitPercentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellNextProfitDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellFirstProfitPercentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellFirstProfitDays)).BeginInit();
			this.groupBoxSellLoss.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellFinalLossPercentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellNextLossPercentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellNextLossDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellFirstLossPercentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSellFirstLossDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewLossBreakeven)).BeginInit();
			this.tabPageSetup.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPageLog.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransDB)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.BackColor = System.Drawing.Color.MidnightBlue;
			this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.flowLayoutPanel1.Controls.Add(this.panelBottom);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 24);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(986, 685);
			this.flowLayoutPanel1.TabIndex = 0;
			// 
			// panelBottom
			// 
			this.panelBottom.BackColor = System.Drawing.Color.MidnightBlue;
			this.panelBottom.Controls.Add(this.linkLabelMMTH);
			this.panelBottom.Controls.Add(this.linkLabelMMFI);
			this.panelBottom.Controls.Add(this.linkLabelUSASpending);
			this.panelBottom.Controls.Add(this.linkLabelUSAFacts);
			this.panelBottom.Controls.Add(this.linkLabelGDP);
			this.panelBottom.Controls.Add(this.linkLabelEconomyTBills);
			this.panelBottom.Controls.Add(this.linkLabelUnemploymentRate);
			this.panelBottom.Controls.Add(this.linkLabelAllyATMlocations);
			this.panelBottom.Controls.Add(this.linkLabelFMPIndex);
			this.panelBottom.Controls.Add(this.linkLabelYahooMarkets);
			this.panelBottom.Controls.Add(this.linkLabelGoogleDow);
			this.panelBottom.Controls.Add(this.linkLabelMarketTK);
			this.panelBottom.Controls.Add(this.buttonTradeEngine);
			this.panelBottom.Controls.Add(this.labelMarketClock);
			this.panelBottom.Controls.Add(this.tabControlMain);
			this.panelBottom.Controls.Add(this.buttonHelp);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBottom.Location = new System.Drawing.Point(3, 3);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(982, 651);
			this.panelBottom.TabIndex = 0;
			// 
			// linkLabelMMTH
			// 
			this.linkLabelMMTH.AutoSize = true;
			this.linkLabelMMTH.ForeColor = System.Drawing.Color.Lavender;
			this.linkLabelMMTH.LinkColor = System.Drawing.Color.LightGreen;
			this.linkLabelMMTH.Location = new System.Drawing.Point(170, 51);
			this.linkLabelMMTH.Name = "linkLabelMMTH";
			this.linkLabelMMTH.Size = new System.Drawing.Size(89, 13);
			this.linkLabelMMTH.TabIndex = 34;
			this.linkLabelMMTH.TabStop = true;
			this.linkLabelMMTH.Text = "Barchart $MMTH";
			this.linkLabelMMTH.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMMTH_LinkClicked);
			// 
			// linkLabelMMFI
			// 
			this.linkLabelMMFI.AutoSize = true;
			this.linkLabelMMFI.ForeColor = System.Drawing.Color.Lavender;
			this.linkLabelMMFI.LinkColor = System.Drawing.Color.LightGreen;
			this.linkLabelMMFI.Location = new System.Drawing.Point(70, 51);
			this.linkLabelMMFI.Name = "linkLabelMMFI";
			this.linkLabelMMFI.Size = new System.Drawing.Size(83, 13);
			this.linkLabelMMFI.TabIndex = 33;
			this.linkLabelMMFI.TabStop = true;
			this.linkLabelMMFI.Text = "Barchart $MMFI";
			this.linkLabelMMFI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMMFI_LinkClicked);
			// 
			// linkLabelUSASpending
			// 
			this.linkLabelUSASpending.AutoSize = true;
			this.linkLabelUSASpending.ForeColor = System.Drawing.Color.PaleTurquoise;
			this.linkLabelUSASpending.LinkColor = System.Drawing.Color.PaleTurquoise;
			this.linkLabelUSASpending.Location = new System.Drawing.Point(540, 67);
			this.linkLabelUSASpending.Name = "linkLabelUSASpending";
			this.linkLabelUSASpending.Size = new System.Drawing.Size(74, 13);
			this.linkLabelUSASpending.TabIndex = 4;
			this.linkLabelUSASpending.TabStop = true;
			this.linkLabelUSASpending.Text = "USASpending";
			this.linkLabelUSASpending.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUSASpending_LinkClicked);
			// 
			// linkLabelUSAFacts
			// 
			this.linkLabelUSAFacts.AutoSize = true;
			this.linkLabelUSAFacts.ForeColor = System.Drawing.Color.PaleTurquoise;
			this.linkLabelUSAFacts.LinkColor = System.Drawing.Color.PaleTurquoise;
			this.linkLabelUSAFacts.Location = new System.Drawing.Point(541, 51);
			this.linkLabelUSAFacts.Name = "linkLabelUSAFacts";
			this.linkLabelUSAFacts.Size = new System.Drawing.Size(55, 13);
			this.linkLabelUSAFacts.TabIndex = 3;
			this.linkLabelUSAFacts.TabStop = true;
			this.linkLabelUSAFacts.Text = "USAFacts";
			this.linkLabelUSAFacts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUSAFacts_LinkClicked);
			// 
			// linkLabelGDP
			// 
			this.linkLabelGDP.AutoSize = true;
			this.linkLabelGDP.ForeColor = System.Drawing.Color.PaleTurquoise;
			this.linkLabelGDP.LinkColor = System.Drawing.Color.PaleTurquoise;
			this.linkLabelGDP.Location = new System.Drawing.Point(540, 3);
			this.linkLabelGDP.Name = "linkLabelGDP";
			this.linkLabelGDP.Size = new System.Drawing.Size(83, 13);
			this.linkLabelGDP.TabIndex = 0;
			this.linkLabelGDP.TabStop = true;
			this.linkLabelGDP.Text = "Enconomy.GDB";
			this.linkLabelGDP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelGDP_LinkClicked);
			// 
			// linkLabelEconomyTBills
			// 
			this.linkLabelEconomyTBills.AutoSize = true;
			this.linkLabelEconomyTBills.ForeColor = System.Drawing.Color.PaleTurquoise;
			this.linkLabelEconomyTBills.LinkColor = System.Drawing.Color.PaleTurquoise;
			this.linkLabelEconomyTBills.Location = new System.Drawing.Point(540, 19);
			this.linkLabelEconomyTBills.Name = "linkLabelEconomyTBills";
			this.linkLabelEconomyTBills.Size = new System.Drawing.Size(85, 13);
			this.linkLabelEconomyTBills.TabIndex = 1;
			this.linkLabelEconomyTBills.TabStop = true;
			this.linkLabelEconomyTBills.Text = "Enconomy.TBills";
			this.linkLabelEconomyTBills.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEconomyTBills_LinkClicked);
			// 
			// linkLabelUnemploymentRate
			// 
			this.linkLabelUnemploymentRate.AutoSize = true;
			this.linkLabelUnemploymentRate.ForeColor = System.Drawing.Color.PaleTurquoise;
			this.linkLabelUnemploymentRate.LinkColor = System.Drawing.Color.PaleTurquoise;
			this.linkLabelUnemploymentRate.Location = new System.Drawing.Point(541, 35);
			this.linkLabelUnemploymentRate.Name = "linkLabelUnemploymentRate";
			this.linkLabelUnemploymentRate.Size = new System.Drawing.Size(82, 13);
			this.linkLabelUnemploymentRate.TabIndex = 2;
			this.linkLabelUnemploymentRate.TabStop = true;
			this.linkLabelUnemploymentRate.Text = "Enconomy.Jobs";
			this.linkLabelUnemploymentRate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUnemploymentRate_LinkClicked);
			// 
			// linkLabelAllyATMlocations
			// 
			this.linkLabelAllyATMlocations.AutoSize = true;
			this.linkLabelAllyATMlocations.ForeColor = System.Drawing.Color.Azure;
			this.linkLabelAllyATMlocations.LinkColor = System.Drawing.Color.Azure;
			this.linkLabelAllyATMlocations.Location = new System.Drawing.Point(946, 60);
			this.linkLabelAllyATMlocations.Name = "linkLabelAllyATMlocations";
			this.linkLabelAllyATMlocations.Size = new System.Drawing.Size(30, 13);
			this.linkLabelAllyATMlocations.TabIndex = 12;
			this.linkLabelAllyATMlocations.TabStop = true;
			this.linkLabelAllyATMlocations.Text = "ATM";
			this.linkLabelAllyATMlocations.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAllyATMlocations_LinkClicked);
			// 
			// linkLabelFMPIndex
			// 
			this.linkLabelFMPIndex.AutoSize = true;
			this.linkLabelFMPIndex.ForeColor = System.Drawing.Color.Azure;
			this.linkLabelFMPIndex.LinkColor = System.Drawing.Color.Azure;
			this.linkLabelFMPIndex.Location = new System.Drawing.Point(882, 85);
			this.linkLabelFMPIndex.Name = "linkLabelFMPIndex";
			this.linkLabelFMPIndex.Size = new System.Drawing.Size(58, 13);
			this.linkLabelFMPIndex.TabIndex = 11;
			this.linkLabelFMPIndex.TabStop = true;
			this.linkLabelFMPIndex.Text = "FMP.Index";
			this.linkLabelFMPIndex.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFMPIndex_LinkClicked);
			// 
			// linkLabelYahooMarkets
			// 
			this.linkLabelYahooMarkets.AutoSize = true;
			this.linkLabelYahooMarkets.ForeColor = System.Drawing.Color.Azure;
			this.linkLabelYahooMarkets.LinkColor = System.Drawing.Color.Azure;
			this.linkLabelYahooMarkets.Location = new System.Drawing.Point(831, 85);
			this.linkLabelYahooMarkets.Name = "linkLabelYahooMarkets";
			this.linkLabelYahooMarkets.Size = new System.Drawing.Size(46, 13);
			this.linkLabelYahooMarkets.TabIndex = 10;
			this.linkLabelYahooMarkets.TabStop = true;
			this.linkLabelYahooMarkets.Text = "Y. Index";
			this.linkLabelYahooMarkets.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelYahooMarkets_LinkClicked);
			// 
			// linkLabelGoogleDow
			// 
			this.linkLabelGoogleDow.AutoSize = true;
			this.linkLabelGoogleDow.ForeColor = System.Drawing.Color.Azure;
			this.linkLabelGoogleDow.LinkColor = System.Drawing.Color.Azure;
			this.linkLabelGoogleDow.Location = new System.Drawing.Point(783, 85);
			this.linkLabelGoogleDow.Name = "linkLabelGoogleDow";
			this.linkLabelGoogleDow.Size = new System.Drawing.Size(43, 13);
			this.linkLabelGoogleDow.TabIndex = 9;
			this.linkLabelGoogleDow.TabStop = true;
			this.linkLabelGoogleDow.Text = "G. Dow";
			this.linkLabelGoogleDow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelGoogleDow_LinkClicked);
			// 
			// linkLabelMarketTK
			// 
			this.linkLabelMarketTK.AutoSize = true;
			this.linkLabelMarketTK.ForeColor = System.Drawing.Color.Azure;
			this.linkLabelMarketTK.LinkColor = System.Drawing.Color.Azure;
			this.linkLabelMarketTK.Location = new System.Drawing.Point(722, 85);
			this.linkLabelMarketTK.Name = "linkLabelMarketTK";
			this.linkLabelMarketTK.Size = new System.Drawing.Size(55, 13);
			this.linkLabelMarketTK.TabIndex = 8;
			this.linkLabelMarketTK.TabStop = true;
			this.linkLabelMarketTK.Text = "Ally. Index";
			this.linkLabelMarketTK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMarketTK_LinkClicked);
			// 
			// buttonTradeEngine
			// 
			this.buttonTradeEngine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.buttonTradeEngine.Cursor = System.Windows.Forms.Cursors.Default;
			this.buttonTradeEngine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.buttonTradeEngine.Location = new System.Drawing.Point(644, 3);
			this.buttonTradeEngine.Name = "buttonTradeEngine";
			this.buttonTradeEngine.Size = new System.Drawing.Size(75, 70);
			this.buttonTradeEngine.TabIndex = 5;
			this.buttonTradeEngine.Text = "Trade\r\nEngine\r\nis\r\nStopped";
			this.toolTip1.SetToolTip(this.buttonTradeEngine, "Run or Stop the Trade Engine\r\nAlt+F12");
			this.buttonTradeEngine.UseVisualStyleBackColor = false;
			this.buttonTradeEngine.Click += new System.EventHandler(this.buttonTradeEngine_Click);
			// 
			// labelMarketClock
			// 
			this.labelMarketClock.BackColor = System.Drawing.Color.Green;
			this.labelMarketClock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelMarketClock.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMarketClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMarketClock.ForeColor = System.Drawing.Color.Azure;
			this.labelMarketClock.Location = new System.Drawing.Point(725, 3);
			this.labelMarketClock.Name = "labelMarketClock";
			this.labelMarketClock.Size = new System.Drawing.Size(215, 70);
			this.labelMarketClock.TabIndex = 6;
			this.labelMarketClock.Text = "Ally Market Information\r\nClock\r\nstatus\r\nlast line";
			this.toolTip1.SetToolTip(this.labelMarketClock, "Market info from Ally.com\r\n\r\nDouble clck for Market Hours\r\n");
			this.labelMarketClock.DoubleClick += new System.EventHandler(this.labelMarketClock_DoubleClick);
			// 
			// tabControlMain
			// 
			this.tabControlMain.Controls.Add(this.tabPageAccount);
			this.tabControlMain.Controls.Add(this.tabPageProspects);
			this.tabControlMain.Controls.Add(this.tabPageScreener);
			this.tabControlMain.Controls.Add(this.tabPageGlobalRules);
			this.tabControlMain.Controls.Add(this.tabPageBuyRules);
			this.tabControlMain.Controls.Add(this.tabPageSellRules);
			this.tabControlMain.Controls.Add(this.tabPageSetup);
			this.tabControlMain.Controls.Add(this.tabPageLog);
			this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabControlMain.Location = new System.Drawing.Point(0, 101);
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.Size = new System.Drawing.Size(982, 550);
			this.tabControlMain.TabIndex = 13;
			this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.SellValueChanged);
			// 
			// tabPageAccount
			// 
			this.tabPageAccount.BackColor = System.Drawing.Color.MidnightBlue;
			this.tabPageAccount.Controls.Add(this.dateTimePickerAccountRefDate);
			this.tabPageAccount.Controls.Add(this.labelAccountRefDate);
			this.tabPageAccount.Controls.Add(this.labelAccountText2);
			this.tabPageAccount.Controls.Add(this.dataGridViewAccountHistory);
			this.tabPageAccount.Controls.Add(this.dataGridView12Month);
			this.tabPageAccount.Controls.Add(this.labelAccountTopLine);
			this.tabPageAccount.Controls.Add(this.labelAccountReferenceBalance);
			this.tabPageAccount.Controls.Add(this.labelAccountsRefBal);
			this.tabPageAccount.Controls.Add(this.labelAccountsStartingBalanceMsg);
			this.tabPageAccount.Controls.Add(this.labelAccountEST);
			this.tabPageAccount.Controls.Add(this.labelAccountsOrders);
			this.tabPageAccount.Controls.Add(this.dataGridViewAccountOrders);
			this.tabPageAccount.Controls.Add(this.labelAccountHoldings);
			this.tabPageAccount.Controls.Add(this.labelAccountAllyAcctNum);
			this.tabPageAccount.Controls.Add(this.dataGridViewAccountHoldings);
			this.tabPageAccount.Controls.Add(this.buttonAccountRefresh);
			this.tabPageAccount.Controls.Add(this.dataGridViewAccount);
			this.tabPageAccount.Location = new System.Drawing.Point(4, 22);
			this.tabPageAccount.Name = "tabPageAccount";
			this.tabPageAccount.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAccount.Size = new System.Drawing.Size(974, 524);
			this.tabPageAccount.TabIndex = 0;
			this.tabPageAccount.Text = "Account";
			// 
			// dateTimePickerAccountRefDate
			// 
			this.dateTimePickerAccountRefDate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.dateTimePickerAccountRefDate.CustomFormat = "MMM dd yyyy";
			this.dateTimePickerAccountRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerAccountRefDate.Location = new System.Drawing.Point(830, 167);
			this.dateTimePickerAccountRefDate.MaxDate = new System.DateTime(2199, 12, 31, 0, 0, 0, 0);
			this.dateTimePickerAccountRefDate.MinDate = new System.DateTime(2020, 1, 10, 0, 0, 0, 0);
			this.dateTimePickerAccountRefDate.Name = "dateTimePickerAccountRefDate";
			this.dateTimePickerAccountRefDate.Size = new System.Drawing.Size(127, 20);
			this.dateTimePickerAccountRefDate.TabIndex = 13;
			this.dateTimePickerAccountRefDate.ValueChanged += new System.EventHandler(this.dateTimePickerAccountRefDate_ValueChanged);
			// 
			// labelAccountRefDate
			// 
			this.labelAccountRefDate.AutoSize = true;
			this.labelAccountRefDate.ForeColor = System.Drawing.Color.Azure;
			this.labelAccountRefDate.Location = new System.Drawing.Point(772, 167);
			this.labelAccountRefDate.Name = "labelAccountRefDate";
			this.labelAccountRefDate.Size = new System.Drawing.Size(53, 13);
			this.labelAccountRefDate.TabIndex = 12;
			this.labelAccountRefDate.Text = "Ref. Date";
			// 
			// labelAccountText2
			// 
			this.labelAccountText2.ForeColor = System.Drawing.Color.Azure;
			this.labelAccountText2.Location = new System.Drawing.Point(656, 413);
			this.labelAccountText2.Name = "labelAccountText2";
			this.labelAccountText2.Size = new System.Drawing.Size(102, 43);
			this.labelAccountText2.TabIndex = 9;
			this.labelAccountText2.Text = "Double click tables\r\nto export to CSV file";
			// 
			// dataGridViewAccountHistory
			// 
			this.dataGridViewAccountHistory.AllowUserToAddRows = false;
			this.dataGridViewAccountHistory.AllowUserToDeleteRows = false;
			this.dataGridViewAccountHistory.AllowUserToResizeColumns = false;
			this.dataGridViewAccountHistory.AllowUserToResizeRows = false;
			this.dataGridViewAccountHistory.BackgroundColor = System.Drawing.Color.MidnightBlue;
			this.dataGridViewAccountHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewAccountHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn7});
			this.dataGridViewAccountHistory.Cursor = System.Windows.Forms.Cursors.Hand;
			this.dataGridViewAccountHistory.Location = new System.Drawing.Point(39, 407);
			this.dataGridViewAccountHistory.MultiSelect = false;
			this.dataGridViewAccountHistory.Name = "dataGridViewAccountHistory";
			this.dataGridViewAccountHistory.ReadOnly = true;
			this.dataGridViewAccountHistory.RowHeadersVisible = false;
			this.dataGridViewAccountHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewAccountHistory.Size = new System.Drawing.Size(609, 111);
			this.dataGridViewAccountHistory.TabIndex = 8;
			this.dataGridViewAccountHistory.DoubleClick += new System.EventHandler(this.dataGridViewAccountHistory_DoubleClick);
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "History Transction Date";
			this.dataGridViewTextBoxColumn1.MaxInputLength = 32;
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 170;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.HeaderText = "Buy/Sell";
			this.dataGridViewTextBoxColumn2.MaxInputLength = 32;
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Width = 60;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.HeaderText = "Quantity";
			this.dataGridViewTextBoxColumn3.MaxInputLength = 32;
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Width = 65;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.HeaderText = "Symbol";
			this.dataGridViewTextBoxColumn4.MaxInputLength = 32;
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.HeaderText = "Price";
			this.dataGridViewTextBoxColumn5.MaxInputLength = 32;
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			this.dataGridViewTextBoxColumn5.Width = 90;
			// 
			// dataGridViewTextBoxColumn7
			// 
			this.dataGridViewTextBoxColumn7.HeaderText = "ID";
			this.dataGridViewTextBoxColumn7.MaxInputLength = 32;
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			this.dataGridViewTextBoxColumn7.ReadOnly = true;
			this.dataGridViewTextBoxColumn7.Width = 110;
			// 
			// dataGridView12Month
			// 
			this.dataGridView12Month.AllowUserToAddRows = false;
			this.dataGridView12Month.AllowUserToDeleteRows = false;
			this.dataGridView12Month.AllowUserToResizeColumns = false;
			this.dataGridView12Month.AllowUserToResizeRows = false;
			this.dataGridView12Month.BackgroundColor = System.Drawing.Color.MidnightBlue;
			this.dataGridView12Month.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView12Month.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Month,
            this.Buys,
            this.Sells,
            this.PL});
			this.dataGridView12Month.Cursor = System.Windows.Forms.Cursors.Default;
			this.dataGridView12Month.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dataGridView12Month.GridColor = System.Drawing.Color.Black;
			this.dataGridView12Month.Location = new System.Drawing.Point(775, 225);
			this.dataGridView12Month.MultiSelect = false;
			this.dataGridView12Month.Name = "dataGridView12Month";
			this.dataGridView12Month.ReadOnly = true;
			this.dataGridView12Month.RowHeadersVisible = false;
			this.dataGridView12Month.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView12Month.Size = new System.Drawing.Size(182, 293);
			this.dataGridView12Month.TabIndex = 16;
			this.toolTip1.SetToolTip(this.dataGridView12Month, "Number of transitions and realized \r\nProfit/Loss for this years months");
			// 
			// Month
			// 
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Navy;
			this.Month.DefaultCellStyle = dataGridViewCellStyle6;
			this.Month.HeaderText = "Month";
			this.Month.MaxInputLength = 32;
			this.Month.MinimumWidth = 40;
			this.Month.Name = "Month";
			this.Month.ReadOnly = true;
			this.Month.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Month.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Month.Width = 40;
			// 
			// Buys
			// 
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Navy;
			this.Buys.DefaultCellStyle = dataGridViewCellStyle7;
			this.Buys.HeaderText = "Buys";
			this.Buys.MaxInputLength = 32;
			this.Buys.MinimumWidth = 35;
			this.Buys.Name = "Buys";
			this.Buys.ReadOnly = true;
			this.Buys.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Buys.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Buys.Width = 35;
			// 
			// Sells
			// 
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Navy;
			this.Sells.DefaultCellStyle = dataGridViewCellStyle8;
			this.Sells.HeaderText = "Sells";
			this.Sells.MaxInputLength = 32;
			this.Sells.MinimumWidth = 35;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
        }
    }
}
