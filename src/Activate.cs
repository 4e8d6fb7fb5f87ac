using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvanor
{
    /// <summary>
    /// Shows whether the program is activated, as the About box does, and closes. It makes,
    /// accepts and changes nothing.
    /// </summary>
    public partial class Activate : Form
    {
        Form1 f1;

        public Activate(Form1 _f1)
        {
            InitializeComponent();
            f1 = _f1;
        }

        private void Activate_Load(object sender, EventArgs e)
        {
            Location = new Point(f1.Location.X + 300, f1.Location.Y + 200);
            if (f1.ActivatedApp)
                labelStatus.Text = "Cyvanor is Activated and Ready To Use";
            else
                labelStatus.Text = "Please activate application";
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
