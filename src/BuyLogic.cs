/*
 * Holds one set of buy-rule parameters and stores them in a plain text file with one value per
 * line. The constructor fills in defaults, CopyFrom duplicates another rule, and SaveFile and
 * LoadFile write and read the file. Both build the file name from the directory returned by
 * Form1.PathData and the BuyGroupChar letter. The file has no labels: after checking the leading
 * format line, LoadFile assigns each line to a field purely by its position, so SaveFile and
 * LoadFile must list the fields in the same order.
 */
using System;

  namespace Cyvanor
  {
    //******************
    //*   BUY RULES    *
    //******************
    public class BuyLogic
    {
      public  bool    Enable;
      public  string  Name;


      /// <summary>
      /// Each moving-average setting pairs a day count with a one-character code; the defaults give
      /// 'S' to the first two and 'E' to the third.
      /// </summary>
      public int     MA1days;
      public char    MA1se;
      public int     MA2days;
      public char    MA2se;
      public int     MA3days;
      public char    MA3se;

      public int     RsiRangeDays;
      public int     RsiRangeMin;
      public int     RsiRangeMax;

      public int     ObvDays;
      public bool    ObvRise;

      public int     RsiCrossOAB;
      public int     RsiCrossValue;
      public int     RsiCrossDays;

      public int     Above52WkLo;
      public int     Below52WkHi;

      public int     VolPercentage;
      public int     VolDays;

      public int     DojiPattern;

      public int     Bollinger;

      public int     SlopeDays;
      public int     SlopeEmaDays;

      public bool    wk52Range;
      public bool    wk52Bottom;
      public int     wk52BottomLow;
      public int     wk52BottomHi;

      public BuyLogic()
      {
        Enable           = false;
        Name             = "Rule name edit me";
        MA1days          = 4;
        MA1se            = 'S';
        MA2days          = 9;
        MA2se            = 'S';
        MA3days          = 50;
        MA3se            = 'E';

        RsiRangeMin      = 20;
        RsiRangeMax      = 60;
        RsiRangeDays     = 14;

        ObvDays          = 21;
        ObvRise          = true;

        RsiCrossOAB      = 0;
        RsiCrossValue    = 30;
        RsiCrossDays     = 14;

        Above52WkLo      = 5;
        Below52WkHi      = 7;

        DojiPattern      = 1;

        VolDays          = 1;
        VolPercentage    = 7;

        Bollinger        = 0;

        SlopeDays       = 5;
        SlopeEmaDays    = 0;

        wk52Range        = true;
        // Derived from wk52Range, so a new rule starts with the two flags opposite (true, false);
        // CopyFrom and LoadFile set each flag on its own, and nothing here keeps them opposite
        // afterwards.
        wk52Bottom       = !wk52Range;
        wk52BottomLow    = 5;
        wk52BottomHi     = 2;
      }

      /// <summary>
      /// Copies every setting, including path and BuyGroupChar, so the copy saves to and loads from
      /// the same file as src; the U helper is not copied. src must not be null.
      /// </summary>
      public void  CopyFrom(BuyLogic src)
      {
        path             = src.path;
        BuyGroupChar     = src.BuyGroupChar;
        Enable           = src.Enable;
        Name             = src.Name;
        MA1days          = src.MA1days;
        MA1se            = src.MA1se;
        MA2days          = src.MA2days;
        MA2se            = src.MA2se;
        MA3days          = src.MA3days;
        MA3se            = src.MA3se;
        RsiRangeMin      = src.RsiRangeMin;
        RsiRangeMax      = src.RsiRangeMax;
        RsiRangeDays     = src.RsiRangeDays;
        ObvDays          = src.ObvDays;
        ObvRise          = src.ObvRise;
        RsiCrossOAB      = src.RsiCrossOAB;
        RsiCrossValue    = src.RsiCrossValue;
        RsiCrossDays     = src.RsiCrossDays;
        Above52WkLo      = src.Above52WkLo;
        Below52WkHi      = src.Below52WkHi;
        DojiPattern      = src.DojiPattern;
        VolPercentage    = src.VolPercentage;
        VolDays          = src.VolDays;
        Bollinger        = src.Bollinger;
        SlopeDays        = src.SlopeDays;
        SlopeEmaDays     = src.SlopeEmaDays;
        wk52Range        = src.wk52Range;
        wk52Bottom       = src.wk52Bottom;
        wk52BottomLow    = src.wk52BottomLow;
        wk52BottomHi     = src.wk52BottomHi;

      }

      /// <summary>
      /// Selects the file: with 'A' the name is BuyRule_A.dat. It is also written as the second
      /// line, and LoadFile compares it against that line.
      /// </summary>
      public char       BuyGroupChar = 'A';
      /// <summary>
      /// Used only by LoadFile to parse numeric lines.
      /// </summary>
      Utils             U = new Utils();
      /// <summary>
      /// Written as the first line of every saved file; LoadFile reads the values only when the
      /// first line equals this exactly.
      /// </summary>
      const string      formatID = "BL130C13#25";
      /// <summary>
      /// SaveFile and LoadFile overwrite this before building a file name, so its initial value
      /// never reaches a file name.
      /// </summary>
      private string    path = "\";;:://";

      public void  SaveFile()
      {
        // No separator is inserted between the directory and the file name, so the returned text
        // must already end with one for the file to land inside the directory.
        path = Form1.PathData();
        System.IO.StreamWriter writefile = null;
        try
        {
          // StreamWriter creates the file or overwrites an existing one.
          writefile = new System.IO.StreamWriter(path + "BuyRule_" + BuyGroupChar.ToString() + ".dat");
          writefile.WriteLine(formatID);
          writefile.WriteLine(BuyGroupChar.ToString());
          writefile.WriteLine(Enable.ToString());
          writefile.WriteLine(Name);

          // The order here is the layout LoadFile depends on. Chars are written as single
          // characters, and booleans as "True" or "False", which LoadFile recognises by searching
          // for TRUE after upper-casing.
          writefile.WriteLine(MA1days.ToString());
          writefile.WriteLine(MA1se.ToString());
          writefile.WriteLine(MA2days.ToString());
          writefile.WriteLine(MA2se.ToString());
          writefile.WriteLine(MA3days.ToString());
          writefile.WriteLine(MA3se.ToString());
          writefile.WriteLine(RsiRangeMin.ToString());
          writefile.WriteLine(RsiRangeMax.ToString());
          writefile.WriteLine(RsiRangeDays.ToString());
          writefile.WriteLine(ObvDays.ToString());
          writefile.WriteLine(ObvRise.ToString());
          writefile.WriteLine(RsiCrossOAB.ToString());
          writefile.WriteLine(RsiCrossValue.ToString());
          writefile.WriteLine(RsiCrossDays.ToString());
          writefile.WriteLine(Above52WkLo.ToString());
          writefile.WriteLine(Below52WkHi.ToString());
          writefile.WriteLine(DojiPattern.ToString());
          writefile.WriteLine(VolPercentage.ToString());
          writefile.WriteLine(VolDays.ToString());
          writefile.WriteLine(Bollinger.ToString());
          writefile.WriteLine(SlopeDays.ToString());
          writefile.WriteLine(SlopeEmaDays.ToString());
          writefile.WriteLine(wk52Range.ToString());
          writefile.WriteLine(wk52Bottom.ToString());
          writefile.WriteLine(wk52BottomLow.ToString());
          writefile.WriteLine(wk52BottomHi.ToString());
        }
        catch (Exception exx)
        { System.Windows.Forms.MessageBox.Show("Buy rule save failed: " + exx.Message); }

        // Close sits outside the first try so a failed write still releases the file, and it
        // flushes the buffered lines to disk. If the constructor failed, writefile is null and the
        // exception here is swallowed.
        try
        { writefile.Close(); }
        catch (Exception exx)
        { }
      }
      public void  LoadFile()
      {
        // This fallback name, for example "Buy_A", stays when the file is missing or has the wrong
        // format line; every other field keeps its current value.
        Name = "Buy_" + BuyGroupChar.ToString();
        path = Form1.PathData();
        System.IO.StreamReader readfile = null;
        try
        {
          readfile = new System.IO.StreamReader(path + "BuyRule_" + BuyGroupChar.ToString() + ".dat");
          // On a format mismatch nothing more is read, so only Name changes.
          if (readfile.ReadLine() == formatID)
          {
            string groupChar = readfile.ReadLine();
            // A mismatched group letter only shows a message; reading continues and the values are
            // still applied to this rule.
            if (BuyGroupChar != groupChar[0])
            {
              System.Windows.Forms.MessageBox.Show("Buy load file failed bad group expected " + groupChar + " got " + BuyGroupChar.ToString());
            }
            // Upper-casing and then searching for TRUE maps "True" and "true" to true; any other
            // text gives false.
            Enable           = readfile.ReadLine().ToUpper().Contains("TRUE")               ;
            Name             = readfile.ReadLine()                                        ;
            // The parsed double is cast to int, which truncates toward zero: 4.9 becomes 4 and
            // -1.5 becomes -1.
            MA1days          = (int)U.StringToDouble(readfile.ReadLine())                       ;
            // Takes the first character of the line. An empty line, or a null from ReadLine at the
            // end of the file, throws. The throw jumps to the catch, so fields already read keep
            // their new values and later fields keep their old ones.
            MA1se            = readfile.ReadLine()[0]                                       ;
            MA2days          = (int)U.StringToDouble(readfile.ReadLine())                       ;
            MA2se            = readfile.ReadLine()                                   [0]    ;
            MA3days          = (int)U.StringToDouble(readfile.ReadLine())                       ;
            MA3se            = readfile.ReadLine()                                   [0]    ;
            RsiRangeMin      = (int)U.StringToDouble(readfile.ReadLine())                       ;
            RsiRangeMax      = (int)U.StringToDouble(readfile.ReadLine())                       ;
            RsiRangeDays     = (int)U.StringToDouble(readfile.ReadLine())                       ;
            ObvDays          = (int)U.StringToDouble(readfile.ReadLine())                       ;
            ObvRise          = readfile.ReadLine().ToUpper().Contains("TRUE")               ;
            RsiCrossOAB      = (int)U.StringToDouble(readfile.ReadLine())                       ;
            RsiCrossValue    = (int)U.StringToDouble(readfile.ReadLine())                       ;
            RsiCrossDays     = (int)U.StringToDouble(readfile.ReadLine())                       ;
            Above52WkLo      = (int)U.StringToDouble(readfile.ReadLine())                       ;
            Below52WkHi      = (int)U.StringToDouble(readfile.ReadLine())                       ;
            DojiPattern      = (int)U.StringToDouble(readfile.ReadLine())                       ;
            VolPercentage    = (int)U.StringToDouble(readfile.ReadLine())                       ;
            VolDays          = (int)U.StringToDouble(readfile.ReadLine())                       ;
            Bollinger        = (int)U.StringToDouble(readfile.ReadLine())                       ;
            SlopeDays        = (int)U.StringToDouble(readfile.ReadLine())                       ;
            SlopeEmaDays     = (int)U.StringToDouble(readfile.ReadLine())                       ;
            wk52Range        = readfile.ReadLine().ToUpper().Contains("TRUE") ;
            wk52Bottom       = readfile.ReadLine().ToUpper().Contains("TRUE") ;
            wk52BottomLow    = (int)U.StringToDouble(readfile.ReadLine())                       ;
            wk52BottomHi     = (int)U.StringToDouble(readfile.ReadLine())                       ;

          }

        }
        catch (Exception exx)
        { }


        // Close is attempted in every case; if the file never opened, readfile is null and the
        // exception is swallowed.
        try
        { readfile.Close(); }
        catch (Exception exx)
        { }
      }
    }
  }
