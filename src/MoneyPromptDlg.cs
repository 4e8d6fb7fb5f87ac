using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvanor
{
    /// <summary>
    /// Asks for a dollar amount. Set the start value with SetValue, show the dialog, then read
    /// GetValue.
    /// </summary>
    public partial class MoneyPromptDlg : Form
    {
        Form1 f1;
        int offsetX;
        int offsetY;
        double value;

        /// <summary>
        /// x and y place the dialog relative to the main window's top left corner.
        /// </summary>
        public MoneyPromptDlg(Form1 _f1, string title, int x, int y)
        {
            InitializeComponent();
            f1 = _f1;
            Text = title;
            offsetX = x;
            offsetY = y;
            value = 0;
        }

        private void MoneyPromptDlg_Load(object sender, EventArgs e)
        {
            Location = new Point(f1.Location.X + offsetX, f1.Location.Y + offsetY);
        }

        public void SetValue(double v)
        {
            value = v;
            textBoxAmount.Text = v.ToString("0.00");
        }

        /// <summary>
        /// Read after the dialog closes: the amount entered when OK was pressed, otherwise (Cancel,
        /// closed, or an entry that is not a number) the value given to SetValue.
        /// </summary>
        public double GetValue()
        {
            return value;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            double d;
            if (double.TryParse(textBoxAmount.Text, out d))
                value = d;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
