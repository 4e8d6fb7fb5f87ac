/*
 * Drives one partial of the main window: it loads the symbol catalog and the prospects list from
 * semicolon-separated files, searches and cross-selects rows between those grids, and saves the
 * prospects list back after each edit. Prospect rows feed BacktestOnChart, which reloads the buy
 * and sell rule files and hands the logic objects to a single reused BackTestDlg. Quote and
 * account details come back as XML from allyApi and are formatted into message boxes. A one-second
 * timer counts down SpeedTick, ticks15s and ticks60s; while TradeEngineRun is set, it runs a live
 * TradeEngine pass, posts the market clock and refreshes account data. Start and stop go through
 * buttonTradeEngine_Click, which sets these counters and disables the editing tabs while the
 * engine runs.
 */
namespace Cyvanor
{
    using System;
    using System.Data;
    using System.Data.SQLite;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Media;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Xml;

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a search-friendly form of the selected catalog row's company name, which is held
        /// in column 5. Each listed punctuation character is deleted and each space becomes '+'.
        /// For example, "A &amp; B (Holdings)" loses '&amp;' and the parentheses to become "A  B
        /// Holdings", and then "A++B+Holdings". Characters not in the list, such as '.', pass
        /// through unchanged.
        /// </summary>
        private String getSlectedCatalogDescription()
        {
            // Stays empty if there is no selected row or the cell is null, because the exception
            // is logged and this initial value is returned.
            String prettyDesc = "";

            try
            {
                int i = this.dataGridViewSymbolCatalog.SelectedRows[0].Index;
                // 5 ↔ SymbolCatalogCompanyNameColumn
                prettyDesc = dataGridViewSymbolCatalog[5, i].Value.ToString();

                // The sym for the link
                prettyDesc = prettyDesc.Replace("&", "");
                prettyDesc = prettyDesc.Replace("$", "");
                prettyDesc = prettyDesc.Replace("+", "");
                prettyDesc = prettyDesc.Replace(",", "");
                prettyDesc = prettyDesc.Replace("/", "");
                prettyDesc = prettyDesc.Replace(":", "");
                prettyDesc = prettyDesc.Replace("=", "");
                prettyDesc = prettyDesc.Replace("?", "");
                prettyDesc = prettyDesc.Replace("@", "");
                prettyDesc = prettyDesc.Replace("#", "");
                prettyDesc = prettyDesc.Replace("%", "");
                prettyDesc = prettyDesc.Replace("<", "");
                prettyDesc = prettyDesc.Replace(">", "");
                prettyDesc = prettyDesc.Replace("{", "");
                prettyDesc = prettyDesc.Replace("}", "");
                prettyDesc = prettyDesc.Replace("(", "");
                prettyDesc = prettyDesc.Replace(")", "");
                prettyDesc = prettyDesc.Replace("\\", "");
                prettyDesc = prettyDesc.Replace("^", "");
                prettyDesc = prettyDesc.Replace("|", "");
                prettyDesc = prettyDesc.Replace("\"", "");
                prettyDesc = prettyDesc.Replace("'", "");
                prettyDesc = prettyDesc.Replace("`", "");
                // Runs last, so the spaces left behind by deleted characters also turn into '+'.
                prettyDesc = prettyDesc.Replace(" ", "+");
            }
            catch (Exception xx)
            {
                LogEx(xx);
            }

            return prettyDesc;
        }

