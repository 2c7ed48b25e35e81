/*
 * Checks the source and destination folder text boxes. It trims one trailing backslash and colours
 * the text box and its label red or black according to the result.
 */
using System.Drawing;
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    public static class ValidateData
    {
        //VALIDATE TEXTBOX INFORMATION
        /// <summary>
        /// Checks that the source directory is not empty and ends in 'Users'.
        /// </summary>
        public static bool Textbox_SourceDir(TextBox Textbox, Label TextboxLabel)
        {
            bool result = true;

            // Example: "C:\Users\" becomes "C:\Users". The match ignores case, so "D:\USERS"
            // passes, while "C:\Users\a" fails.
            if (Textbox.Text.ToLower().EndsWith(@"users\"))
            {
                Textbox.Text = Textbox.Text.Remove(Textbox.Text.Length - 1);
            }

            if (Textbox.Text == "" || !Textbox.Text.ToLower().EndsWith("users"))
            {
                Textbox.ForeColor = Color.Red;
                TextboxLabel.Text = @"Data source MUST end in '\Users'";
                TextboxLabel.ForeColor = Color.Red;
                result = false;
            }
            else
            {

                Textbox.ForeColor = Color.Black;
                TextboxLabel.Text = @"Choose data source: (Example: 'C:\Users' or 'D:\Users'. 'C:\Windows.old\Users')";
                TextboxLabel.ForeColor = Color.Black;
                result = true;
            }

            return result;
        }

        public static bool Textbox_DestinationDir(TextBox Textbox, Label TextboxLabel)
        {
            bool result = true;

            // Only one trailing backslash is removed, so "D:\" becomes "D:" and a path ending in
            // two backslashes keeps one.
            if (Textbox.Text.EndsWith(@"\"))
            {
                Textbox.Text = Textbox.Text.Remove(Textbox.Text.Length - 1);
            }

            // Only emptiness is checked, and unlike the source check, the label text is left
            // unchanged.
            if (Textbox.Text == "")
            {
                Textbox.ForeColor = Color.Red;
                TextboxLabel.ForeColor = Color.Red;
                result = false;
            }
            else
            {
                Textbox.ForeColor = Color.Black;
                TextboxLabel.ForeColor = Color.Black;
            }

            return result;
        }
    }
}
