/*
 * Asks for a custom profile's name: OK trims the text, stores it in ReturnNewProfile (null when
 * blank) and closes the dialog by setting DialogResult.
 */
using System;
using System.Windows.Forms;

namespace _zennoTra.Forms
{
    public partial class NewProfileForm : Form
    {
        /// <summary>
        /// The name typed, or null when none was.
        /// </summary>
        public string ReturnNewProfile;

        public NewProfileForm()
        {
            InitializeComponent();
        }

        private void aButtonOk_Click(object sender, EventArgs e)
        {
            string name = aTextBoxProfileName.Text.Trim();
            ReturnNewProfile = name == "" ? null : name;
            DialogResult = DialogResult.OK;
        }
    }
}