        // @Menu ⇨ Trade ⇨ Run ⇨ Stop/Start
        private void runStopStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes null sender and args, so the confirmation dialogs are the same as when the
            // button itself is clicked.
            this.buttonTradeEngine_Click(null, null);
        }

        // @Menu ⇨ Folders ⇨ Reports
        private void openReportFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShellOpen(Form1.PathReports());
        }

        // @Menu ⇨ Folders ⇨ Logs
        private void openLogsFolderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShellOpen(Form1.PathLogs());
        }

        // Save all rules
        private void saveAllSettingsAndRules()
        {
            // Saves the global rules first, then each buy group and each sell group in array
            // order, logging one line per file.
            LogEvent("Saving Global Setting");
            globalLogic.SaveFile();
            for (int i = 0; i < buyLogic.Length; i++)
            {
                buyLogic[i].SaveFile();
                LogEvent("Saving Buy Rules: " + buyLogic[i].BuyGroupChar + ": " + buyLogic[i].Name);
            }
            for (int j = 0; j < sellLogic.Length; j++)
            {
                sellLogic[j].SaveFile();
                LogEvent("Saving Sell Rules: " + sellLogic[j].SellGroupChar + ": " + sellLogic[j].Name);
            }
        }

        private void buttonGlobalDefaults_Click(object sender, EventArgs e)
        {
            // Asks first, with No as the default button, because confirming overwrites the current
            // global values and saves them straight away.
            String title = "Brirodor -- Please Confirm";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            MessageBoxDefaultButton defaut = MessageBoxDefaultButton.Button2;
            MessageBoxIcon icon = MessageBoxIcon.Question;

            if (MessageBox.Show("Do you want to set the Global Rules to their Default Values ?" + "\n\n", title, buttons, icon, defaut) != DialogResult.Yes)
                return;

            LogEvent("Default Global Rules");
            
            // Changing this value raises trackBarGlobalSpeed_ValueChanged, so the rate label is
            // rebuilt and GlobalValueChanged is called too; 120 reads as "2 minutes".
            trackBarGlobalSpeed.Value = 120;
            numericUpDownGlobalBuyHoldOff.Value = 62;
            numericUpDownGlobalMaxPositions.Value = 15;
            numericUpDownGloablMaxDaySpend.Value = 1500;
            numericUpDownGloabMaxPositionSpend.Value = 550;
            comboBoxGlobalBuyLimitOrders.SelectedIndex = 6; // 0.3%
            comboBoxGlobalSellLimitOrders.SelectedIndex = 6; // 0.3%

            // Saved only after every control has been set, so the file gets the full set of
            // defaults.
            globalLogic.SaveFile();
            LogEvent("Saving Global Rules");
        }

        // Symbol Catalog clear search text
        private void buttonProspectSearchClear_Click(object sender, EventArgs e)
        {
            this.textBoxProspectSearch.Clear();
            this.textBoxProspectSearch.Focus();
            this.labelProspectSearchInfo.Text = "";
        }

        // Symbol Catalog search text 
        private void buttonProspectSearchFirst_Click(object sender, EventArgs e)
        {
            // Reuses the text-changed logic, which restarts the search at row 0.
            textBoxProspectSearch_TextChanged(null, null);
        }
        /// <summary>
        /// Picks the search mode from the case of the text and shows it. Text equal to its own
        /// upper-case form, including digits-only text, is styled green and bold and searched as a
        /// symbol prefix. Any other text is searched in the symbol and description columns.
        /// </summary>
        private void textBoxProspectSearch_TextChanged(object sender, EventArgs e)
        {
            // Logic is for Symbol colume in tab
            if (textBoxProspectSearch.Text.Equals(textBoxProspectSearch.Text.ToUpper()))
            {
                this.textBoxProspectSearch.ForeColor = System.Drawing.Color.Green;
                this.textBoxProspectSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                labelProspectSearchInfo.Text = "Searching symbol column for\n" + textBoxProspectSearch.Text;
            }
            else
            {
                this.textBoxProspectSearch.ForeColor = System.Drawing.Color.Black;
                this.textBoxProspectSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                labelProspectSearchInfo.Text = "Search symbol and description columns for\n" + textBoxProspectSearch.Text;
            }

            // With empty text the hint is cleared, and SearchCatalogIndex returns without moving
            // the selection.
            if (textBoxProspectSearch.Text.Length < 1)
                labelProspectSearchInfo.Text = "";
            this.SearchCatalogIndex(0);
        }

        // Symbol Catalog search text find next
        private void buttonProspectSearchNext_Click(object sender, EventArgs e)
        {
            // Resumes one row below the current match, so repeated clicks walk through the later
            // matches. This needs a selected row.
            int currSelectIndex = dataGridViewSymbolCatalog.SelectedRows[0].Index;
            this.SearchCatalogIndex(currSelectIndex + 1);
        }

        // Symbol Catalog text search find row
        private void SearchCatalogIndex(Int32 fromIndex)
        {
            // Returns without searching for empty text, and for mixed- or lower-case text of one
            // character, since a single letter would match almost every row by substring.
            String quickLook = this.textBoxProspectSearch.Text.ToString();
            if (quickLook.Length == 0)
                return;

            Boolean isAllUpper = false;
            String tmpUpper = quickLook.ToUpper();
            if (quickLook.Equals(tmpUpper))
                isAllUpper = true;

            if (!isAllUpper)
            {
                if (!(quickLook.Length > 1))
                    return;
            }
            // Mono keeps earlier rows selected despite MultiSelect = false, and SelectedRows[0] then
            // need not be the row found, so each match clears the selection first.
            for (Int32 i = fromIndex; i < dataGridViewSymbolCatalog.Rows.Count; i++)
            {
                // The symbol column is upper-cased, so matching ignores case in both modes.
                String celValue = dataGridViewSymbolCatalog[0, i].Value.ToString().ToUpper();
                if (isAllUpper)
                {
                    // Upper-case mode matches the start of the symbol only. For example, "AB"
                    // finds "ABC" but not "XAB".
                    if ( ! celValue.StartsWith(tmpUpper))
                        continue;

                    dataGridViewSymbolCatalog.ClearSelection();
                    dataGridViewSymbolCatalog.Rows[i].Selected = true;
                    dataGridViewSymbolCatalog.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
                else
                {
                    // Mixed-case mode matches anywhere in the symbol or in the company name in
                    // column 5. For example, "co" matches a name containing "Corp". Only the first
                    // match at or after fromIndex is selected.
                    if ( ! celValue.Contains(tmpUpper) && !dataGridViewSymbolCatalog[5, i].Value.ToString().ToUpper().Contains(tmpUpper))
                        continue;
                   
                    dataGridViewSymbolCatalog.ClearSelection();
                    dataGridViewSymbolCatalog.Rows[i].Selected = true;
                    dataGridViewSymbolCatalog.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        // Catalog add symbol to prospects
        private void dataGridViewSymbolCatalog_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a catalog row behaves the same as the Add button.
            buttonProspectAddSym_Click(null, null);
        }
        private void buttonProspectAddSym_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a selected catalog row; without one, the exception is logged and the
                // unchanged list is still saved below.
                int i = this.dataGridViewSymbolCatalog.SelectedRows[0].Index;
                
                // 0 ↔ SymbolCatalogSymbolColumn
                String sym = dataGridViewSymbolCatalog[0, i].Value.ToString().ToUpper();

                // Symbols are compared in upper case. A symbol that is already listed is only
                // selected and scrolled into view, so the list never holds it twice.
                for (Int32 r = 0; r < this.dataGridViewProspects.Rows.Count; r++)
                {
                    // 1 ↔ SymbolColumn
                    String sym2Check = dataGridViewProspects[1, r].Value.ToString().ToUpper();
                    if (sym.Equals(sym2Check))
                    {
                        this.dataGridViewProspects.Rows[r].Selected = true;
                        this.dataGridViewProspects.FirstDisplayedScrollingRowIndex = r;
                        return;
                    }
                }

                // A new prospect starts enabled, with both tick columns set and group "ABCDEF".
                i = dataGridViewProspects.Rows.Add();
                // 0 ↔ ProspectsEnabledColumn
                // 1 ↔ ProspectsSymbolColumn
                // 2 ↔ ProspectsDisplayColumn
                // 3 ↔ ProspectsGroupColumn
                // 4 ↔ SymbolCatalogSymbolColumn
                dataGridViewProspects[0, i].Value = true;
                dataGridViewProspects[1, i].Value = sym;
                dataGridViewProspects[2, i].Value = true;
                dataGridViewProspects[3, i].Value = "ABCDEF";
                dataGridViewProspects[4, i].Value = true;
            }
            catch (Exception xx)
            {
                LogEx(xx);
            }
            // Runs even after a logged exception, so the file always reflects the grid as it
            // stands.
            this.SaveProspectsList();
            UpdateProspectEntryCount();
        }

        // Catalog remove from prospects
        private void buttonProspectRemoveSym_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses to delete an enabled prospect. The row must first be unticked so that
                // its value reads "False".
                int i = this.dataGridViewProspects.SelectedRows[0].Index;
                String j = dataGridViewProspects[0, i].Value.ToString(); // ProspectsEnabledColumn
                String s = dataGridViewProspects[1, i].Value.ToString(); // ProspectsSymbolColumn
                if (j.ToString().ToUpper().Equals("FALSE"))
                {
                    this.dataGridViewProspects.Rows.RemoveAt(i);
                    PlayWav("delete");
                    this.SaveProspectsList();
                    // An open backtest window is refreshed for whichever row is now selected.
                    if (this.BTWin != null)
                        this.BacktestOnChart();
                }
                else
                {
                    MessageBox.Show("First uncheck the Enable[x] column on symbol: "+s, "Brirodor");
                }
            }
            catch (Exception xx)
            {
                LogEx(xx);
            }
            UpdateProspectEntryCount();
        }

        /// <summary>
        /// Updates the entry count and then flashes the label from light to blue to its resting
        /// colors. Each Update call repaints immediately, so every color is visible during the
        /// pauses. This blocks the UI thread for the two pauses.
        /// </summary>
        private void UpdateProspectEntryCount()
        {
            labelProspectEntryCount.Text = "Entries: "+this.dataGridViewProspects.RowCount;
            labelProspectEntryCount.BackColor = System.Drawing.Color.WhiteSmoke;
            labelProspectEntryCount.ForeColor = System.Drawing.Color.Black;
            labelProspectEntryCount.Update();

            Sleep(250);
            labelProspectEntryCount.BackColor = System.Drawing.Color.Blue;
            labelProspectEntryCount.ForeColor = System.Drawing.Color.White;
            labelProspectEntryCount.Update();
            
            Sleep(250);
            labelProspectEntryCount.BackColor = System.Drawing.Color.Transparent;
            labelProspectEntryCount.ForeColor = System.Drawing.Color.Azure;
            labelProspectEntryCount.Update();
        }

        // Column sort save
        private void dataGridViewProspects_Sorted(object sender, EventArgs e)
        {
            // Saving after a sort keeps the file in the order the user last sorted the grid.
            this.SaveProspectsList();
        }

        // App load and Symbol Cat search
        private void LoadMasterSymbolCatalog()
        {
            // The first line must equal a fixed marker; if it does not, the file is closed and the
            // catalog stays empty.
            StreamReader reader = new StreamReader(File.OpenRead(Form1.PathData() + "MasterSymbolCatalog.csv"));
            if (reader.ReadLine() != "140321#7777")
            {
                reader.Close();
            }
            else
            {
                // Skips the second line, which is not loaded as data.
                reader.ReadLine();
                Int32 rowCount = -1;
                // Keeps the grid hidden while rows are added, so it is not repainted for each row.
                dataGridViewSymbolCatalog.Hide();
                while (!reader.EndOfStream)
                {
                    // Each row needs at least six ';' fields. Fields 4 and 5 are swapped on
                    // insertion, so the company name lands in grid column 5, where search and
                    // getSlectedCatalogDescription read it.
                    String[] fields = reader.ReadLine().Split(new char[1] { ';' });
                    String field0 = fields[0];
                    String field1 = fields[1];
                    String field2 = fields[2];
                    String field3 = fields[3];
                    String companyName = fields[4];
                    String dividend = fields[5];
                    dataGridViewSymbolCatalog.Rows.Add(field0, field1, field2, field3, dividend, companyName);
                    int MasterCatalogSize = 8310;
                    // rowCount starts at -1 and is raised before the test, so it equals the
                    // zero-based index of the row just added. From the 8311th row onward the grid
                    // is shown and scrolled ten rows above the newest.
                    if ((rowCount = rowCount + 1) >= MasterCatalogSize)
                    {
                        try
                        {
                            dataGridViewSymbolCatalog.Show();
                            dataGridViewSymbolCatalog.FirstDisplayedScrollingRowIndex = rowCount - 10;
                            dataGridViewSymbolCatalog.Refresh();
                        }
                        catch (Exception ex)
                        {
                            LogEx(ex);
                        }
                    }
                }
                reader.Close();
                dataGridViewSymbolCatalog.Show();
                // After loading, the first catalog row is selected and scrolled into view.
                dataGridViewSymbolCatalog.Rows[0].Selected = true;
                dataGridViewSymbolCatalog.FirstDisplayedScrollingRowIndex = 0;
            }
        }

        // App load
        private void LoadProspectsList()
        {
            StreamReader reader = null;
            try
            {
                // Reads the file written by SaveProspectsList; the grid is cleared first, so a
                // reload never doubles the rows.
                reader = new StreamReader(PathData() + "ProspectList.csv");
                dataGridViewProspects.Rows.Clear();
                int i = 0;
                while (!reader.EndOfStream)
                {
                    string[] array = reader.ReadLine().Split(new char[] { ';' });
                    // A saved line holds the row index, one field per column and an empty field
                    // after the trailing ';'. With five columns that is 1 + 5 + 1 = 7 fields, for
                    // example "0;True;XYZ;True;ABCDEF;True;". Lines of any other length are
                    // skipped.
                    int num = 1 + this.dataGridViewProspects.ColumnCount + 1;
                    if (array.Length == num)
                    {
                        dataGridViewProspects.Rows.Add(new object[]
                        {
                            "",
                            "",
                            "",
                            "",
                            ""
                        });
                        // 0 ↔EnableColumn
                        // 1 ↔SymbolColumn
                        // 2 ↔DisplayColumn
                        // 3 ↔GroupColumn
                        // 4 ↔SymbolCatalogSymbolColumn
                        // The tick boxes get bools: Mono draws a "True" string as a clear box.
                        this.dataGridViewProspects[0, i].Value = Convert.ToBoolean(array[1]);
                        // array[0], the saved row index, is not used; rows are rebuilt in file
                        // order. The group is upper-cased on load.
                        this.dataGridViewProspects[1, i].Value = array[2];
                        this.dataGridViewProspects[2, i].Value = Convert.ToBoolean(array[3]);
                        this.dataGridViewProspects[3, i].Value = array[4].ToUpper();
                        this.dataGridViewProspects[4, i].Value = Convert.ToBoolean(array[5]);
                        // Counts only the rows actually added, so it stays in step with the grid
                        // index.
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                LogEx(ex);
            }
            try
            {
                reader.Close();
            }
            catch (Exception ex)
            {
                LogEx(ex);
            }
            // Refreshes the entry count even if the file could not be read.
            UpdateProspectEntryCount();
        }

        // Add/Remove save
        private void SaveProspectsList()
        {
            try
            {
                // Overwrites the whole file on each save, so the file always mirrors the current
                // grid.
                StreamWriter writer = new StreamWriter(Form1.PathData() + "ProspectList.csv");
                String separator = ";";
                // 0 ↔ EnableColumn
                // 1 ↔ SymbolColumn
                // 2 ↔ DisplayColumn
                // 3 ↔ GroupColumn
                // 4 ↔ SymbolCatalogSymbolColumn
                for (Int32 row = 0; row < this.dataGridViewProspects.RowCount; row++)
                {
                    // Rows whose Enable cell is null are not written. The remaining cells must be
                    // non-null, or the exception is logged.
                    if (dataGridViewProspects[0, row].Value != null)
                    {
                        // The line layout written here is the one that LoadProspectsList checks by
                        // field count.
                        writer.Write(row.ToString());
                        writer.Write(separator + this.dataGridViewProspects[0, row].Value.ToString());
                        writer.Write(separator + this.dataGridViewProspects[1, row].Value.ToString());
                        writer.Write(separator + this.dataGridViewProspects[2, row].Value.ToString());
                        writer.Write(separator + this.dataGridViewProspects[3, row].Value.ToString());
                        writer.Write(separator + this.dataGridViewProspects[4, row].Value.ToString());
                        writer.WriteLine(separator);
                    }
                }
                writer.Close();
            }
            catch (Exception xx)
            {
                LogEx(xx);
            }
        }

        // Show find in Symbol Catalog
        private void SelectMasterSymbol(String sym)
        {
            try
            {
                // Looks for an exact, case-insensitive match in the catalog symbol column. If
                // nothing matches, the selection is left unchanged.
                sym = sym.ToUpper();
                Int32 i;
                for (i = 0; i < this.dataGridViewSymbolCatalog.Rows.Count; i++)
                {
                    // #0 ↔ SymbolCatalogSymbolColumn
                    if (dataGridViewSymbolCatalog[0, i].Value.ToString().ToUpper().Equals(sym))
                    {
                        this.dataGridViewSymbolCatalog.ClearSelection();
                        this.dataGridViewSymbolCatalog.Rows[i].Selected = true;
                        this.dataGridViewSymbolCatalog.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }
            catch (Exception xx)
            {
                LogEx(xx);
            }
        }

        // Prospects @ClickRow
        private void dataGridViewProspects_SelectionChanged(object sender, EventArgs e)
        {
            // Mono raises this with no row selected while it clears or moves the selection.
            if (dataGridViewProspects.SelectedRows.Count == 0)
                return;
            // Selecting a prospect also selects the same symbol in the catalog grid through
            // SelectMasterSymbol.
            int rowIndex = dataGridViewProspects.SelectedRows[0].Index;
            // #1 ↔ SymbolColumn
            // Convert gives "" for a new row: Mono selects the first row added before its values are set.
            String symbol = Convert.ToString(dataGridViewProspects[1, rowIndex].Value);
            SelectMasterSymbol(symbol);
        }

        // Prospects right-mouse ⇨ Ally Quote(...)
        private String AllyQuote(String sym1)
        {
            // Builds the text shown in a quote message box, starting with the symbol and a blank
            // line. Any failure in parsing or formatting appends the exception message instead, so
            // the method returns text rather than throwing.
            String quoteStats = sym1 + "\n\n";

            String xmlRes = allyApi.xmlQuote(sym1);
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(xmlRes);
                System.Xml.XmlElement root = doc.DocumentElement;

                // The reply is used only when its error element reads "Success" and the returned
                // symbol equals the one requested, with case-sensitive comparison.
                if (root["error"].InnerText.Equals("Success"))
                {
                    System.Xml.XmlElement quote = root["quotes"]["quote"];
                    String gotSym = quote["symbol"].InnerText;
                    if (sym1.Equals(gotSym))
                    {
                        // Basic info on symbol
                        String opnd = quote["opn"].InnerText;
                        String clsd = quote["cl"].InnerText;
                        String high = quote["hi"].InnerText;
                        String low  = quote["lo"].InnerText;
                        String book = quote["prbook"].InnerText;

                        double bookDouble = U.StringToDouble(book);
                        double clseDouble = U.StringToDouble(clsd);
                        // A zero book value is replaced by 1, so the price/book figure then equals
                        // the close price instead of dividing by zero.
                        if (bookDouble == 0.0)
                            bookDouble = 1.0;

                        double priceToBook = (clseDouble / bookDouble);
                        String beta = quote["beta"].InnerText;

                        // quoteStats
                        quoteStats += String.Format("Open {0}\nHigh {1}\nLow  {2}\nClose {3}\nBook  {4}\nPrice/book = {5:N4}\nBeta {6}\n", opnd, high, low, clsd, book, priceToBook, beta);

                        String lo52Price = quote["wk52lo"].InnerText;
                        String lo52Date = quote["wk52lodate"].InnerText;
                        String hi52Price = quote["wk52hi"].InnerText;
                        String hi52Date = quote["wk52hidate"].InnerText;

                        double lo52 = U.StringToDouble(lo52Price);
                        double hi52 = U.StringToDouble(hi52Price);
                        // The dollar range is high minus low, and it is shown alongside the
                        // per-day figures.
                        double hiLoRange = hi52 - lo52;

                        // Dates come as yyyyMMdd and are rebuilt as yyyy-MM-dd before parsing.
                        DateTime lowDate = DateTime.Parse(lo52Date.Substring(0, 4) + "-" + lo52Date.Substring(4, 2) + "-" + lo52Date.Substring(6, 2));
                        DateTime highDate = DateTime.Parse(hi52Date.Substring(0, 4) + "-" + hi52Date.Substring(4, 2) + "-" + hi52Date.Substring(6, 2));
                        
                        quoteStats += String.Format("\n\n52 Wk Low  ${0}\nLow Date {1}\n\n52 Wk High ${2}\nHigh Date {3}\n", lo52Price, lowDate.ToString("yyyy-MM-dd"), hi52Price, highDate.ToString("yyyy-MM-dd"));

                        int days = highDate.Subtract(lowDate).Days;
                        // Dates in yyyyMMdd form sort the same as strings and as dates. When the
                        // high comes before the low, the subtraction is reversed so that days
                        // stays positive. Equal dates give 1, so the divisions below cannot be by
                        // zero.
                        if (hi52Date.CompareTo(lo52Date) < 0)
                            days = lowDate.Subtract(highDate).Days;
                        if (days == 0)
                            days = 1;

                        // Example: low 40 and high 50 give range 10 and ratio 1.25, which becomes
                        // 0.25 here (range / low), 25 after *100, and 0.25 per day over 100 days.
                        double percentSpan = hi52 / lo52;
                        // When the high does not exceed the low, the ratio is kept as it is
                        // instead of being reduced to a gain.
                        if (percentSpan > 1.0)
                            percentSpan -= 1.0;
                        percentSpan *= 100.0;
                        percentSpan /= days;
                        quoteStats += String.Format("\n\nRange ${0}\nDays {1}\n\n$ per day {2:N4}\nPercentage Increase/Days {3:N3}\n", hiLoRange, days, hiLoRange / days, percentSpan);
                    }
                    else
                    {
                        // A reply for a different symbol is reported in the text instead of being
                        // shown as this symbol's data.
                        quoteStats += ",ERROR! not,"+gotSym;
                    }
                }
                else
                {
                    quoteStats += ",not ok ERROR! ";
                }
            }
            catch (Exception xx)
            {
                quoteStats += xx.Message;
            }
            return quoteStats;
        }

        private void dataGridViewProspects_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A ticked box is only an edit until committed; commit it so the save writes it.
            dataGridViewProspects.CommitEdit(DataGridViewDataErrorContexts.Commit);
            this.SaveProspectsList();
        }
        private void dataGridViewProspects_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            BacktestOnChart();
        }
        /// <summary>
        /// Opens or reuses the single BackTestDlg for the selected prospect. Nothing happens while
        /// the trade engine runs, or when AllyOrTiingoSetupWarning reports a setup problem.
        /// </summary>
        public void BacktestOnChart()
        {
            // If the Trade Engine is running do not test
            if (this.TradeEngineRun)
                return;
            if (AllyOrTiingoSetupWarning(true))
                return;

            // Needs a selected prospect row. Column 0 is the Enable tick and column 2 is the Buy
            // tick.
            int i = this.dataGridViewProspects.SelectedRows[0].Index;

            // Group is where Backtest will look to find the Buy Rule /  Sell Rule of the same group
            String enableText  = this.dataGridViewProspects[0, i].Value.ToString().ToUpper();
            String buyText     = this.dataGridViewProspects[2, i].Value.ToString().ToUpper();

            // Only a row with both Enable and Buy checked is backtested; the EndsWith tests
            // below are then always true.
            if (enableText.Equals("TRUE") && buyText.Equals("TRUE"))
            {
                bool   isEnabled    = enableText.EndsWith("TRUE");
                String symbol       = this.dataGridViewProspects[1, i].Value.ToString().ToUpper();
                String group        = this.dataGridViewProspects[3, i].Value.ToString().ToUpper();
                bool   enableBuy    = buyText.EndsWith("TRUE");
                bool   enableSell   = this.dataGridViewProspects[4, i].Value.ToString().ToUpper().EndsWith("TRUE");

                // The dialog is created once and kept in BTWin. Later calls reuse it, and other
                // code checks BTWin for null.
                if (this.BTWin == null)
                    this.BTWin = new BackTestDlg(this);

                // Reload current logic
                for (Int32 j = 0; j < buyLogic.Length; j++)
                    buyLogic[j].LoadFile();
                for (Int32 j = 0; j < sellLogic.Length; j++)
                    sellLogic[j].LoadFile();

                // globalLogic, sell, and allLogic passed back to BackTestDlg
                this.BTWin.SetLogics(this.globalLogic, buyLogic[this.BuyGroupChar - 'A'], sellLogic[this.SellGroupChar - 'A']);
                // Show, Symbol, DoBackTest and Focus run in this order, so the window is visible
                // and holds the row's settings before the test runs.
                this.BTWin.Show();
                this.BTWin.Symbol(isEnabled, symbol, enableBuy, group, enableSell);
                this.BTWin.DoBackTest();
                this.BTWin.Focus();
            }
        }
        private void dataGridViewProspects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // #1 ↔ ProspectsSymbolColumn
            if (e.ColumnIndex == 1)
            {
                BacktestOnChart();
            }
            else
            {
                // #3 ↔ ProspectsGroupColumn
                if (e.ColumnIndex == 3)
                {
                    // Column 3 opens GroupsDlg modally with the row's group and symbol. Whatever
                    // GetGroup returns after the dialog closes is written back into the cell.
                    int rowIndex = dataGridViewProspects.SelectedRows[0].Index;
                    if (rowIndex >= 0)
                    {
                        // #3 ↔ ProspectsGroupColumn
                        String currentGroup = dataGridViewProspects[3, rowIndex].Value.ToString();
                        // #1 ↔ ProspectsSymbolColumn
                        String symbol = dataGridViewProspects[1, rowIndex].Value.ToString();
                        
                        GroupsDlg groupsDlg = new GroupsDlg(this);
                        groupsDlg.SetGroup(currentGroup, symbol);
                        groupsDlg.ShowDialog();
                        currentGroup = groupsDlg.GetGroup();
                        // #3 ↔ ProspectsGroupColumn
                        dataGridViewProspects[3, rowIndex].Value = currentGroup;
                    }
                }
            }
        }

        private void RMBacktestMenuClick(object sender, EventArgs e)
        {
            BacktestOnChart();
        }
        private void RMBacktestBuyMenuClick(object sender, EventArgs e)
        {
            // Switches to the tab at index 4 before running the backtest, as the toolbar Backtest
            // item does; the Sell item uses index 5.
            tabControlMain.SelectedIndex = 4;
            BacktestOnChart();
        }
        private void RMBacktestSellMenuClick(object sender, EventArgs e)
        {
            tabControlMain.SelectedIndex = 5;
            BacktestOnChart();
        }
        private void RMAllyQuoteClick(object sender, EventArgs e)
        {
            // Needs a selected row. The quote call runs on the UI thread, so the window waits
            // until the reply is formatted.
            int rowIndex = dataGridViewProspects.SelectedRows[0].Index;
            if (rowIndex >= 0)
            {
                // #1 ↔ ProspectsSymbolColumn
                String symbol = dataGridViewProspects[1, rowIndex].Value.ToString();
                MessageBox.Show(AllyQuote(symbol), "Brirodor");
            }
        }
        private void dataGridViewProspects_MouseUp(object sender, MouseEventArgs e)
        {
            // Builds a new menu on each mouse-up but shows it only for a right-click on a cell in
            // the symbol column.
            ContextMenu menuDyno = new ContextMenu();
            menuDyno.MenuItems.Add("Backtest...", new EventHandler(RMBacktestMenuClick));
            menuDyno.MenuItems.Add("Backtest Buy...", new EventHandler(RMBacktestBuyMenuClick));
            menuDyno.MenuItems.Add("Backtest Sell...", new EventHandler(RMBacktestSellMenuClick));
            menuDyno.MenuItems.Add("-");
            menuDyno.MenuItems.Add("Ally Quote...", new EventHandler(RMAllyQuoteClick));
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = dataGridViewProspects.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    if (hit.ColumnIndex == 1)
                        menuDyno.Show(dataGridViewProspects, new System.Drawing.Point(e.X, e.Y));
                }
            }
        }
        private void backtestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControlMain.SelectedIndex = 4;
            BacktestOnChart();
        }
        private void dryRunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonDryRun_Click(null, null);
        }
        private void buttonDryRun_Click(object sender, EventArgs e)
        {
            // A setup warning stops the dry run before the dialog is created; DryRunDlg is then
            // shown modally.
            if (AllyOrTiingoSetupWarning(true))
                return;

            DryRunDlg dryRunDlg = new DryRunDlg(this);
            dryRunDlg.ShowDialog();
        }

        private void buttonAllyAccountNumber_Click(object sender, EventArgs e)
        {
            String nums = "";
            // Lists each account in the reply on its own block as "#number  name   $ value". A
            // reply without "Success" produces an empty box, and a parse failure shows the
            // exception message.
            String xmlRes = allyApi.xmlAccounts();
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(xmlRes);
                System.Xml.XmlElement root = doc.DocumentElement;

                if (root["error"].InnerText.Equals("Success"))
                {
                    System.Xml.XmlNodeList accounts = root["accounts"].ChildNodes;

                    for (int i = 0; i < accounts.Count; i++)
                    {
                        System.Xml.XmlNode nodex = accounts.Item(i);
                        nums += "#" + nodex["account"].InnerText + "  ";
                        nums += nodex["accountname"].InnerText + "  ";
                        nums += " $ " + nodex["accountbalance"]["accountvalue"].InnerText;
                        nums += "\n\n";
                    }
                }
            }
            catch (Exception xx)
            {
                nums += xx.Message;
            }
            MessageBox.Show(nums, "Brirodor");
        }

        // Global rules speed slider
        private void trackBarGlobalSpeed_ValueChanged(object sender, EventArgs e)
        {
            // Turns the slider's seconds into label text. For example, 45 gives "45 seconds", 60
            // gives "1 minute", 180 gives "3 minutes" and 150 gives "2 minutes 30 seconds".
            int seconds = trackBarGlobalSpeed.Value;
            if (seconds < 60)
                labelGlobalRate.Text = "Execution scan rate " + seconds.ToString() + " seconds";
            else
            if (seconds == 60)
                labelGlobalRate.Text = "Execution scan rate 1 minute";
            else
            if ((seconds % 60) == 0)
                labelGlobalRate.Text = "Execution scan rate " + (seconds / 60).ToString() + " minutes";
            else
            {
                int min = seconds / 60;
                int sTm = seconds % 60;
                labelGlobalRate.Text = "Execution scan rate " + min.ToString() + " minutes " + sTm.ToString() + " seconds";
            }
            // Passes the change on, so the global rules register the new speed.
            this.GlobalValueChanged(null, null);
        }

        private void buttonTradeEngine_Click(object sender, EventArgs e)
        {
            // No start or stop is offered while the setup warning applies.
            if (this.AllyOrTiingoSetupWarning(true))
                return;

            String title = "Brirodor -- Please Confirm";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            MessageBoxDefaultButton defaut = MessageBoxDefaultButton.Button2;
            MessageBoxIcon icon = MessageBoxIcon.Question;

            if (this.TradeEngineRun)
            {
                // Stopping only clears TradeEngineRun and updates the controls. Limit orders
                // already placed are left in place, as the prompt warns.
                if (MessageBox.Show("Do you want to STOP the Trade Engine?" + "\n\n"+"Please note there may be pending unexecuted 'Limit Orders' already placed", title, buttons, icon, defaut) == DialogResult.Yes)
                {
                    this.TradeEngineRun = false;
                    buttonTradeEngine.BackColor = System.Drawing.Color.DarkRed;
                    this.tradeEngineStopStartToolStripMenuItem.BackColor = System.Drawing.Color.DarkRed;
                    buttonTradeEngine.Text = "Trade\nEngine\nis\nStopped";
                    LogTrade("Trade Engine Stopped");
                    PlayWav("boomsweep");
                }
            }
            else
            {
                if (MessageBox.Show("We encourage you to backtest\nand dry run your rules before going live!\n\nAre you sure you want to START the Trade Engine?", title, buttons, icon, defaut) == DialogResult.Yes)
                {
                    // closes the backtest window if any
                    if (this.BTWin != null)
                        this.BTWin.CloseIt();

                    this.LogEvent("Run Started");

                    // The first account refresh comes 10 timer ticks after start and the first
                    // clock post comes after 15.
                    this.ticks60s = 10;
                    this.ticks15s = 15;
                    // The first trade pass depends on how long the engine was off. After 30 or
                    // more idle ticks it runs on the next tick; otherwise it waits out the rest of
                    // 30, so 12 idle ticks give 30 - 12 = 18.
                    if (this.TradeEngineOffSeconds >= 30)
                        this.SpeedTick = 1;
                    else
                        this.SpeedTick = 30 - this.TradeEngineOffSeconds;

                    // Count Brirodor user numbers
                    WebGet("|://updates.example/als?a=R");

                    buttonTradeEngine.BackColor = System.Drawing.Color.DarkGreen;
                    this.tradeEngineStopStartToolStripMenuItem.BackColor = System.Drawing.Color.DarkGreen;
                    buttonTradeEngine.Text = "Trade\nEngine\nis\nRunning";
                    LogTrade("Trade Engine Started");
                    // The flag is set after the controls are updated, so the timer only starts
                    // live passes once the start is complete.
                    this.TradeEngineRun = true;
                    PlayWav("scan");
                }
            }
            // Runs on every path, including a refused prompt, so the tabs always match
            // TradeEngineRun.
            this.enableDisableRunControls();
        }

        // Start/Stop
        private void enableDisableRunControls()
        {
            // While the engine runs, all editing tabs, the backtest and dry-run menu items and the
            // reference-date controls are disabled, so rules and prospects cannot change under a
            // live pass.
            Boolean enable = !this.TradeEngineRun;
            this.tabPageProspects.Enabled = enable;
            this.tabPageScreener.Enabled = enable;
            this.tabPageGlobalRules.Enabled = enable;
            this.tabPageBuyRules.Enabled = enable;
            this.tabPageSellRules.Enabled = enable;
            this.tabPageSetup.Enabled = enable;

            this.backtestToolStripMenuItem.Enabled = enable;
            this.dryRunToolStripMenuItem.Enabled = enable;

            this.dateTimePickerAccountRefDate.Enabled = enable;
            this.labelAccountReferenceBalance.Enabled = enable;
        }

        // Timer tick, increments and housekeeping
        private void timer1S_Tick(object sender, EventArgs e)
        {

            // Every 15 sec post the market clock
            if (--this.ticks15s <= 0)
            {
                // Each counter is reset before its handler is called, so a slow handler does not
                // shift the next period.
                this.ticks15s = 15; // 15 seconds
                this.TimerEvery15sec();
            }

            // Every minute update account data
            if (--ticks60s <= 0)
            {
                this.ticks60s = 60;
                this.TimerEveryMinute();
            }

            //
            // Update time to trade decrement
            //
            if (--this.SpeedTick <= 0)
            {
                // Reloaded from globalLogic.Speed, so a change to the speed slider takes effect
                // after the current countdown ends.
                this.SpeedTick = this.globalLogic.Speed;
                if (this.TradeEngineRun)
                {
                    // Trade engine date range: two years up to the current date
                    DateTime tEn = new DateTime(allyApi.year, allyApi.month, allyApi.date);
                    DateTime tSt = tEn.AddYears(-2);

                    // A new TradeEngine is built for each pass, always with the first buy and sell
                    // logic entries.
                    TradeEngine tradeEngine = new TradeEngine(this);
                    tradeEngine.SetLogics(globalLogic, buyLogic[0], sellLogic[0]);
                    tradeEngine.SetDates(tSt, tEn);

                    PlayWav("boomsweep");
                    // The 12-month grid is repopulated only when TE_Live returns true.
                    if (tradeEngine.TE_Live())
                        acctData.Populate12month(this.dataGridView12Month);
                }
                else
                {
                    this.Activity("Trade Engine Stopped");
                }
            }


            // Activity is called again with empty text on every tick, after the message above.
            this.Activity("");

            // Update trade engine tick speed counter
            if (TradeEngineRun)
            {
                // Shows the time left as minutes and seconds. For example, 125 ticks show
                // "0:02:05".
                Int32 min = this.SpeedTick / 60;
                Int32 sec = this.SpeedTick - (min * 60);
                this.ActivitySymPrice(String.Format("Trade Engine: 0:{0:D2}:{1:D2}", min, sec));

                // Use this count for the initial timer event
                this.TradeEngineOffSeconds = 0;
            }
            else
            {
                // Use this count for the initial timer event
                this.TradeEngineOffSeconds++;

                this.ActivitySymPrice("");
            }
        }
        private void TimerEvery15sec()
        {
            // The clock is posted only while the engine runs, even though the counter keeps
            // cycling.
            if (this.TradeEngineRun)
            {
                this.MarketClock(); //post the clock
            }
        }
        private void TimerEveryMinute()
        {
            // Account refresh reuses the button handler, and only while the engine runs.
            if (this.TradeEngineRun)
            {
                // refresh account data
                this.buttonAccountRefresh_Click(null, null);
            }
        }

        private void RMAH_AllyQuoteClick(object sender, EventArgs e)
        {
            // In the holdings grid the symbol is read from column 2, although the menu opens from
            // column 0.
            int rowIndex = dataGridViewAccountHoldings.SelectedRows[0].Index;
            if (rowIndex >= 0)
            {
                String symbol = dataGridViewAccountHoldings[2, rowIndex].Value.ToString();
                MessageBox.Show(AllyQuote(symbol), "Brirodor");
            }

        }

        private void RMAH_ViewDatesClick(object sender, EventArgs e)
        {
            // Lists the history rows for this symbol whose column 1 starts with "Buy" and whose
            // amount in column 4 starts with "-". The date is the first ten characters of column
            // 0, and the amount is shown without its minus sign, so "-250.00" prints as "$250.00".
            int nrh = this.dataGridViewAccountHistory.RowCount;

            int rowIndex = dataGridViewAccountHoldings.SelectedRows[0].Index;
            String symbol = dataGridViewAccountHoldings[2, rowIndex].Value.ToString().ToUpper();
            String all = symbol + "\n\n";

            for (Int32 rowHist = 0; rowHist < nrh; rowHist++)
            {
                String s = dataGridViewAccountHistory[3, rowHist].Value.ToString();
                String m = dataGridViewAccountHistory[4, rowHist].Value.ToString();
                String s1 = dataGridViewAccountHistory[1, rowHist].Value.ToString();
                if ((s.ToUpper().Equals(symbol)) && (m.StartsWith("-")) && (s1.StartsWith("Buy")))
                {
                    String dt = dataGridViewAccountHistory[0, rowHist].Value.ToString().Substring(0, 10);
                    String ss = dataGridViewAccountHistory[2, rowHist].Value.ToString();
                    all += dt + " " + s1 + " " + ss + " share of " + s + " for $" + m.Substring(1) + "\n";
                }
            }
            MessageBox.Show(all, "Brirodor");
        }

        private void dataGridViewAccountHoldings_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu is shown only for a right-click on a cell in holdings column 0.
            ContextMenu menuDyno = new ContextMenu();
            menuDyno.MenuItems.Add("View Date(s)...", new EventHandler(RMAH_ViewDatesClick));
            menuDyno.MenuItems.Add("-");
            menuDyno.MenuItems.Add("Ally Quote...", new EventHandler(RMAH_AllyQuoteClick));
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = dataGridViewAccountHoldings.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    if (hit.ColumnIndex == 0)
                        menuDyno.Show(dataGridViewAccountHoldings, new System.Drawing.Point(e.X, e.Y));
                }
            }
        }

        private void RMMC_AllyQuoteClick(object sender, EventArgs e)
        {
            // Needs a selected catalog row; the quote is fetched for its column 0 symbol.
            int rowIndex = dataGridViewSymbolCatalog.SelectedRows[0].Index;
            if (rowIndex >= 0)
            {
                // 0 ↔ SymbolCatalogSymbolColumn
                String symbol = dataGridViewSymbolCatalog[0, rowIndex].Value.ToString();
                MessageBox.Show(AllyQuote(symbol), "Brirodor");
            }

        }

        private void dataGridViewSymbolCatalog_MouseUp(object sender, MouseEventArgs e)
        {
            // The catalog menu is offered only for a right-click on a cell in the symbol column.
            ContextMenu menuDyno = new ContextMenu();
            menuDyno.MenuItems.Add("Ally Quote...", new EventHandler(RMMC_AllyQuoteClick));
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = dataGridViewSymbolCatalog.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    // 0 ↔ SymbolCatalogSymbolColumn
                    if (hit.ColumnIndex == 0)
                        menuDyno.Show(dataGridViewSymbolCatalog, new System.Drawing.Point(e.X, e.Y));
                }
            }
        }

        // @Menu ⇨ Check For Update
        private void checkForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes false, so a manual check also confirms when no update is found;
            // CheckForUpdate is silent by default.
            CheckForUpdate(false);
        }
        private void CheckForUpdate(bool silent = true)
        {
            // The reply is matched as text. A reply without the expected phrase but with any
            // content logs a newer version and opens the download page.
            String res = WebGet("|://updates.example/Brirodor/download/?v=1.04");
            // Any other reply counts as an update and opens the download page; an empty or
            // failed reply opens nothing.
            if (res.Contains("You have the latest version"))
            {
                if (!silent)
                {
                    MessageBox.Show("You are running the latest version of Brirodor", "Brirodor");
                }
                LogEvent("Latest Brirodor version 1.04");
            }
            else if (res.Length > 0)
            {
                LogEvent("Newer Brirodor version is availble");
                OpenWebPageOn("|://updates.example/Brirodor/download/");
            }
        }

        #region EditBuyRule

        /// <summary>
        /// Gives other classes access to the transaction grid control itself, not a copy of its
        /// rows.
        /// </summary>
        public DataGridView getTransGid()
        {
            return this.dataGridViewTransDB;
        }

        #endregion

    }
}
