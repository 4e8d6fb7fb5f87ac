/*
 * Charts one ticker's daily candles and volume over a month-aligned window and runs a backtest
 * over that same window through a TradeEngine. The start picker, the span combo and the volume
 * checkbox all lead to comboBoxTimeSpan_SelectedIndexChanged, which recomputes d1 and d2, redraws
 * through DrawMainChartSymbol and then calls DoBackTest. A caller must pass the symbol through
 * Symbol and the three logic objects through SetLogics; until both have been given, DoBackTest
 * returns without running. DrawMainChartSymbol reloads tickMain and narrows it to the drawn window
 * with _setOffsetFirstLast. The mouse readout and ChartSellAnnotate then index tickMain with that
 * window in place, and the annotate methods add markers onto the drawn ohlc series.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Cyvanor
{
    public partial class BackTestDlg : Form
    {
        /// <summary>
        /// The owning main form, used for the API setup checks, exception logging, help, placement
        /// and clearing its BTWin reference.
        /// </summary>
        Form1 f1;
        /// <summary>
        /// Price data for the charted symbol; it is reloaded on every draw and handed to the engine
        /// in DoBackTest.
        /// </summary>
        Symbol tickMain;
        Utils U = new Utils();
        /// <summary>
        /// -1 means no reference point is chosen; chartU_Click toggles it between -1 and a clicked
        /// point index.
        /// </summary>
        int ReferenceDateIndex = -1;
        Color BGChartColor;

        /// <summary>
        /// These three are set only by SetLogics; DoBackTest returns early while any of them is
        /// null.
        /// </summary>
        GlobalLogic gl;
        BuyLogic bl;
        SellLogic sl;
        TradeEngine te;

        /// <summary>
        /// Set by Symbol. While sym is null or empty, DrawMainChartSymbol draws nothing, and while
        /// buygroups is null DoBackTest does nothing.
        /// </summary>
        string sym;
        bool en, enbuy, ensell;
        string buygroups;

        /// <summary>
        /// The window shown and backtested: after the span handler runs, d1 is the first of a month
        /// and d2 is d1 plus the chosen number of months.
        /// </summary>
        DateTime d1, d2;

        public BackTestDlg(Form1 _f1)
        {
            f1 = _f1;
            tickMain = new Symbol(f1);
            te = new TradeEngine(f1);
            BGChartColor = Color.Snow;
            // Controls exist only after InitializeComponent, so every control access comes after
            // it.
            InitializeComponent();
            labelInfo1.Text = "";
            labelInfo2.Text = "";
            // 2 years starting 
            d1 = new DateTime(2018, 1, 2);
            // Setting the value fires ValueChanged while SelectedIndex is still -1, so the first
            // recompute uses the 48-month default; sym is still null, so nothing is drawn.
            dateTimePickerStart.Value = d1;
            // Index 4 is "2 Years": this fires the span handler again and sets d2 to 24 months
            // after d1.
            comboBoxTimeSpan.SelectedIndex = 4;
        }
        private void dateTimePickerStart_ValueChanged(object sender, EventArgs e)
        {
            // Routes the picker through the span handler so there is one recompute path for both
            // controls.
            comboBoxTimeSpan_SelectedIndexChanged(null, null);
        }

        private void comboBoxTimeSpan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // do not use the day of the month as the day to count from, 
            // just go with the first of the month so ticker symbols
            // do not have holes or special cases
            DateTime c = dateTimePickerStart.Value;
            // For example, a picker value of 2018-01-04 gives d1 = 2018-01-01, whatever day was
            // picked.
            d1 = new DateTime(c.Year, c.Month, 1);
            int n = comboBoxTimeSpan.SelectedIndex;
            // No selection (-1) is treated as index 6, which gives 48 months.
            if (n < 0) n = 6;
            // The switch maps the list position to months; indexes 0 to 7 match the eight combo
            // items in order.
            int howlong = 1;
            switch (n)
            {
                case 0:
                    howlong = 1;
                    break;
                case 1:
                    howlong = 3;
                    break;
                case 2:
                    howlong = 6;
                    break;
                case 3:
                    howlong = 12;
                    break;
                case 4:
                    howlong = 24;
                    break;
                case 5:
                    howlong = 36;
                    break;
                case 6:
                    howlong = 48;
                    break;
                case 7:
                    howlong = 60;
                    break;
            }
            // With index 4 and d1 = 2018-01-01, d2 is 2020-01-01.
            d2 = d1.AddMonths(howlong);
            DrawMainChartSymbol(sym, d1, d2);
            // DoBackTest draws the chart again itself before running the engine, so the chart is
            // redrawn even when the backtest returns early.
            DoBackTest();
        }

        private void checkBoxVolSMA_CheckedChanged(object sender, EventArgs e)
        {
            // Redrawing through the same path rebuilds the volume series and its title to match
            // the checkbox.
            dateTimePickerStart_ValueChanged(null, null);
        }

        private void chartU_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Left double-click steps to a shorter span (zoom in), right double-click to a longer
            // one, and each end wraps to the other.
            int maxn = comboBoxTimeSpan.Items.Count - 1;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                try
                {
                    // From index 0 this sets -1, which the combo accepts and which triggers a
                    // redraw with the 48-month default before the wrap to maxn redraws again.
                    comboBoxTimeSpan.SelectedIndex--;
                    if (comboBoxTimeSpan.SelectedIndex < 0) comboBoxTimeSpan.SelectedIndex = maxn;
                }
                catch (Exception)
                {
                    // Decrementing from -1 asks for -2, which the combo rejects with an exception,
                    // so the catch jumps to the last entry.
                    comboBoxTimeSpan.SelectedIndex = maxn;
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    // Stepping past the last entry throws, so the wrap to 0 is done by the catch
                    // below.
                    comboBoxTimeSpan.SelectedIndex++;
                    if (comboBoxTimeSpan.SelectedIndex > maxn) comboBoxTimeSpan.SelectedIndex = 0;
                }
                catch (Exception)
                {
                    comboBoxTimeSpan.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Stores the symbol and trade settings and redraws, but does not run the backtest;
        /// DoBackTest is a separate call.
        /// </summary>
        public void Symbol(bool _en, string _sym, bool _enbuy, string _buygroups, bool _ensell)
        {
            en = _en;
            sym = _sym;
            enbuy = _enbuy;
            buygroups = _buygroups;
            ensell = _ensell;
            DrawMainChartSymbol(sym, d1, d2);
        }

        public void SetLogics(GlobalLogic _gl, BuyLogic _bl, SellLogic _sl)
        {
            gl = _gl; bl = _bl; sl = _sl;
            // The engine receives the same three references, so it uses whatever these objects
            // hold at the time of the backtest.
            te.SetLogics(gl, bl, sl);
        }

        public void DoBackTest()
        {
            // Returns when the main form reports missing API setup; the argument is passed through
            // to that check.
            if (f1.AllyOrTiingoSetupWarning(true))
                return;
            if (buygroups == null || bl == null || sl == null || gl == null)
                return;
            DrawMainChartSymbol(sym, d1, d2);
            // The engine gets tickMain right after the redraw, so it sees freshly loaded data with
            // the window offset already set.
            te.SetTicker(en, tickMain, enbuy, buygroups, ensell);
            te.SetDates(d1, d2);
            // The engine's result string is shown in labelPL, and the green background marks a
            // completed run.
            labelPL.Text = te.Backtest(this, null);
            labelPL.BackColor = Color.LightGreen;
        }

        private void BackTest_Load(object sender, EventArgs e)
        {
            // Opens the dialog offset 45 px right and 55 px down from the main form.
            Location = new Point(f1.Location.X + 45, f1.Location.Y + 55);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            CloseIt();
        }

        public void CloseIt()
        {
            Close();
            // BackTest_FormClosed also clears BTWin, so the main form's reference is dropped
            // either way.
            f1.BTWin = null;
        }

        private void DrawMainChartSymbol(string sym1, DateTime beg, DateTime end)
        {
            // An empty or null symbol leaves the chart as it is.
            if (sym1 == null || sym1.Length == 0) return;

            // If either API has not passed, the dialog closes instead of drawing.
            if (!f1.allyApi.hasPassed() || !f1.tiingoApi.hasPassed())
            {
                MessageBox.Show("Ally.com and/or Tiing.com have not been setup.Visit the setup Tab.");
                Close();
                return;
            }

            // Repaints the dialog before the data load runs.
            this.Update();
            tickMain.Load(sym1);

            // Clears every series, title, area and annotation, including the designer's, so any
            // previous trade markers are removed; the area and series names created below are the
            // ones the other methods look up.
            chartU.Series.Clear();
            chartU.Titles.Clear();
            chartU.ChartAreas.Clear();
            chartU.Annotations.Clear();
            chartU.Series.Clear();

            // Create primary chart area
            chartU.ChartAreas.Add("aOhlc");
            // Create secondary chart area
            chartU.ChartAreas.Add("aVolume");
            System.Windows.Forms.DataVisualization.Charting.Series seriesOhlc = new System.Windows.Forms.DataVisualization.Charting.Series("ohlc");
            chartU.Series.Add(seriesOhlc);
            System.Windows.Forms.DataVisualization.Charting.Series seriesVolume = new System.Windows.Forms.DataVisualization.Charting.Series("volume");
            chartU.Series.Add(seriesVolume);
            chartU.Series["ohlc"].ChartArea = "aOhlc";
            chartU.Series["volume"].ChartArea = "aVolume";
            // align main chart area with secondary one
            chartU.ChartAreas["aOhlc"].AlignWithChartArea = "aVolume";
            // Positions are percentages of the control: price runs from 2% to 82% in height and
            // volume from 80% to 98%.
            chartU.ChartAreas["aOhlc"].Position.Y = 2;
            chartU.ChartAreas["aOhlc"].Position.X = 0;
            chartU.ChartAreas["aOhlc"].Position.Width = 98;
            chartU.ChartAreas["aOhlc"].Position.Height = 80f;
            chartU.Series["ohlc"].ChartType = SeriesChartType.Candlestick;
            // Position the secondary chart area at the bottom of the chart control
            chartU.ChartAreas["aVolume"].Position.Y = 80f;
            chartU.ChartAreas["aVolume"].Position.X = 0;
            chartU.ChartAreas["aVolume"].Position.Width = 98f;
            chartU.ChartAreas["aVolume"].Position.Height = 18f;
            // setup chartArea2
            chartU.ChartAreas["aVolume"].AxisX.LabelStyle.Enabled = false;
            chartU.Series["volume"].ChartType = SeriesChartType.Column;
            chartU.Series["volume"].Color = Color.DarkSlateBlue;
            chartU.Series["volume"].BackSecondaryColor = this.BGChartColor;
            chartU.Series["volume"].BorderColor = Color.DarkBlue;
            // Annotation markers from earlier runs are gone, so markers appear only for the latest
            // backtest.
            chartU.ChartAreas["aOhlc"].AxisX.LabelStyle.Format = "yyyy-MM-dd";
            int cnt = 0;
            bool st = false;
            int st_index = 0;
            // Sentinels so the first point in the window replaces both bounds.
            double min = 9.9e100, max = -99;
            // record the period to operate on as an offset to the primary
            // data array. Each operation will add the offset to get the 
            // location of the point of interest and then do its calc 
            // passed in a single number for the index.
            //
            // load series array with the x values from the selected date
            // to the end date
            tickMain._setOffsetFirstLast(0, 8000);
            int last = tickMain.getLastIndex();
            for (int i = 0; i <= last; i++)
            {
                // we need to find the index into the price engine
                DateTime aD = tickMain.date(i);
                if (aD >= beg.Date && aD <= end.Date)
                {
                    // AddXY stores high as Y[0]; the next lines fill low, open and close, the
                    // value order the candlestick chart type expects.
                    chartU.Series["ohlc"].Points.AddXY(aD, tickMain.high(i));
                    // add the 3 values to the y axis
                    chartU.Series["ohlc"].Points[cnt].YValues[1] = (tickMain.low(i));
                    chartU.Series["ohlc"].Points[cnt].YValues[2] = (tickMain.open(i));
                    chartU.Series["ohlc"].Points[cnt].YValues[3] = (tickMain.close(i));
                    if (tickMain.low(i) < min)
                        min = tickMain.low(i);
                    if (tickMain.high(i) > max)
                        max = tickMain.high(i);
                    if (!st)
                    {
                        st = true;
                        // st_index is the first history index inside the window; the point index
                        // cnt counts from 0 alongside it.
                        st_index = i;
                    }
                    cnt++;
                    if (aD > end.Date)
                        break;
                }
            }
            // do the shift by offset trick for all the indicators
            // display will be from st_index to st_index+cnt-1
            tickMain._setOffsetFirstLast(st_index, st_index + cnt - 1);

            // If no date falls in the window, cnt stays 0 and the last index passed to the offset
            // is st_index - 1.
            double gap = 0.25;
            double minhold, maxhold;
            // Pads the axis by 0.25, then 3%, then rounds: low 20 and high 30 give
            // (int)(19.75*0.97+0.55) = 19 and (int)(30.25*1.03+0.55) = 31.
            minhold = (int)((min - gap) * 0.97 + 0.55);
            maxhold = (int)((max + gap) * 1.03 + 0.55);
            chartU.ChartAreas["aOhlc"].AxisY.Minimum = minhold;
            chartU.ChartAreas["aOhlc"].AxisY.Maximum = maxhold;
            double gridStep = 5;
            // The effective grid step is 5 when the span is over 20, 1 when it is over 10 and up
            // to 20, and 0.5 when it is 10 or less. With the 19..31 example, the span is 12, so the step
            // is 1.
            double span = maxhold - minhold;
            if (span <= 20)
                gridStep = 1;
            if (span <= 10)
                gridStep = .5;
            else if (span <= 3)
                gridStep = .25;
            try
            {
                // The background is applied here and again after the volume points are added.
                SetChartBGColor(this.BGChartColor);
            }
            catch (Exception xe) { }
            chartU.ChartAreas["aOhlc"].AxisY.MajorGrid.Interval = gridStep;
            // Candlestick custom properties: green for up days and red for down days, with light
            // gray for the wick and border color.
            chartU.Series["ohlc"]["PriceUpColor"] = "Green";
            chartU.Series["ohlc"]["PriceDownColor"] = "Red";
            chartU.Series["ohlc"].Color = Color.LightGray;
            chartU.Titles.Clear();
            // add the dash marks to all the graphs
            chartU.ChartAreas["aOhlc"].AxisY.MajorGrid.LineDashStyle
                = ChartDashStyle.DashDotDot;
            chartU.ChartAreas["aVolume"].AxisY.MajorGrid.LineDashStyle
                = ChartDashStyle.DashDotDot;
            // The title reports _getLasti()+1 as the number of days shown.
            int k = tickMain._getLasti() + 1;
            string title2 = sym1 + "  (" + k + " days)";
            chartU.Titles.Add(title2);
            if (checkBoxVolSMA.Checked)
                chartU.Titles.Add("Volume Scaled by 50 Day SMA");
            else
                chartU.Titles.Add("Volume");
            // Titles are indexed by the order they were added: 0 is the price title and 1 is the
            // volume title.
            chartU.Titles[0].TextStyle = TextStyle.Default;
            chartU.Titles[0].ForeColor = Color.DarkBlue;
            chartU.Titles[0].Font = new Font("Arial", 14, FontStyle.Bold);
            chartU.Titles[0].DockedToChartArea = "aOhlc";
            chartU.Titles[0].Alignment = ContentAlignment.TopLeft;
            chartU.Titles[1].DockedToChartArea = "aVolume";
            chartU.Titles[1].Alignment = ContentAlignment.TopLeft;
            chartU.Titles[1].ForeColor = Color.LightGray;
            // This second pass runs after the offset is narrowed, so it is bounded by _getLasti()
            // and filtered again by the same dates.
            for (int aa = 0; aa <= tickMain._getLasti(); aa++)
            {
                DateTime aD = tickMain.date(aa);
                if (aD >= beg.Date && aD <= end.Date)
                {
                    double vol = tickMain.volume(aa);
                    if (checkBoxVolSMA.Checked)
                    {
                        // Volume as a percentage of its 50-day average: 150,000 against an average
                        // of 100,000 gives 150.
                        vol = 100.0 * (vol / tickMain.Ind.smaVolume(aa, 50));
                    }
                    int index = chartU.Series["volume"].Points.AddXY(tickMain.date(aa), vol);
                    // Each bar is colored by the day's direction from isUp: green if up, red
                    // otherwise.
                    if (tickMain.isUp(aa))
                        chartU.Series["volume"].Points[index].Color = Color.LawnGreen;
                    else
                        chartU.Series["volume"].Points[index].Color = Color.Red;
                }
            }
            SetChartBGColor(BGChartColor);
        }


        private void SetChartBGColor(Color bg)
        {
            chartU.ChartAreas["aOhlc"].BackColor = bg;
            chartU.ChartAreas["aVolume"].BackColor = bg;
            try
            {
                // A chart update error is logged rather than shown.
                chartU.Update();
            }
            catch (Exception xe)
            {
                f1.LogEx(xe);
            }
        }

        // Create the Chart mouse move event handler
        private void chartU_MouseMove(object sender, MouseEventArgs e)
        {
            // Finds the candle in the cursor's column: it scans down from the top in 2 px steps to
            // the first pixel that hits a point, keeps going while hits continue, then hit-tests
            // the midpoint. A candle spanning y 200 to 240 gives about 221.
            try
            {
                int yLower = 0;
                int yUpper = 0;
                int yVal = 0;
                int index = -1;
                // scan down to find the upper part of the cursor
                for (yVal = 0; yVal <= 520; yVal += 2)
                {
                    if (chartU.HitTest(e.X, yVal, true).PointIndex >= 0)
                    {
                        yLower = yVal;
                        // scan up to find the lower part of the cursor
                        while (chartU.HitTest(e.X, yVal, true).PointIndex >= 0)
                        {
                            yVal += 2;
                        }
                        yUpper = yVal;
                        break;
                    }
                }
                // If nothing was hit, both ends stay 0, so the test below is done at y 0 and the
                // cursor lines are still moved.
                yVal = (yUpper + yLower) / 2;
                // find the point index based on cursor center
                index = chartU.HitTest(e.X, yVal, true).PointIndex;

                if (index >= 0)
                {
                    // The chart's point index is passed straight to tickMain, relying on the
                    // window set by _setOffsetFirstLast to map point 0 to the first drawn day.
                    string sdate = tickMain.dateYYYYMMDD(index);
                    double bal = tickMain.balance(index);
                    string dir = "Rising";
                    // A negative balance shows "Falling"; zero or positive shows "Rising".
                    if (bal < 0)
                        dir = "Falling";
                    double vol0 = tickMain.volume(index);
                    double open0 = tickMain.open(index);
                    double close0 = tickMain.close(index);
                    double high0 = tickMain.high(index);
                    double low0 = tickMain.low(index);
                    double dRSI14 = tickMain.Ind.rsi(index,14);
                    double dRSI21 = tickMain.Ind.rsi(index,21);
                    double dayVar = high0 - low0;
                    string sVar = String.Format("${0:N2}  {1:N1}%",
                        dayVar, ((dayVar) * 100.0 / (low0)));
                    int downDays = tickMain.Ind.CountMaxConsecDownDays(index, 14);
                    int upDays = tickMain.Ind.CountMaxConsecUpDays(index, 14);
                    // Only the first two elements of the returned array are shown.
                    double[] boll = tickMain.Ind.bollinger(index, 21, 2.0);

                    string s3 = string.Format(
                            "Date: {0}       Volume: {1:N0}\n" +
                            "Open: ${2:N2}   Close:  ${3:N2}\n" +
                            "High: ${4:N2}   Low:    ${5:N2}\n" +
                            "Range: {6}\n"
                            ,
                            sdate, vol0, open0, close0, high0, low0,
                            sVar);
                    string s4 = string.Format(
                            "RSI(14) {0:F1}    RSI(21)  {1:F1}\n" +
                            "Bollinger(21,2.0) {2:F1} {3:F1}\n" +
                            "{4}/21 Consec.Up days {5} down\n" +
                            "Balance: {6}"
                            ,
                            dRSI14, dRSI21, boll[0], boll[1], upDays, downDays, dir);

                    labelInfo1.Text = s3;
                    labelInfo2.Text = s4;
                    if (chartU.ChartAreas["aVolume"].Visible)
                        chartU.Series["volume"].ToolTip = "Volume: " + vol0;
                }
                Point pt = new Point(e.X, yVal);
                chartU.ChartAreas["aOhlc"].CursorX.LineColor = Color.Orange;
                chartU.ChartAreas["aOhlc"].CursorY.LineColor = Color.Orange;
                // Interval 1 snaps the X cursor to whole axis steps, while 0 leaves the Y cursor
                // at the exact pixel.
                chartU.ChartAreas["aOhlc"].CursorX.Interval = 1;
                chartU.ChartAreas["aOhlc"].CursorY.Interval = 0;
                chartU.ChartAreas["aOhlc"].CursorX.SetCursorPixelPosition(pt, false);
                chartU.ChartAreas["aOhlc"].CursorY.SetCursorPixelPosition(pt, false);
                chartU.ChartAreas["aOhlc"].CursorX.LineDashStyle = ChartDashStyle.DashDot;
                chartU.ChartAreas["aOhlc"].CursorY.LineDashStyle = ChartDashStyle.DashDot;

                if (chartU.ChartAreas["aVolume"].Visible)
                {
                    chartU.ChartAreas["aVolume"].CursorX.LineColor = Color.DarkRed;
                    chartU.ChartAreas["aVolume"].CursorY.LineColor = Color.DarkRed;
                    chartU.ChartAreas["aVolume"].CursorX.Interval = 1;
                    chartU.ChartAreas["aVolume"].CursorY.Interval = 0;
                    chartU.ChartAreas["aVolume"].CursorX.SetCursorPixelPosition(pt, false);
                    chartU.ChartAreas["aVolume"].CursorY.SetCursorPixelPosition(pt, false);
                    chartU.ChartAreas["aVolume"].CursorX.LineDashStyle = ChartDashStyle.Dash;
                    chartU.ChartAreas["aVolume"].CursorY.LineDashStyle = ChartDashStyle.Dash;
                }
            }
            catch (System.Exception xe)
            {
                f1.LogEx(xe);
            }
        }

        private void chartU_Click(object sender, EventArgs e)
        {
            // The Click event from a mouse carries MouseEventArgs, which gives the hit position.
            MouseEventArgs m = (MouseEventArgs)e;
            // The first click on a data point stores its index; the next click anywhere clears it.
            if (ReferenceDateIndex == -1)
            {
                // hittest and see if we hit a place where we have
                // a data point.
                int index = this.chartU.HitTest(m.X, m.Y, true).PointIndex;
                if (index >= 0)
                    ReferenceDateIndex = index;
            }
            else
            {
                ReferenceDateIndex = -1;
            }
        }

        private void BackTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close path, so the main form never keeps a reference to a closed
            // dialog.
            f1.BTWin = null;
        }

        public void ChartBuyAnnotate(DateTime X, double Y, string msg)
        {
            try
            {
                string chartSeries = "ohlc";
                // A point is added at (X, Y) even when no callout follows, so markers stay visible
                // after the annotation cap is reached.
                int index = chartU.Series[chartSeries].Points.AddXY(X, Y);

                // Callouts are capped at 50 in total, shared by buy and sell markers.
                if (msg != null && msg.Length > 0
                    && chartU.Annotations.Count < 50)
                {
                    chartU.Series[chartSeries].SmartLabelStyle.Enabled = true;
                    chartU.Series[chartSeries].SmartLabelStyle.CalloutStyle =
                      LabelCalloutStyle.Box;
                    CalloutAnnotation a = new CalloutAnnotation();
                    a.Y = Y;
                    a.AllowMoving = true;
                    a.Text = msg;
                    a.TextStyle = TextStyle.Default;
                    a.CalloutStyle = CalloutStyle.Borderline;
                    // NaN anchor coordinates let AnchorDataPoint position the callout on the new
                    // point.
                    a.AnchorX = Double.NaN;
                    a.AnchorY = Double.NaN;
                    a.BackColor = Color.FromArgb(192, Color.LightYellow);
                    a.LineColor = Color.DarkGray;
                    a.AxisX = chartU.ChartAreas["aOhlc"].AxisX;
                    a.AxisY = chartU.ChartAreas["aOhlc"].AxisY;
                    a.AnchorDataPoint = chartU.Series[chartSeries].Points[index];
                    chartU.Annotations.Add(a);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public void ChartSellAnnotate(bool profit, int i, double price, string msg)
        {
            try
            {
                string chartSeries = "ohlc";
                // i is a tickMain index, so the date comes from the data loaded for the current
                // window.
                int  index = chartU.Series[chartSeries].Points.AddXY(tickMain.date(i), price);
                if (msg != null && msg.Length > 0
                    && chartU.Annotations.Count < 50)
                {
                    chartU.Series[chartSeries].SmartLabelStyle.Enabled = true;
                    chartU.Series[chartSeries].SmartLabelStyle.CalloutStyle =
                      LabelCalloutStyle.Box;
                    CalloutAnnotation a = new CalloutAnnotation();
                    ChartArea ca = chartU.ChartAreas["aOhlc"];
                    a.X = a.X + 20;
                    a.AllowMoving = true;
                    a.Text = msg;
                    a.TextStyle = TextStyle.Default;
                    a.AnchorX = Double.NaN;
                    a.AnchorY = Double.NaN;
                    a.Alignment = ContentAlignment.TopCenter;
                    a.CalloutStyle = CalloutStyle.Borderline;
                    if (profit)
                    {
                        a.BackColor = Color.FromArgb(224, Color.LightGreen);
                        a.LineColor = Color.DarkGreen;
                        a.ForeColor = Color.Black;
                        // Profit callouts sit at the axis value for pixel 10, near the top of the
                        // price area; losses sit lower, at pixel 275.
                        a.Y = ca.AxisY.PixelPositionToValue(10);
                    }
                    else
                    {
                        a.BackColor = Color.FromArgb(224, Color.Coral);
                        a.LineColor = Color.Red;
                        a.ForeColor = Color.DimGray;
                        a.Y = ca.AxisY.PixelPositionToValue(275);
                    }
                    a.AxisX = chartU.ChartAreas["aOhlc"].AxisX;
                    a.AxisY = chartU.ChartAreas["aOhlc"].AxisY;
                    a.AnchorDataPoint = chartU.Series[chartSeries].Points[index];
                    chartU.Annotations.Add(a);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void buttonHelpBacktest_Click(object sender, EventArgs e)
        {
            // Opens the main form's help on the "Backtesting" topic.
            f1.DoHelp("Backtesting");
        }
    }
}
