/*
 * A borderless status window whose single label shows the constructor's text; UpdateStatus
 * replaces that text later while the window stays open.
 */
using System;
using System.Windows.Forms;
using _zennoTra.Classes;

namespace _zennoTra.Forms
{
    public partial class StatusForm : Form
    {
        public StatusForm(string _status)
        {
            InitializeComponent();
            aLabelStatus.Text = _status;
        }

        private void StatusForm_Load(object sender, EventArgs e)
        {
        }

        public void UpdateStatus(string status)
        {
            aLabelStatus.Text = status;
        }
    }
}
