/*
 * Keeps a trade log in the SQLite table trans and reports from it. DBInsertBuy adds a row for each
 * buy, and DBUpdateSell writes the sale onto the newest row for that symbol; both then redraw the
 * transactions grid through UpdateGridTransDB. DBLookupSym loads that newest row into the private
 * v_ work fields, which IsHoldingInDB, DBUpdateSell and the BuyDate, BuyPrice and RowID accessors
 * read, so a lookup has to come before the accessors mean anything. Populate12month fills a month
 * table with buy and sell counts and realized profit. A reference balance and a reference date are
 * kept in two text files in the data folder, and 1980-01-01 marks an empty buy or sell date
 * throughout.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;


namespace Cyvanor
{
    public class AccountData
    {
        Form1 f1;
        Utils U = new Utils();
        /// <summary>
        /// LoadDate replaces this with the saved date, or with the current time if the file can't
        /// be read.
        /// </summary>
        public DateTime ReferenceDate = new DateTime(2020, 1, 4);
        public double ReferenceBalance;
        public double TotalBalance;
        public double CashPurchasingPower;
        public double CashSpentToday;
        public DateTime todaySpend = DateTime.Now;
        public int Positions;
        public int PendingOpenOrders;

        /// <summary>
        /// Column indices into the 12-month grid that Populate12month fills, so that grid needs at
        /// least four columns.
        /// </summary>
        private const int MONTH12_COL_MONTH = 0;
        private const int MONTH12_COL_BUYS = 1;
        private const int MONTH12_COL_SELLS = 2;
        private const int MONTH12_COL_PL = 3;

        /// <summary>
        /// The v_ fields are work variables: zap resets them to their empty values and DBLookupSym
        /// fills them from one row. A v_rowid of -1 means no row is loaded.
        /// </summary>
        long v_rowid;
        string v_symbol="";
        DateTime v_buydate = new DateTime(1980, 1, 1);
        int v_buyshares=0;
        double v_buyprice=0.0;
        string v_mlorder = "xxx";
        char v_orderstatus = '?';
        string v_svrid = "";
        DateTime v_selldate = new DateTime(1980, 1, 1);
        int v_sellshares=0;
        double v_sellprice=0.0;
        double v_profitloss=0.0;

        public AccountData(Form1 _f1)
        {
            f1 = _f1;
            // Clears the work fields at once, so v_mlorder starts as an empty string rather than
            // its initializer.
            zap();
        }
        /// <summary>
        /// Month m goes to grid row m-1. Each cell runs its own query on its own connection, so one
        /// refresh opens 36 connections.
        /// </summary>
        public void Populate12month(DataGridView mo12)
        {
            mo12.Rows.Clear();
            mo12.Rows.Add(12);
            // Index 0 is blank so that monthNames[m] maps month numbers 1..12 directly.
            string[] monthNames = { "", "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
            for (int m = 1; m <= 12; m++)
            {
                mo12[MONTH12_COL_MONTH, m - 1].Value = monthNames[m];
                string sBuy = getBuysForMonth(m);
                mo12[MONTH12_COL_BUYS, m - 1].Value = sBuy;

                string sSell = getSellsForMonth(m);
                mo12[MONTH12_COL_SELLS, m - 1].Value = sSell;

                string pl = getRealizedPLForMonth(m);
                mo12[MONTH12_COL_PL, m-1].Value = pl;
            }
        }
        private string getBuysForMonth( int m)
        {
            // Counts always use the current calendar year, while getRealizedPLForMonth moves later
            // months back a year.
            int y = DateTime.Now.Year;
            SQLiteConnection con = connect();
            SQLiteCommand command = new SQLiteCommand(con);
            string day1 = string.Format("{0}-{1:00}-01", y, m);
            // Day 31, at the day's last second, is used for every month. This works because the
            // dates are compared as text: "2024-02-31 23:59:59" still sorts after every real
            // February timestamp and before "2024-03-01".
            string lastday = string.Format("{0}-{1:00}-31 23:59:59", y, m);
            command.CommandText = string.Format("SELECT count(*) AS bn FROM trans WHERE buydate >= \"{0}\" AND buydate <= \"{1}\" ",day1,lastday);

            SQLiteDataReader reader = command.ExecuteReader();
            // count(*) always yields exactly one row, so a single Read is enough, and a month with
            // no buys gives "0".
            reader.Read();
            string n = reader["bn"].ToString();
            command.Reset();
            command.Dispose();
            con.Close();
            con.Dispose();
            return n;
        }

        /// <summary>
        /// Works like getBuysForMonth but matches on selldate. Unsold rows keep 1980-01-01, so they
        /// never land in a month of the current year.
        /// </summary>
        private string getSellsForMonth(int m)
        {
            int y = DateTime.Now.Year;
            SQLiteConnection con = connect();
            SQLiteCommand command = new SQLiteCommand(con);
            string day1 = string.Format("{0}-{1:00}-01", y, m);
            string lastday = string.Format("{0}-{1:00}-31 23:59:59", y, m);
            command.CommandText = string.Format("SELECT count(*) AS sn FROM trans WHERE selldate >= \"{0}\" AND selldate <= \"{1}\" ", day1, lastday);

            SQLiteDataReader reader = command.ExecuteReader();
            reader.Read();
            string n = reader["sn"].ToString();
            command.Reset();
            command.Dispose();
            con.Close();
            con.Dispose();
            return n;
        }

        private string getRealizedPLForMonth(int m)
        {
            int y = DateTime.Now.Year;
            int cm = DateTime.Now.Month;
            // Months after the current one are taken from last year, which gives a rolling twelve
            // months: in March, m = 11 queries last November.
            if (m > cm)
                y = y - 1;
            SQLiteConnection con = connect();
            SQLiteCommand command = new SQLiteCommand(con);
            string day1 = string.Format("{0}-{1:00}-01", y, m);
            string lastday = string.Format("{0}-{1:00}-31 23:59:59", y, m);
            command.CommandText = string.Format("SELECT symbol,buyprice,buyshares,sellprice,sellshares,profitloss FROM trans WHERE selldate >= \"{0}\" AND selldate <= \"{1}\" ", day1, lastday);

            SQLiteDataReader reader = command.ExecuteReader();
            double pl = 0.0;
            while (reader.Read())
            {
                string sym = reader["symbol"].ToString();
                double bp = reader.GetDouble(reader.GetOrdinal("buyprice"));

                double sp = reader.GetDouble(reader.GetOrdinal("sellprice"));
                double ss = reader.GetInt32(reader.GetOrdinal("sellshares"));

                // Realized P/L is sell proceeds minus the buy cost of the shares sold. For example,
                // 10 shares bought at 5 and 4 sold at 6 gives 24 - 20 = 4.
                pl += (sp*ss - bp*ss);
            }

            command.Reset();
            command.Dispose();
            con.Close();
            con.Dispose();
            // The total is formatted by U.DollarComma for display, and a month with no sells shows
            // the formatted 0.
            return U.DollarComma(pl);
        }
        /// <summary>
        /// Each call opens a new connection to trans.sq3 in the data folder, and the caller has to
        /// close it. BusyTimeout of 500 ms lets a command wait briefly on a locked database before
        /// it fails.
        /// </summary>
        private SQLiteConnection connect()
        {
            SQLiteConnection sq_connection = new SQLiteConnection(
                "Data Source=" + Form1.PathData() + "trans.sq3;Version=3;"
                );
            sq_connection.BusyTimeout = 500;
            sq_connection.Open();
            return sq_connection;
        }

        /// <summary>
        /// Runs a write and read check on table VV. It empties the table, inserts two rows and
        /// updates one, then adds 1200 if the count is 2. It empties the table again and adds 0x22
        /// (34) if the count is 0, so a full pass returns 1234.
        /// </summary>
        public int SQVV1234()
        {
            int ret = 0;
            SQLiteConnection con = connect();
            SQLiteCommand command = new SQLiteCommand(con);

            command.CommandText = "DELETE FROM VV;";
            command.ExecuteNonQuery();

            command.CommandText = "INSERT INTO VV(x, y, z) VALUES(1, 2, 3);";
            command.ExecuteNonQuery();
            command.CommandText = "INSERT INTO VV(x, y, z) VALUES(4, 5, 6);";
            command.ExecuteNonQuery();

            command.CommandText = "UPDATE VV SET z = 7 WHERE x = 4;";
            command.ExecuteNonQuery();

            command.CommandText = "SELECT COUNT(*) AS n FROM VV;";
            SQLiteDataReader reader = command.ExecuteReader();
            reader.Read();
            string n = reader["n"].ToString();
            command.Reset();
            if (n.Equals("2"))
                ret += 1200;
            command.CommandText = "DELETE FROM VV;";
            command.ExecuteNonQuery();

            command.CommandText = "SELECT COUNT(*) AS z FROM VV;";
            SQLiteDataReader reader2 = command.ExecuteReader();
            reader2.Read();
            string z = reader2["z"].ToString();
            command.Reset();
            if (z.Equals("0"))
                ret += 0x000_022;

            command.Dispose();
            con.Close();
            con.Dispose();
            return ret;
        }
        private void zap() //delete all "V-" (work) variables.
        {
            v_rowid = -1;
            v_symbol = "";
            v_buydate = new DateTime(1980, 1, 1);
            v_buyshares = 0;
            v_buyprice = 0.0;
            v_mlorder = "";
            v_orderstatus = '?';
            v_svrid = "";
            v_selldate = new DateTime(1980, 1, 1); 
            v_sellshares = 0;
            v_sellprice = 0.0;
            v_profitloss = 0.0;
        }

        /// <summary>
        /// Loads the newest row for the symbol (highest rowid) into the work fields and returns the
        /// shares still held. With no row, the fields stay as zap left them and 0 is returned.
        /// </summary>
        public int DBLookupSym(string sym)//as v_xxx work var
        {
            int sharesHeld = 0;
            SQLiteConnection con = connect();
            zap();
            SQLiteCommand command = new SQLiteCommand(con); //create
            command.CommandText = "SELECT *,rowid FROM trans WHERE symbol=@sym ORDER BY rowid DESC";
            command.Parameters.AddWithValue("@sym", sym);

            SQLiteDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                v_rowid = reader.GetInt64(reader.GetOrdinal("rowid"));
                v_symbol = reader["symbol"].ToString();
                v_buydate = reader.GetDateTime(reader.GetOrdinal("buydate"));
                v_buyshares = reader.GetInt32(reader.GetOrdinal("buyshares"));
                v_buyprice = reader.GetDouble(reader.GetOrdinal("buyprice"));
                v_mlorder = reader["mlorder"].ToString();
                v_orderstatus = reader["orderstatus"].ToString()[0];
                v_svrid = reader["svrid"].ToString();
                v_selldate = reader.GetDateTime(reader.GetOrdinal("selldate"));
                v_sellshares = reader.GetInt32(reader.GetOrdinal("sellshares"));
                v_sellprice = reader.GetDouble(reader.GetOrdinal("sellprice"));
                v_profitloss = reader.GetDouble(reader.GetOrdinal("profitloss"));
                // A sell date after the 1980 sentinel means a sale was recorded: 10 bought and 4
                // sold leaves 6 held.
                if (v_selldate.CompareTo(new DateTime(1980, 1, 1)) > 0)
                {
                    sharesHeld = v_buyshares - v_sellshares;
                }
                else
                {
                    sharesHeld = v_buyshares;
                }
            }
            command.Reset();
            command.Dispose();
            con.Close();
            return sharesHeld;
        }
        /// <summary>
        /// Compares against the newest row only. qty is parsed as a number and truncated, so "10.9"
        /// counts as 10, and price has to equal the stored price exactly as a double.
        /// </summary>
        public bool IsHoldingInDB(string sym, string qty, string price)
        {   
            bool ret = false;
            DBLookupSym(sym);
            int quantity = (int)U.StringToDouble(qty);
            double perunit = U.StringToDouble(price);
            if (v_symbol.Equals(sym) && v_buyshares == quantity && v_buyprice == perunit)
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Returns today if any buy of the symbol exists. If a real sell date exists, that sell
        /// date wins instead, unless the newest buy is still unsold. Returns 1980-01-01 when the
        /// symbol has no rows.
        /// </summary>
        public DateTime MostRecentOwnedDateOfSym(string sym)
        {
            DateTime date = new DateTime(1980, 1, 1);
            bool held = false;
            SQLiteConnection con = connect();
            SQLiteCommand command = new SQLiteCommand(con); //create
            command.CommandText = "SELECT symbol,buydate,selldate FROM trans WHERE symbol=@sym ORDER BY buydate DESC";
            command.Parameters.AddWithValue("@sym", sym);
            SQLiteDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                DateTime dt = reader.GetDateTime(reader.GetOrdinal("buydate"));
                if (dt.CompareTo(new DateTime(1980, 1, 1)) > 0)
                {
                    date = DateTime.Now;// we found a buy-date, use today
                    // held is true when this newest buy still has the sentinel sell date, which
                    // keeps the sell query below from replacing today.
                    held = reader.GetDateTime(reader.GetOrdinal("selldate")).CompareTo(new DateTime(1980, 1, 1)) <= 0;
                }
            }
            // The second query replaces the buy result, so a sold symbol reports its latest sell
            // date rather than today. A symbol whose newest buy is unsold is still held: today.
            command.Reset();
            command.CommandText = "SELECT symbol,buydate,selldate FROM trans WHERE symbol=@sym ORDER BY selldate DESC";
            reader = command.ExecuteReader();
            if (reader.Read())
            {
                DateTime ds = reader.GetDateTime(reader.GetOrdinal("selldate"));
                if (ds.CompareTo(new DateTime(1980, 1, 1)) > 0 && !held) // if not 1/1/1980
                {
                    date = ds;// we found a selldate
                }
            }
            command.Reset();
            command.Dispose();
            con.Close();
            return date;
        }


        public DateTime BuyDate() { return v_buydate; }
        public double BuyPrice() { return v_buyprice; }
        public double BuyShares() { return v_buyshares; }
        /// <summary>
        /// Gives an empty string while no buy date is loaded, that is, while the field still holds
        /// the 1980 sentinel.
        /// </summary>
        public string BuyDateOrBlank()
        {
            if (v_buydate.CompareTo(new DateTime(1980, 1, 1)) > 0)
            {
                return v_buydate.ToString();
            }
            else
            {
                return "";
            }
        }
        public long RowID() { return v_rowid; }
        /// <summary>
        /// Inserts a buy stamped with the current time and gives the sell fields their empty values
        /// (1980-01-01 and zeros), which DBLookupSym and the monthly queries treat as unsold. zap
        /// runs first, so the work fields are cleared after the call. x stays 0, so the result is
        /// -1.
        /// </summary>
        public int DBInsertBuy(string sym, int shares, double pricePerShare, string mlorder= "0")
        {
            int x = 0;
            DateTime now = DateTime.Now;
            SQLiteConnection con = connect();
            zap();
            SQLiteCommand command = new SQLiteCommand(con); //create
            command.CommandText =
                "INSERT INTO trans(symbol, buydate, buyshares, buyprice,mlorder,orderstatus, svrid,selldate, sellshares, sellprice, profitloss) " +
                "VALUES(@sym, @buydate, @buyshares, @buyprice, @mlorder, @orderstatus, @svrid, @selldate, @sellshares, @sellprice, @profitloss);";
            command.Parameters.AddWithValue("@sym", sym);
            // Dates are written as yyyy-MM-dd HH:mm:ss text, the form the monthly range queries
            // compare against.
            command.Parameters.AddWithValue("@buydate", now.ToString("yyyy-MM-dd HH:mm:ss"));
            command.Parameters.AddWithValue("@buyshares", shares);
            command.Parameters.AddWithValue("@buyprice", pricePerShare);
            command.Parameters.AddWithValue("@mlorder", mlorder);
            command.Parameters.AddWithValue("@orderstatus", "0");
            command.Parameters.AddWithValue("@svrid", "");
            command.Parameters.AddWithValue("@selldate", "1980-01-01");
            command.Parameters.AddWithValue("@sellshares", 0);
            command.Parameters.AddWithValue("@sellprice", 0);
            command.Parameters.AddWithValue("@profitloss", 0);
            command.ExecuteNonQuery();
            command.Dispose();
            con.Close();
            con.Dispose();
            UpdateGridTransDB();
            return x - 1;
        }
        /// <summary>
        /// Finds the newest row for sym through DBLookupSym and writes the sale onto it. Returns
        /// rows changed minus one: 0 when the row was updated, and -1 when nothing matched, for
        /// example when no row for sym leaves v_rowid at -1.
        /// </summary>
        public int DBUpdateSell( string sym, int nshares, double pricePerShare)
        {
            int x = 0;
            SQLiteConnection con = connect();
            SQLiteCommand command = new SQLiteCommand(con); //create
            string nowsell = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            DBLookupSym(sym);
            // Matching on both rowid and symbol limits the update to the row DBLookupSym loaded.
            command.CommandText = "UPDATE trans SET selldate=@selldate,sellprice=@sellprice,sellshares=@sellshares WHERE rowid=@rowid AND symbol=@sym ";
            command.Parameters.AddWithValue("@selldate", nowsell);
            command.Parameters.AddWithValue("@sellprice", pricePerShare);
            command.Parameters.AddWithValue("@sellshares", nshares);
            command.Parameters.AddWithValue("@rowid", v_rowid);
            command.Parameters.AddWithValue("@sym", sym);
            x = command.ExecuteNonQuery();
            command.Dispose();
            con.Close();
            con.Dispose();
            UpdateGridTransDB();
            return x - 1;
        }

        /// <summary>
        /// Starts from a default balance that stays in place if the file can't be opened or read.
        /// Errors are logged, not thrown.
        /// </summary>
        public void LoadBalance()
        {
            ReferenceBalance = 1000.91;
            string filePath = Form1.PathData() + "AllyReferenceBalance.txt"; StreamReader sr = null;
            try
            {
                sr = new StreamReader(filePath);
                string line1 = sr.ReadLine();
                ReferenceBalance = U.StringToDouble(line1);
                f1.LogEvent("Load File ReferenceBalance: $" + ReferenceBalance.ToString());
            }
            catch (Exception ex)
            {
                f1.LogEx(ex);
            }
            // When the open fails, sr is null and this Close throws, and the catch logs it.
            try { sr.Close(); } catch (Exception ex1) { f1.LogEx(ex1); }
        }
        /// <summary>
        /// Writes the single line that LoadBalance reads back as the file's first line.
        /// </summary>
        public void SaveBalance()//save the user entered balance so we can calc P/L
        {
            string filePath = Form1.PathData() + "AllyReferenceBalance.txt"; StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(filePath);
                sw.WriteLine(ReferenceBalance.ToString());
            }
            catch (Exception ex)
            {
                f1.LogEx(ex);
            }
            try { sw.Close(); } catch (Exception ex1) { f1.LogEx(ex1); }
        }

        /// <summary>
        /// The file holds DateTime ticks as text, which are parsed through StringToDouble and cast
        /// to long. If reading fails, ReferenceDate stays at the current time. Returns the ticks of
        /// whichever date is kept.
        /// </summary>
        public long LoadDate()//Persistent store of ReferenceDate
        {
            ReferenceDate = DateTime.Now;
            string filePath = Form1.PathData() + "AllyReferenceDate.txt";
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(filePath);
                string line1 = sr.ReadLine();

                ReferenceDate = new DateTime((long)U.StringToDouble(line1));
                f1.LogEvent("Load ReferenceDate: " + ReferenceDate.ToString());
            }
            catch (Exception ex)
            {
                f1.LogEx(ex);
            }
            try
            {
                sr.Close();
            }
            catch (Exception ex)
            {
                f1.LogEx(ex);
            }
            return ReferenceDate.Ticks;
        }
        /// <summary>
        /// Writes the ticks that LoadDate reads back. Unlike the other file methods it has no
        /// try/catch, so an I/O error reaches the caller.
        /// </summary>
        public void SaveDate(long tic)
        {
            f1.LogEvent("User Saved ReferenceDate: " + tic.ToString());
            StreamWriter sw = new StreamWriter(Form1.PathData() + "AllyReferenceDate.txt");
            sw.WriteLine(tic.ToString());
            sw.Close();
        }

        /// <summary>
        /// Rebuilds the transactions grid from f1 with one row per trans record, newest rowid
        /// first. Columns 0 to 10 hold symbol, buy date, buy shares, buy price, mlorder, order
        /// status, sell date, sell shares, sell price, profit/loss and svrid.
        /// </summary>
        public void UpdateGridTransDB()
        {
            SQLiteConnection con = connect();
            SQLiteDataReader reader;
            SQLiteCommand command = new SQLiteCommand(con);
            command.CommandText = "SELECT *,rowid FROM trans ORDER BY rowid DESC";
            reader = command.ExecuteReader();

            int n = 0;
            DataGridView trans = f1.getTransGid();
            // Clearing first keeps n equal to the index of each row just added.
            trans.Rows.Clear();
            while (reader.Read())
            {
                string sym = reader["symbol"].ToString();
                string bd = reader.GetDateTime(reader.GetOrdinal("buydate")).ToString();
                string bs = reader["buyshares"].ToString();
                string bp = reader["buyprice"].ToString();
                string ml = reader["mlorder"].ToString();
                string os = reader["orderstatus"].ToString();
                string sd = reader["selldate"].ToString();
                string ss = reader["sellshares"].ToString();
                string sp = reader["sellprice"].ToString();
                string pl = reader["profitloss"].ToString();
                string si = reader["svrid"].ToString();

                trans.Rows.Add(1);
                trans[0, n].Value = sym;
                trans[1, n].Value = bd;
                trans[2, n].Value = bs;
                trans[3, n].Value = bp;
                trans[4, n].Value = ml;
                trans[5, n].Value = os;
                trans[6, n].Value = sd;
                trans[7, n].Value = ss;
                trans[8, n].Value = sp;
                trans[9, n].Value = pl;
                trans[10, n].Value = si;
                n++;
            }
            command.Reset();
            command.Dispose();
            con.Close();
        }
    }
}
