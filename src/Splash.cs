using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvanor
{
    /// <summary>
    /// Borderless window shown while the program starts and exits. The caller shows, fades and
    /// closes it; it never closes itself.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash(Form1 _f1)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller keeps the UI thread busy while the splash is up, so no paint message is
        /// handled; the window and its labels are painted here as soon as it is visible.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (value)
            {
                Refresh();
                foreach (Control c in Controls)
                    c.Refresh();
                // Under Mono the last drawing stays queued for the X server until a call that
                // waits for its reply; PointToScreen is one, so the labels show now.
                PointToScreen(Point.Empty);
            }
        }
    }
}
