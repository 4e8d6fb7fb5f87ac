/*
 * Handles the account balance display, the status-bar progress and CPU bars, and event, trade and
 * error logging to on-screen lists and text files. It also covers option toggles kept in small
 * data files, help and tab navigation, a CSV report over enabled prospects, a plain HTTP GET
 * helper, and the editor for sell-rule groups A to F. Logging funnels through appendToLogFile and
 * LogEx, and LogEx never calls back into the other loggers. The sell editor keeps one working
 * copy, SL, copied to and from the sellLogic slot chosen by SellGroupChar. SetSellLogic fills the
 * controls with ignoreEventSellValueChanged set, so SellSave, which their change events reach,
 * does not write back mid-load.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Media;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;

namespace Cyvanor {
    public partial class Form1 : Form {
	
		////////////////////////////////////////////////////////////////////////

		private void labelAccountReferenceBalance_DoubleClick(object sender, EventArgs e) {
			// Ignored while the trade engine runs. The dialog starts at the current reference
			// balance. The value read back after it closes is saved, the top line is recomputed
			// from it and the change is logged.
			if( TradeEngineRun ) return;
			MoneyPromptDlg dlg = new MoneyPromptDlg(this, "Set the account reference balance", 685, 325);
			
			dlg.SetValue(acctData.ReferenceBalance);
			dlg.ShowDialog();
			acctData.ReferenceBalance = dlg.GetValue();
			acctData.SaveBalance();
			InfoCalcTopBottomLines();
			LogEvent("User Saved ReferenceBalance: $" + acctData.ReferenceBalance);

		}

		/////////////////////////////////////////////////////////////////////////////////////

		public void InfoCalcTopBottomLines() {
			// Gain or loss against the reference balance is shown both in dollars and as a
			// fraction passed to U.PercentageF. A total of 11000 against a reference of 10000
			// gives dol 1000 and percent 1.1, so 0.1 is formatted. A total of 9000 gives dol
			// -1000, percent 0.9 and -0.1, and takes the dark red branch.
			double dol = acctData.TotalBalance - acctData.ReferenceBalance;
			double percent = acctData.TotalBalance / acctData.ReferenceBalance;
			string spercent = U.PercentageF(percent - 1);

			// Zero counts as a gain. Only this branch prefixes a plus sign, and only the other
			// turns the label dark red.
			if (dol >= 0) {
			labelAccountTopLine.Text = "+" + U.DollarComma(dol.ToString()) 
				+ "  (" + spercent + ")";
			labelAccountTopLine.BackColor = Color.Black;
			} else {
			labelAccountTopLine.Text = U.DollarComma(dol.ToString()) 
				+ "  (" + spercent + ")";
			labelAccountTopLine.BackColor = Color.DarkRed;
			}

			labelAccountReferenceBalance.Text = "   " + U.DollarComma(acctData.ReferenceBalance.ToString()) + "   ";
		}

                /////////////////////////////////////////////////////////////////////////////////////

		public void Progress(double n, int nmax = 100) {
			// The bar works in hundredths so that fractional progress still moves it. With n 3 and
			// nmax 10, Maximum is 1000 and Value is first 300, then 299. The cast binds to n
			// before multiplying, while the second assignment keeps hundredths, so n 2.5 ends at
			// 249. With n 0 the bar stays at 0. Every call also refreshes the CPU bar.
			toolStripProgressBar1.Maximum = nmax * 100;
			toolStripProgressBar1.Value = (int)n * 100;

			if(n > 0)
				toolStripProgressBar1.Value = (int)( n * 100 ) - 1 ;

			showCpuUsage();
		}

		/////////////////////////////////////////////////////////////////////////////////////
		private void showCpuUsage() {
			// The reading is truncated to a whole percent and drawn on a bar of 10000 units, so
			// 100 percent fills it. For example, 37 percent gives 3700 and then 3699, matching the
			// hundredths scale that Progress uses.
			int cpu = (int)cpustat.GetCurrentValue();
			toolStripStatusCPUBar.Maximum = 10000;
			toolStripStatusCPUBar.Value = cpu * 100;

			if (cpu > 0)
			toolStripStatusCPUBar.Value = cpu * 100 - 1 ;

			toolStripStatusCPUBar.ToolTipText = "CPU Usage: " + cpu + "%";
			statusStrip1.Update();
		}

		public void LogEx(Exception ex) {
			// Frame 0 of the exception's own trace is where it was thrown, so the file, method
			// and line recorded are those of its origin, followed by its message.
			StackFrame frame = new StackTrace(ex, true).GetFrame(0);
			// Without debugging symbols the file name can come back empty and the line number as
			// 0.
			string lines = "File: " + frame.GetFileName();
			lines += "\nMethod: " + frame.GetMethod().Name;
			lines += "\nLine Number: " + frame.GetFileLineNumber();
			lines += "\n" + ex.Message;

			StreamWriter sw = null;
			try {
				DateTime dt = DateTime.Now;
				string s = dt.ToString("yyyy-MM-dd") + " " + dt.ToLongTimeString();
				// Appends to the error log in the logs folder. Any failure while writing is
				// swallowed here, so LogEx never throws and never calls the other loggers. That
				// lets appendToLogFile call it from its own catch blocks.
				sw = new StreamWriter(PathLogs() + "Log_Errors.txt", true);
				sw.WriteLine(s + lines);
				sw.Close();
			} catch (Exception) { }

			// A second Close covers a throw before the first one. Its own failures, including a
			// writer that was never opened, are swallowed.
			try { sw.Close(); } catch (Exception) { }
		}

		public void LogEvent(string name) {
		// Each event goes to the on-screen list and, with the same timestamped text, to
		// Log_Event.txt through appendToLogFile.
		DateTime dt = DateTime.Now;
		string s = dt.ToString("yyyy-MM-dd") + " " + dt.ToLongTimeString() + " " + name;
		listBoxLogEvent.Items.Add(s);
		appendToLogFile("Event", s);
		}

		public void LogTradeClear() {
		// Clears only the on-screen list, and Log_Trade.txt keeps its lines. Update repaints the
		// list at once.
		listBoxTradeLog.Items.Clear();
		listBoxTradeLog.Update();
		}

		public void LogTrade(string name) {
		DateTime dt = DateTime.Now;
		// Same layout as LogEvent, but the list is repainted immediately and the line goes to
		// Log_Trade.txt.
		string s = dt.ToString("yyyy-MM-dd") + " " + dt.ToLongTimeString() + " " + name;
		listBoxTradeLog.Items.Add(s);
		listBoxTradeLog.Update();
		appendToLogFile("Trade", s);
		}

		private void appendToLogFile(string partName, string msg) {
			StreamWriter sw = null;
			try { 
				// The file name is built from partName, so Event and Trade give Log_Event.txt and
				// Log_Trade.txt, the files the list double-click handlers open. Append mode keeps
				// earlier lines.
				sw = new StreamWriter(PathLogs() + "Log_" + partName + ".txt", true);
				sw.WriteLine(msg);
				sw.Close();
			} 
			catch (Exception ex) { LogEx(ex); }
			// Closing again covers a throw before the first Close. Failures in either step go to
			// LogEx rather than up to the caller.
			try { sw.Close(); }
			catch (Exception ex) { LogEx(ex); }
		}



		private void SetOptionSoundsOnOff() {
			// Sounds default to off: a missing or empty file, or any read error, leaves
			// soundsOption at False. Only a first line reading TRUE, in any case once trimmed,
			// turns them on.
			soundsToolStripMenuItem.Checked = false;
			string soundsOption = "False";
			try {
				StreamReader sr = new StreamReader(PathData() + "options_sounds.dat");
				soundsOption = sr.ReadLine().ToUpper().Trim();
				sr.Close();
			} catch (Exception ex) { LogEx(ex); }
		
			soundsToolStripMenuItem.Checked = (soundsOption.Equals("TRUE")) ;
		}

		private void soundsToolStripMenuItem_Click(object sender, EventArgs e) {
			soundsToolStripMenuItem.Checked = ! soundsToolStripMenuItem.Checked;
			string state = soundsToolStripMenuItem.Checked.ToString().ToUpper();
			// Overwrites the option file with TRUE or FALSE, the form SetOptionSoundsOnOff reads
			// back. The click sound plays only when sounds have just been turned on, since PlayWav
			// checks the same menu item.
			StreamWriter sw = new StreamWriter(PathData() + "options_sounds.dat");
			sw.WriteLine(state);
			sw.Close();
			PlayWav("click");
		}
		//////////////////////////////////////////////////////////////////////////////////////////
		private void SetOptionTooltipsOnOff() {
			// Tooltips default to on, the reverse of sounds. A missing file or a read error keeps
			// TRUE, and any other first line turns them off.
			toolTipsOnToolStripMenuItem.Checked = true;
			string tipsOption = "TRUE";

			try {
				StreamReader sr = new StreamReader(PathData() + "options_tooltips.dat");
				tipsOption = sr.ReadLine().ToUpper().Trim();
				sr.Close();
			} catch (Exception ex) { LogEx(ex); }
		
			toolTipsOnToolStripMenuItem.Checked = (tipsOption.Equals("TRUE")) ;

			toolTip1.Active = toolTipsOnToolStripMenuItem.Checked;
		}
		///////////////////////////////////////////////////////////////////////////////////////////
		private void toolTipsOnToolStripMenuItem_Click(object sender, EventArgs e) {
			toolTipsOnToolStripMenuItem.Checked = ! toolTipsOnToolStripMenuItem.Checked;
			string state = toolTipsOnToolStripMenuItem.Checked.ToString().ToUpper();
			// Stores TRUE or FALSE for the next start and applies the change to the tooltip
			// component at once.
			StreamWriter sw = new StreamWriter(PathData() + "options_tooltips.dat");
			sw.WriteLine(state);
			sw.Close();
			toolTip1.Active = toolTipsOnToolStripMenuItem.Checked;
		}
		//////////////////////////////////////////////////////////////////////////////////////////
		private void buttonHelp_Click(object sender, EventArgs e) {
			int tabix = tabControlMain.SelectedIndex;
			string which = "Welcome";

			// Tab index 2, and any other index not listed, falls back to the Welcome page.
			switch(tabix) {
			case 0: which = "Account"; break;
			case 1: which = "Prospects"; break;
			case 3: which = "Global"; break;
			case 4: which = "Buy"; break;
			case 5: which = "Sell"; break;
			case 6: which = "Setup"; break;
			case 7: which = "Logs"; break;
			}

			DoHelp(which);
		}

		private void linkLabelSetupAllyHelp_LinkClicked(object sender, EventArgs e) { DoHelp("Setup"); }
		void helpManualToolStripMenuItem_Click(object sender, EventArgs e) { DoHelp("Welcome"); }
		void exitToolStripMenuItem_Click(object sender, EventArgs e) { this.Close(); }
		/// <summary>
		/// Tab order used by these shortcuts: 0 account, 1 prospects, 2 screener, 3 global, 4 buy,
		/// 5 sell, 6 setup, 7 logs. The setup index 6 is also where the setup warnings send the
		/// user.
		/// </summary>
		void accountToolStripMenuItem_Click(object sender, EventArgs e) { tabControlMain.SelectedIndex = 0; }
		void prospectsToolStripMenuItem_Click(object sender, EventArgs e) { tabControlMain.SelectedIndex = 1; }
		void screenerToolStripMenuItem_Click(object sender, EventArgs e) { tabControlMain.SelectedIndex = 2; }
		void globalRulesToolStripMenuItem_Click(object sender, EventArgs e) { tabControlMain.SelectedIndex = 3; }
		void buyRulesToolStripMenuItem_Click(object sender, EventArgs e) { tabControlMain.SelectedIndex = 4; }
		void sellRulesToolStripMenuItem_Click(object sender, EventArgs e) { tabControlMain.SelectedIndex = 5; }
		void setupToolStripMenuItem_Click(object sender, EventArgs e) { tabControlMain.SelectedIndex = 6; }
		void logsToolStripMenuItem_Click(object sender, EventArgs e) { tabControlMain.SelectedIndex = 7; }

		void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
			// The status text depends only on ActivatedApp at the moment the box is shown.
			string status = "Please activate application";
			if (ActivatedApp)
				status = "Brirodor is Activated and Ready To Use";
			MessageBox
				.Show("Version 1.04\n\nBrirodor is an educational stock trading application\nthat follows your rules to buy and sell securities in\nyour Ally.com brokerage account. It uses a free\nTiingo.com APIKEY for historic data and backtesting.\n\n"
				+ status + "\n\nAuthor: Jordan Q. Sample\n", "About");
		}

		public void DoHelp(string page) {
			// Opens the compiled help file beside the executable at the topic named by page plus
			// .html, so DoHelp("Sell") shows Sell.html.
			Help.ShowHelp(	null, PathExe() + "Brirodor.chm",
				HelpNavigator.Topic, page + ".html");
		}

		/////////////////////////////////////////////////////////////////////////////////////////
		public int ProsRows() { return dataGridViewProspects.RowCount; }

		public bool ProsCkEnable(int i) {
			// Columns of the prospects grid used by these accessors: 0 enable, 1 symbol, 2 buy, 3
			// groups, 4 sell. Checkbox cells are compared as text against TRUE, ignoring case.
			// Each cell read must hold a value.
			return  dataGridViewProspects[0, i].Value.ToString().ToUpper().Equals("TRUE"); }

		public bool ProsCkBuy(int i) {
			return  dataGridViewProspects[2, i].Value.ToString().ToUpper().Equals("TRUE"); }

		public bool ProsCkSell(int i) {
			return  dataGridViewProspects[4, i].Value.ToString().ToUpper().Equals("TRUE"); }

		public string ProsSymbol(int i) { return dataGridViewProspects[1, i].Value.ToString().ToUpper(); }

		public string ProsGroups(int i) { return dataGridViewProspects[3, i].Value.ToString().ToUpper(); }

		/////////////////////////////////////////////////////////////////////////////////////////
		public void Sleep(int ms) {
			// Delays of up to 2000 ms are one plain sleep. Longer ones become ten slices of ms /
			// 10, with a yield after each. Integer division drops the remainder, so 2505 ms sleeps
			// ten slices of 250, or 2500 ms.
			if (ms <= 2000) {
				System.Threading.Thread.Sleep(ms);
				return;
			}

			int nsleep = ms / 10;
			int ntimes = 10;

			for ( ; ntimes > 0 ; ntimes--) {
				System.Threading.Thread.Sleep(nsleep);
				System.Threading.Thread.Yield();
			}
		}
		//////////////////////////////////////////////////////////////////////////////////////////
		private void labelAccountBottomLine_DoubleClick(object sender, EventArgs e) {
		DateTime dateTime = DateTime.Now;
		// The stamp is year, month and day, then hour, minute and second, then three-digit
		// milliseconds. File names therefore sort by creation time, and two reports share a name
		// only when made within the same millisecond.
		string stamp =
			string.Format("{0:D2}{1:D2}{2:D2}-{3:D2}{4:D2}{5:D2}-{6:D3}",
			dateTime.Year, dateTime.Month, dateTime.Day,
			dateTime.Hour, dateTime.Minute, dateTime.Second, dateTime.Millisecond);

		string dt = dateTime.ToLongDateString() + "  " + dateTime.ToLongTimeString();
		
		string name = "Brirodor-BottomLine-" + stamp + ".html";
		string filenameFqfn = PathReports() + name;
		// The page holds only a heading with the long date and time. It is then opened through the
		// shell as a file URL.
		StreamWriter sw = new StreamWriter(filenameFqfn);

		string top = string.Format("<!DOCTYPE html><html lang='en'><head><title>Brirodor Report {0}</title></head><body>\n", dt );
		sw.Write(top);

		sw.WriteLine("<h1>" + dt + "</h1>");

		sw.Write("</body></html>\n");
		sw.Close();
		//shell open url
		System.Diagnostics.Process.Start("file://" + filenameFqfn);
		}

		/////////////////////////////////////////////////////////////////////
		///
		void acivateToolStripMenuItem_Click(object sender, EventArgs e) {
			// Shown modally, so the form waits until the activation dialog closes.
			Activate activate = new Activate(this);
			activate.ShowDialog();
		}

		public void PlayWav(string wav) {
			try {
				// Nothing plays, and no file is touched, while sounds are off. The sound is looked
				// up as the name plus .wav in the executable's folder, and any failure is logged.
				if (soundsToolStripMenuItem.Checked) {
					SoundPlayer player = new SoundPlayer();
					player.SoundLocation = PathExe() + wav + ".wav";
					// Loading first makes a missing file throw here, inside this try; Mono's Play
					// would load it on a worker thread, where the exception ends the program.
					player.Load();
					player.Play();
				}
			} catch (Exception ex) { LogEx(ex); }
		}

		/////////////////////////////////////////////////
		//
		private void buttonProspectsReport_Click(object sender, EventArgs e) {
			// Same test as AllyOrTiingoSetupWarning with a shorter message. Without both services
			// passing, no report file is created and the user is sent to the setup tab.
			if (!allyApi.hasPassed() || !tiingoApi.hasPassed()) {
				MessageBox.Show("ALLY and/or Tiingo have not been setup yet.");
				tabControlMain.SelectedIndex = 6;
				return;
			}

		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

		Symbol symbol = new Symbol(this);

		DateTime now = DateTime.Now;
		// Five calendar years ending last year feed the quarter columns. If yearMinus1 is Y, begin
		// is Y - 4, so the range is Y - 4 through Y.
		int yearMinus1 = now.Year - 1;
		int begin = yearMinus1 - 4;
		string stamp =
			string.Format("{0:D2}{1:D2}{2:D2}-{3:D2}{4:D2}{5:D2}-{6:D3}",
			now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, now.Millisecond);

		string dt = now.ToLongDateString() + "  " + now.ToLongTimeString();
		
		string name = "BrirodorProspectReport-" + stamp + ".csv";
		// Kept in RecentRepotFqfn so that the recent-report label can reopen the newest CSV.
		RecentRepotFqfn = PathReports() + name;
		StreamWriter sw = new StreamWriter(RecentRepotFqfn);
		// The file starts with the long date and time line, then a header of 18 columns matching
		// the 18 values written per reported row.
		sw.WriteLine(dt);
				sw.WriteLine("Symbol,Name,Close,CurrentPrice,Near52WkHigh%,52WkHigh,52WkHighDate,52WkLow,52WkLowDate,RSI(21),Beta,EPS,Dividend,Yield,5Y1Q,5Y2Q,5Y3Q,5Y4Q");

		//hold positions
		int calcSymbolRowIndex = dataGridViewSymbolCatalog.SelectedRows[0].Index;
		// Both grids must have a selected row, since SelectedRows[0] is read. Selection and scroll
		// are restored after the loop, which moves both.
		int calcSymbolScroll = dataGridViewSymbolCatalog.FirstDisplayedScrollingRowIndex;

		int prosIndex = dataGridViewProspects.SelectedRows[0].Index;
		int prosScroll = dataGridViewProspects.FirstDisplayedScrollingRowIndex;
		int rowCount = dataGridViewProspects.Rows.Count;

		for (int i = 0; i < rowCount; i++) {
			// Only rows whose enable cell reads exactly True are reported. Each one is selected,
			// scrolled into view and repainted, so the user sees which symbol is being fetched.
			if (dataGridViewProspects[0, i /*row*/].Value.ToString() == "True") {
				dataGridViewProspects.Rows[i].Selected = true;
				dataGridViewProspects.FirstDisplayedScrollingRowIndex = i;
				this.Update();

				string prospectSym = dataGridViewProspects[1, i /*row*/].Value.ToString();
				string xml = allyApi.xmlQuote(prospectSym);
				Progress(i, rowCount);
				try {
					XmlDocument xDoc = new XmlDocument();
					xDoc.LoadXml(xml);

					XmlElement root = xDoc.DocumentElement; // Get root name.

					// A reply whose error element is not Success is skipped without output. A
					// reply that fails to parse or lacks an element throws, is logged, and the
					// loop moves on to the next row.
					string error = root["error"].InnerText;

					if (error == "Success") {
						symbol.Load(prospectSym);

						XmlElement quote = root["quotes"]["quote"];
						string quoteSym = quote["symbol"].InnerText;
						// Commas in the company name become semicolons so that the name stays one
						// CSV column.
						string nam = quote["name"].InnerText.Replace(",", ";");
						string cl = quote["cl"].InnerText;
						string last = quote["last"].InnerText;
						string wk52hi = quote["wk52hi"].InnerText;
						string wk52hidate = quote["wk52hidate"].InnerText;
						string wk52lo = quote["wk52lo"].InnerText;
						string wk52lodate = quote["wk52lodate"].InnerText;

						double dLast = U.StringToDouble(last);
						double d52hi = U.StringToDouble(wk52hi);
						double d52lo = U.StringToDouble(wk52lo);
						// This is where the last price sits within the 52-week range, as a
						// percent, with 0 at the low and 100 at the high. A last of 45 with a low
						// of 40 and a high of 50 gives 5 * 100 / 10 = 50, written as 50.00.
						double proxim = (dLast - d52lo)*100 / (d52hi - d52lo);
						string sproxim = string.Format("{0:N2}", proxim);
						
						string beta = quote["beta"].InnerText;
						string eps = quote["eps"].InnerText;
						string div = quote["div"].InnerText;
						string yield = quote["yield"].InnerText;

						int ind = symbol.getLastIndex();
                        symbol._setOffsetFirstLast(0, ind);
                        symbol.dateYYYYMMDD(ind);

                        // RSI over 21 bars at the newest loaded index, truncated to a whole
                        // number.
                        int rsi = (int)symbol.Ind.rsi(ind, 21);

                        sw.Write(quoteSym + ",");
						sw.Write(nam + ",");
						sw.Write(cl + ",");
						sw.Write(last + ",");
						sw.Write(sproxim + ",");
						sw.Write(wk52hi + ",");
						sw.Write(wk52hidate + ",");
						sw.Write(wk52lo + ",");
						sw.Write(wk52lodate + ",");
						sw.Write(rsi + ",");
						sw.Write(beta + ",");
						sw.Write(eps + ",");
						sw.Write(div + ",");
						sw.Write(yield + ",");

						double dquar1, dquar2, dquar3, dquar4;
						// The four quarter values are rescaled to their shares of the total, in
						// percent. Dividing the sum by 100 first makes each later division yield a
						// percentage. For example, 60, 40, 50 and 50 sum to 200, dsum is 2, and
						// the columns become 30, 20, 25 and 25.
						symbol.Ind.YearsQuarterUpDays(begin, yearMinus1, out dquar1, out dquar2, out dquar3, out dquar4);
						double dsum = (dquar1 + dquar2 + dquar3 + dquar4) / 100;
						dquar1 /= dsum;
						dquar2 /= dsum;
						dquar3 /= dsum;
						dquar4 /= dsum;
						sw.Write(dquar1 + ",");
						sw.Write(dquar2 + ",");
						sw.Write(dquar3 + ",");
						sw.Write(dquar4 + ",");
						// Every value, the last one included, is followed by a comma before the
						// newline.
						sw.Write("\n");

					} //if
				}
				catch (Exception ex) { LogEx(ex); }
			} //if
		}
		sw.Close();

		// restore positions
		dataGridViewSymbolCatalog.Rows[calcSymbolRowIndex].Selected = true;
		dataGridViewSymbolCatalog.FirstDisplayedScrollingRowIndex = calcSymbolScroll;

		dataGridViewProspects.Rows[prosIndex].Selected = true;
		dataGridViewProspects.FirstDisplayedScrollingRowIndex = prosScroll;

		// Progress(0) empties the bar, and the finished report is then opened through the shell.
		Progress(0);

		System.Windows.Forms.Cursor.Current = Cursors.Default;
		//shell open name
		ShellOpen(RecentRepotFqfn);
		}

		//////////////////////////////////////////////////
		///
		private void labelProspectsRecentReport_Click(object sender, EventArgs e) {
		// Does nothing until a prospects report has been made while the form is open.
		if(RecentRepotFqfn != null) {
			//shell open url
			ShellOpen(RecentRepotFqfn);
		}
		}

		////////////////////////////////////////////////////////
		///
		public bool AllyOrTiingoSetupWarning(bool showMsg = true) {
			// Returns true when setup is incomplete and then switches to the setup tab even when
			// showMsg is false. Returns false, changing nothing, when both checks pass.
			if (!allyApi.hasPassed() || !tiingoApi.hasPassed()) {
				if(showMsg)
					MessageBox.Show("Ally and/or Tiingo have not been setup.\n\nVisit Setup Tab and\n1) Verify the Ally Token, Keys and Account number are correct\n2) Verify the Tiingo APIKEY is correct"
				, "Next Steps Perform Setup");
				tabControlMain.SelectedIndex = 6;
				return true;
			}
			return false;
		}

		private void dateTimePickerAccountRefDate_ValueChanged(object sender, EventArgs e) {
			// While the trade engine runs, the picker is put back to the stored reference date.
			// That assignment raises this event once more, but the value now matches, so no
			// further change follows. Otherwise the picked date is saved as ticks.
			if( TradeEngineRun ) {
				dateTimePickerAccountRefDate.Value = new DateTime(acctData.ReferenceDate.Ticks);
				return;
			}
			acctData.SaveDate(dateTimePickerAccountRefDate.Value.Ticks);
		}

		public string WebGet(string urlwww) {
			string response = "";

			// A leading | stands for http, so a string starting with |s: becomes one starting with
			// https:.
			if (urlwww.StartsWith("|")) urlwww = "http" + urlwww.Substring(1);

			try {
				HttpWebRequest wReq = (HttpWebRequest)WebRequest.Create(urlwww);
				// Lease and idle times of 100 ms, together with KeepAlive off, keep connections
				// from being reused between calls.
				wReq.ServicePoint.ConnectionLeaseTimeout = 100;
				wReq.ServicePoint.MaxIdleTime = 100;
				wReq.Method = "GET";
				wReq.ContentType = "x-www-form-urlencoded";
				wReq.KeepAlive = false;
				
				WebResponse wRespon = wReq.GetResponse();

				Stream stream = wRespon.GetResponseStream();

				// Reads until the reply ends, and stops after 120000 bytes. The buffer has spare
				// room past that limit. Bytes are decoded as ASCII.
				byte[] arr = new byte[128100];

				// Each Read waits up to 500 ms. Because response is rebuilt after every read, a
				// timeout or other failure partway returns the text received so far, since all
				// exceptions are caught here.
				stream.ReadTimeout = 500;
				int iEnd = 0;

				while(iEnd < 120000) {
					int count = stream.Read(arr, iEnd, arr.Length - iEnd);
					iEnd += count;
					response = System.Text.Encoding.ASCII.GetString(arr, 0, iEnd);
					if (count == 0) break;
				}

				wRespon.Close();
				stream.Close();
			} catch (Exception ex) { ; }
				return response;

		}

		private void listBoxTradeLog_DoubleClick(object sender, EventArgs e) {
			try {
			// Opens the trade log file in the Windows text editor at a fixed install path. A
			// failure shows a message instead of throwing.
			Process.Start("\"c:\\program files\\windows nt\\accessories\\wordpad.exe\"", PathLogs() + "Log_Trade.txt");
			} catch (Exception ex) { MessageBox.Show("Can not open Log_Trade.txt with Wordpad.exe"); }
		}

		private void listBoxLogEvent_DoubleClick(object sender, EventArgs e) {
			try {
			Process.Start("\"c:\\program files\\windows nt\\accessories\\wordpad.exe\"", PathLogs() + "Log_Event.txt");
			} catch (Exception ex) { MessageBox.Show("Can not open Log_Event.txt with Wordpad.exe"); }
		}

		/////////////////////////////////////////////////////////////SELL
		private void comboBoxSellGroup_SelectedIndexChanged(object sender, EventArgs e) {
			// Saves first, while SellGroupChar still names the old group, so the edits land in the
			// group being left; loading first would overwrite them. Index 0 to 5 maps to A to F.
			SellSave();
			SetSellLogic((char)(comboBoxSellGroup.SelectedIndex + 'A'));
		}

		private void labelShowSellGroupsEnabled_DoubleClick(object sender, EventArgs e) {
			// Cycles through 0 to 5 and back to 0. Changing SelectedIndex raises the handler
			// above, which saves the old group and loads the new one.
			if (comboBoxSellGroup.SelectedIndex == 5)
				comboBoxSellGroup.SelectedIndex = 0;
			else
				comboBoxSellGroup.SelectedIndex++;
		}


		private void UpdateSellGroupdEnabled() {
			string s = "Enabled: ";
			// One character per group: its letter if enabled, an underscore if not. With A and C
			// enabled among six groups, the label reads Enabled: A_C___.
			for (int i = 0; i < sellLogic.Length; i++) if(sellLogic[i].Enable) s += (char) ( 'A'+i);else s+='_';
			labelShowSellGroupsEnabled.Text = s;
		}


		void SetSellLogic(char g) {
			// Letters outside A to F are ignored. SL is the working copy the controls edit. The
			// array slot changes only when SellSave or the defaults copy SL back into it.
			if (g < 'A' || g > 'F') return;
			SellGroupChar = g;

			SL.CopyFrom(sellLogic[g - 'A']);
		
			// Consistency check: the slot for a letter is expected to carry that same letter.
			if (SL.SellGroupChar != SellGroupChar)
				MessageBox.Show("SL.GroupChar " + SL.SellGroupChar + " != GroupChar " + SellGroupChar );
			

			// Setting the controls below raises their change events, which reach SellSave. The
			// flag makes it return, so a half-loaded form is not saved over SL. The flag is
			// cleared after the try, so it is reset even when a control rejects a value.
			ignoreEventSellValueChanged = true;
			try {
				// Each stored value must lie inside its control's range. An out-of-range value
				// throws, is logged, and the controls after it keep their previous values.
				checkBoxSellEnable.Checked = SL.Enable.ToString().ToUpper().Contains("TRUE");
				checkBoxSellEnable.Text = "Enable Rule " + SL.SellGroupChar;
				textBoxSellName.Text = SL.Name;
				numericUpDownSellFirstProfitDays.Value = SL.FirstProfitDays;
				numericUpDownSellFirstProfitPercentage.Value = (decimal)SL.FirstProfitPercentage;
				numericUpDownSellNextProfitDays.Value = SL.NextProfitDays;
				numericUpDownSellNextProfitPercentage.Value = (decimal)SL.NextProfitPercentage;
				numericUpDownSellFinalProfitPerentage.Value = (decimal)SL.FinalProfitPercentage;
				numericUpDownSellSpikeUpPercentage		.Value = (decimal)SL.SpikeUpPercentage;
				numericUpDownSellSpikeProfitPercentage	.Value = (decimal)SL.SpikeProfitPercentage;
				numericUpDownSellTrackAfterPercentage	.Value = (decimal)SL.TrackAfterPrecentage;
				numericUpDownSellTrackDropPercentage	.Value = (decimal)SL.TrackDropPercentage;
				numericUpDownSellFirstLossDays.Value = SL.FirstLossDays;
				numericUpDownSellFirstLossPercentage.Value = (decimal)SL.FirstLossPercentage;
				numericUpDownSellNextLossDays.Value = SL.NextLossDays;
				numericUpDownSellNextLossPercentage.Value = (decimal)SL.NextLossPercentage;
				numericUpDownSellFinalLossPercentage.Value = (decimal)SL.FinalLossPercentage;
				numericUpDownSellRSIabove.Value	= SL.RSIAbove;
				numericUpDownSellRSIPercent.Value = (decimal)SL.RSIPercentage;
				comboBoxSellBollinger.SelectedIndex = SL.Bollinger;
				numericUpDownSellBollPercentage.Value = (decimal)SL.BollPercentage;
			} catch (Exception ex) { LogEx(ex); }
			UpdateSellGroupdEnabled();
			ignoreEventSellValueChanged = false;
		}

	private void buttonSellDefault_Click(object sender, EventArgs e) {
		Default4Dlg defaultDlg = new Default4Dlg(this);
		defaultDlg.ShowDialog();
		// A level of 0 or less leaves the rules untouched. Enable, the first-profit days, the
		// first-loss days and RSIAbove are never changed here.
		int level = defaultDlg.Level();
		if (level <= 0) return;

		// These three values apply to every level. A level other than 1 to 4 changes only these.
		SL.RSIPercentage = 1.75;
		SL.Bollinger = 0;
		SL.BollPercentage = 1.75;


		// Levels 1 to 4 set the same numbers and differ only in two ways. Level 3 keeps the
		// current Name, and level 4 also sets Bollinger to 3.
		switch(level) {
		case 1:
			SL.FirstProfitPercentage = 3;
			SL.NextProfitDays = 30;
			SL.NextProfitPercentage = 9;
			SL.FinalProfitPercentage = 14;

			SL.SpikeUpPercentage = 9.5;
			SL.SpikeProfitPercentage = 5.9;

			SL.TrackAfterPrecentage = 12;
			SL.TrackDropPercentage = 2;

			SL.FirstLossPercentage = 4;
			SL.NextLossDays = 30;
			SL.NextLossPercentage = 3;
			SL.FinalLossPercentage = 2;
			SL.Name = "MyFavorite";
			break;

		case 2:
			SL.FirstProfitPercentage = 3;
			SL.NextProfitDays = 30;
			SL.NextProfitPercentage = 9;
			SL.FinalProfitPercentage = 14;

			SL.SpikeUpPercentage = 9.5;
			SL.SpikeProfitPercentage = 5.9;

			SL.TrackAfterPrecentage = 12;
			SL.TrackDropPercentage = 2;

			SL.FirstLossPercentage = 4;
			SL.NextLossDays = 30;
			SL.NextLossPercentage = 3;
			SL.FinalLossPercentage = 2;
			SL.Name = "Floy";
			break;

		case 3:
			SL.FirstProfitPercentage = 3;
			SL.NextProfitDays = 30;
			SL.NextProfitPercentage = 9;
			SL.FinalProfitPercentage = 14;

			SL.SpikeUpPercentage = 9.5;
			SL.SpikeProfitPercentage = 5.9;

			SL.TrackAfterPrecentage = 12;
			SL.TrackDropPercentage = 2;

			SL.FirstLossPercentage = 4;
			SL.NextLossDays = 30;
			SL.NextLossPercentage = 3;
			SL.FinalLossPercentage = 2;
			break;

		case 4:
			SL.FirstProfitPercentage = 3;
			SL.NextProfitDays = 30;
			SL.NextProfitPercentage = 9;
			SL.FinalProfitPercentage = 14;

			SL.SpikeUpPercentage = 9.5;
			SL.SpikeProfitPercentage = 5.9;

			SL.TrackAfterPrecentage = 12;
			SL.TrackDropPercentage = 2;

			SL.FirstLossPercentage = 4;
			SL.NextLossDays = 30;
			SL.NextLossPercentage = 3;
			SL.FinalLossPercentage = 2;
			SL.Bollinger = 3;
			SL.Name = "Four";
			break;
		}

		// The defaults go into the current group's slot and back onto the controls. The rules file
		// is written by SellSave on the next save or value change.
		sellLogic[SellGroupChar - 'A'].CopyFrom(SL);			
		SetSellLogic(SellGroupChar);
	}

		private void SellSave() {
		
		// Returns while SetSellLogic is loading the controls.
		if (ignoreEventSellValueChanged) return;
	
				// Reads every control into SL and writes SL with SaveFile. It then copies SL into
				// the slot for SellGroupChar and refreshes the enabled label.
				SL.Enable = checkBoxSellEnable.Checked;
				SL.Name = textBoxSellName.Text;
				SL.FirstProfitDays = (int)numericUpDownSellFirstProfitDays.Value; 
				SL.FirstProfitPercentage = (double)numericUpDownSellFirstProfitPercentage.Value;
				SL.NextProfitDays = (int)numericUpDownSellNextProfitDays.Value; 
				SL.NextProfitPercentage = (double)numericUpDownSellNextProfitPercentage.Value;
				SL.FinalProfitPercentage = (double)numericUpDownSellFinalProfitPerentage.Value;
				SL.SpikeUpPercentage = (double)numericUpDownSellSpikeUpPercentage.Value;
				SL.SpikeProfitPercentage = (double)numericUpDownSellSpikeProfitPercentage.Value;
				SL.TrackAfterPrecentage = (double)numericUpDownSellTrackAfterPercentage.Value;
				SL.TrackDropPercentage = (double)numericUpDownSellTrackDropPercentage.Value;
				SL.FirstLossDays = (int)numericUpDownSellFirstLossDays.Value; 
				SL.FirstLossPercentage = (double)numericUpDownSellFirstLossPercentage.Value;
				SL.NextLossDays = (int)numericUpDownSellNextLossDays.Value; 
				SL.NextLossPercentage = (double)numericUpDownSellNextLossPercentage.Value;
				SL.FinalLossPercentage = (double)numericUpDownSellFinalLossPercentage.Value;
				SL.RSIAbove = (int)numericUpDownSellRSIabove.Value;
				SL.Bollinger = comboBoxSellBollinger.SelectedIndex;
				SL.BollPercentage = (double)numericUpDownSellBollPercentage.Value; 

				SL.RSIPercentage = (double)numericUpDownSellRSIPercent.Value; 
	
				SL.SaveFile();
				sellLogic[SellGroupChar - 'A'].CopyFrom(SL);			
				UpdateSellGroupdEnabled();
		}

		private void checkBoxSellEnable_CheckedChanged(object sender, EventArgs e) {
			// A disabled group is shown on a black background. The change then goes through
			// SellValueChanged, so it is saved and, with auto backtest on, backtested.
			SL.Enable = checkBoxSellEnable.Checked;
			if(SL.Enable)
				groupBoxSell.BackColor = Color.Transparent;
			else
				groupBoxSell.BackColor = Color.Black;
		
			SellValueChanged(null, null);
			
		}
		
		private void SellValueChanged(object sender, EventArgs e) {
			// Shared value-changed handler, also called with null arguments. With auto backtest
			// checked, every saved change reruns the backtest, which saves again before charting.
			SellSave();
			if (checkBoxSellAutoBacktest.Checked)
				buttonSellBacktest_Click(null, null);
		}

		private void buttonSellSave_Click(object sender, EventArgs e) {
			SellSave();
		}




		private void buttonSellBacktest_Click(object sender, EventArgs e) {
			// Saving first makes the stored rules for the current group match the controls before
			// BacktestOnChart runs.
			SellSave();
			BacktestOnChart();
		}

	}
}
