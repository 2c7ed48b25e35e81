using System.Windows.Forms;
using _zennoTra;
using Xunit;
using static zennoTra.Tests.Helpers;

namespace zennoTra.Tests
{
    public class ProbeTests
    {
        [Fact]
        public void Probe()
        {
            System.Console.WriteLine("ENTRY " + System.Reflection.Assembly.GetEntryAssembly());
            var form = new Form2();
            var src = Get<TextBox>(form, "aTextBoxSourceDir");
            src.Text = "/nonexistent/D:\\Users";
            var shown = AnsweringMessageBoxes(DialogResult.OK, () => Click(form, "aButtonRefreshList_Click"));
            Assert.Equal(new[] { "Data source does not exist!" }, shown);
        }
    }
}
