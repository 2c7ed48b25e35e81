using System;
using System.Reflection;
using System.Windows.Forms;

namespace _zennoTra.Forms
{
    public partial class AboutForm : Form
    {
        /// <summary>
        /// Shows the program's name and the version of the running assembly.
        /// </summary>
        public AboutForm()
        {
            InitializeComponent();
            aLabelVersion.Text = $"Version {Assembly.GetEntryAssembly().GetName().Version}";
        }

        private void aButtonOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
