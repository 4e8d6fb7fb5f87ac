/*
 * Lets the user choose which of six groups, A to F, a symbol belongs to, showing each group's buy
 * and sell logic names taken from the owning form. The caller calls SetGroup with the current
 * letters and the symbol, shows the dialog, then reads GetGroup. Only Save copies the edited
 * letters into the returned value, so closing any other way returns the string passed to SetGroup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Cyvanor
{
    public partial class GroupsDlg : Form
    {
        Form1 f1;
        /// <summary>
        /// Working letter string that the checkboxes edit; groupR holds the value GetGroup returns.
        /// </summary>
        String group = "";
        String groupR;
        /// <summary>
        /// Kept false while code sets the checkboxes, so CheckedChanged does not rebuild the
        /// working string from half-updated boxes.
        /// </summary>
        bool enChanges = false;
        public GroupsDlg(Form1 _f1)
        {
            f1 = _f1;
            InitializeComponent();
            groupR = group;
        }

        private void GroupsDlg_Load(object sender, EventArgs e)
        {
            // Places the dialog at a fixed offset of 350 by 195 pixels from the owning form's
            // corner.
            Location = new System.Drawing.Point(f1.Location.X + 350, f1.Location.Y + 195);
            // Indexes 0 to 5 are read from both lists, so each needs at least six entries.
            labelAb.Text = f1.buyLogic[0].Name;
            labelAs.Text = f1.sellLogic[0].Name;
            labelBb.Text = f1.buyLogic[1].Name;
            labelBs.Text = f1.sellLogic[1].Name;
            labelCb.Text = f1.buyLogic[2].Name;
            labelCs.Text = f1.sellLogic[2].Name;
            labelDb.Text = f1.buyLogic[3].Name;
            labelDs.Text = f1.sellLogic[3].Name;
            labelEb.Text = f1.buyLogic[4].Name;
            labelEs.Text = f1.sellLogic[4].Name;
            labelFb.Text = f1.buyLogic[5].Name;
            labelFs.Text = f1.sellLogic[5].Name;
        }
        public void SetGroup(String g, String sym)
        {
            enChanges = false;
            group = groupR = g;
            checkBoxGroupA.Checked = group.Contains('A');
            checkBoxGroupB.Checked = group.Contains('B');
            checkBoxGroupC.Checked = group.Contains('C');
            checkBoxGroupD.Checked = group.Contains('D');
            checkBoxGroupE.Checked = group.Contains('E');
            checkBoxGroupF.Checked = group.Contains('F');
            labelTitle.Text = labelTitle.Text.Replace("@@@@", sym);
            enChanges = true;
            // An empty letter string disables Save, so a symbol cannot be saved with no group.
            buttonSave.Enabled = group.Length > 0 ;
        }
        public String GetGroup()
        {
            return groupR;
        }

        private void checkBoxGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (enChanges)
            {
                // Rebuilds the letters in A to F order, whatever the click order: with A and C
                // checked the result is "AC".
                group = "";
                if (checkBoxGroupA.Checked) group += "A";
                if (checkBoxGroupB.Checked) group += "B";
                if (checkBoxGroupC.Checked) group += "C";
                if (checkBoxGroupD.Checked) group += "D";
                if (checkBoxGroupE.Checked) group += "E";
                if (checkBoxGroupF.Checked) group += "F";
                buttonSave.Enabled = group.Length > 0;
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // After SetGroup, this is the only place that changes what GetGroup returns.
            groupR = group;
            Close();
        }

        private void linkLabelCheckAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each Checked assignment fires CheckedChanged, so the flag stays off until all six
            // boxes match the preset string.
            enChanges = false;
            group = "ABCDEF";
            checkBoxGroupA.Checked = group.Contains('A');
            checkBoxGroupB.Checked = group.Contains('B');
            checkBoxGroupC.Checked = group.Contains('C');
            checkBoxGroupD.Checked = group.Contains('D');
            checkBoxGroupE.Checked = group.Contains('E');
            checkBoxGroupF.Checked = group.Contains('F');
            enChanges = true;
            buttonSave.Enabled = group.Length > 0;
        }

        private void linkLabelCheckA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            enChanges = false;
            group = "A";
            checkBoxGroupA.Checked = group.Contains('A');
            checkBoxGroupB.Checked = group.Contains('B');
            checkBoxGroupC.Checked = group.Contains('C');
            checkBoxGroupD.Checked = group.Contains('D');
            checkBoxGroupE.Checked = group.Contains('E');
            checkBoxGroupF.Checked = group.Contains('F');
            enChanges = true;
            buttonSave.Enabled = group.Length > 0;
        }
    }
}
