/*
 * Shows four numbered default choices and a cancel button in a small window placed relative to the
 * owning Form1. Each button stores its choice in level (1 to 4, or 0 for cancel) and closes the
 * window, so the caller reads Level() once the window has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvanor
{
    public partial class Default4Dlg : Form
    {
        Form1 f1;
        /// <summary>
        /// Stays 0 when the window is closed by anything other than the four choice buttons, such
        /// as the title-bar close box.
        /// </summary>
        int level;

        public Default4Dlg(Form1 _f1)
        {
            InitializeComponent();
            f1 = _f1;
            level = 0;
        }

        private void BuyDefaultDlg_Load(object sender, EventArgs e)
        {
            Location = new Point(f1.Location.X + 30, f1.Location.Y + 355);
        }

        public int Level()
        {
            return level;
        }

        private void buttonStingy_Click(object sender, EventArgs e)
        {
            level = 1;
            Close();
        }

        private void buttonConservative_Click(object sender, EventArgs e)
        {
            level = 2;
            Close();
        }

        private void buttonModerate_Click(object sender, EventArgs e)
        {
            level = 3;
            Close();
        }

        private void buttonAgressive_Click(object sender, EventArgs e)
        {
            level = 4;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            level = 0;
            Close();
        }
    }
}
