using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using _zennoTra;
using _zennoTra.Classes;
using static zennoTra.Tests.Helpers;

namespace zennoTra.Tests
{
    /// <summary>
    /// Form2 used as its user uses it: each step calls the handler its control is joined to.
    /// </summary>
    class MainWindow
    {
        public readonly Form2 Form;

        /// <summary>A new window, as in a newly started program (the filter lists filled once).</summary>
        public MainWindow()
        {
            foreach (var list in new[] { Filters.DefaultFoldersList, Filters.DefaultFilesList, Filters.ExcludedFoldersList,
                                         Filters.ExcludedFilesList, Filters.ExcludedProfilesList })
                list.Clear();
            Form = new Form2();
            Form.Show();
        }

        public T Control<T>(string name) => Get<T>(Form, name);
        public ListBox List(string name) => Get<ListBox>(Form, name);

        public List<string> LoadProfiles(string source)
        {
            Control<TextBox>("aTextBoxSourceDir").Text = source;
            return AnsweringMessageBoxes(DialogResult.OK, () => Click(Form, "aButtonRefreshList_Click"));
        }

        /// <summary>Moves the profile whose path ends with name to the selected list (">>").</summary>
        public string SelectProfile(string name)
        {
            Pick("aListBoxAvailableProfiles", name);
            string chosen = (string)List("aListBoxAvailableProfiles").SelectedItem;
            Click(Form, "aButtonSelectProfile_Click");
            return chosen;
        }

        /// <summary>Selects the item of the list whose text ends with name.</summary>
        public void Pick(string list, string name)
        {
            foreach (string item in List(list).Items)
                if (item.EndsWith(name)) { List(list).SelectedItem = item; break; }
        }

        /// <summary>Opens the "Select Files/Folders" combo box and chooses the profile.</summary>
        public void ChooseProfile(string profile)
        {
            var combo = Control<ComboBox>("aComboBoxProfiles");
            Click(Form, "aComboBoxProfiles_Click");
            combo.SelectedItem = profile;
            Click(Form, "aComboBoxProfiles_SelectionChangeCommitted");
        }

        /// <summary>Clicks "Backup Data Now!" and waits for the copy to end; returns the message boxes shown.</summary>
        public List<string> Backup(string destination, DialogResult answer = DialogResult.No)
        {
            Control<TextBox>("aTextBoxDestinationDir").Text = destination;
            var worker = Control<BackgroundWorker>("backgroundWorker1");
            return AnsweringMessageBoxes(answer, () =>
            {
                Click(Form, "aButtonBackupNow_Click");
                PumpUntil(() => !worker.IsBusy && Control<Button>("aButtonBackupNow").Enabled);
                Application.DoEvents();
            });
        }
    }
}
