/*
 * Checks Form1's window apart from encryption: page selection by the side buttons, buttons enabled
 * by a typed key, the bundled manuals, DES and 3DES keys saved to one XML file and loaded back,
 * and the password and GUID generators.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace cryptor
{
    public class FormTests
    {
        [Fact]
        public void Window_PageButtonsSelectTheirPages_AndAKeyEnablesItsButtons()
        {
            using (Form1 f = Dialogs.Start())
            {
                TabControl tc = Dialogs.Field<TabControl>(f, "tc");
                Assert.Equal(16, tc.TabPages.Count);
                Dialogs.Click(f, "bfh");
                Assert.Equal("Hash a file", tc.SelectedTab.Text);
                Dialogs.Click(f, "bkps");
                Assert.Equal(14, tc.SelectedIndex);
                Assert.False(Dialogs.Field<Button>(f, "bdesfileenc").Enabled);
                // Typing a DES key enables the DES buttons on other pages at once, with no click.
                Dialogs.Field<TextBox>(f, "tbkdes").Text = "abcdefgh";
                Assert.True(Dialogs.Field<Button>(f, "bdesfileenc").Enabled);
                Assert.True(Dialogs.Field<Button>(f, "bdestextenc").Enabled);
            }
            foreach (string s in new[] { "en", "ro" })
            {
                // The manuals are looked for next to the test binaries; "%PDF" is how every PDF
                // file begins.
                Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "cryptor_manual", "cryptor_manual_" + s + ".pdf")));
            }
        }

        [Fact]
        public void Keys_GeneratedSavedToOneFileAndLoadedBack()
        {
            string sXml = Path.Combine(Dialogs.sTempFolder(), "keys.xml");
            using (Form1 f = Dialogs.Start())
            {
                TextBox tbkdes = Dialogs.Field<TextBox>(f, "tbkdes"), tbktdes = Dialogs.Field<TextBox>(f, "tbktdes");
                Dialogs.Click(f, "bkgenkeydes");
                Dialogs.Click(f, "bgenkey3des");
                string sDes = tbkdes.Text, sTdes = tbktdes.Text;
                // 8 characters for DES and 24 for 3DES.
                Assert.Equal(8, sDes.Length);
                Assert.Equal(24, sTdes.Length);
                // Saving both keys opens only a save dialog, while loading them starts with a box
                // answered OK.
                Dialogs.Click(f, "bksavedestdes", sXml);
                tbkdes.Clear();
                tbktdes.Clear();
                Dialogs d = Dialogs.Click(f, "bkloaddestdes", DialogResult.OK, sXml);
                d.Said("Key(s) loaded");
                Assert.Equal(sDes, tbkdes.Text);
                Assert.Equal(sTdes, tbktdes.Text);
            }
        }

        [Fact]
        public void Passwords_Of10And20Characters_WithTheirDigits()
        {
            using (Form1 f = Dialogs.Start())
            {
                Dialogs.Click(f, "bgp10ch4c2n");
                string s = Dialogs.C(f, "tbgp").Text;
                // Each generator gives a fixed length and a fixed number of digits: 10 with 2,
                // then 20 with 6.
                Assert.Equal(10, s.Length);
                Assert.Equal(2, s.Count(char.IsDigit));
                Dialogs.Click(f, "bgp20ch6c6n");
                s = Dialogs.C(f, "tbgp").Text;
                Assert.Equal(20, s.Length);
                Assert.Equal(6, s.Count(char.IsDigit));
                Assert.True(Dialogs.Field<Button>(f, "bgpcopytoclip").Enabled);
            }
        }

        [Fact]
        public void UniqueIdentifier_Generated_AndCopyEnabled()
        {
            using (Form1 f = Dialogs.Start())
            {
                Dialogs.Click(f, "bguidgen");
                // Lowercase hex in 8-4-4-4-12 groups, the form Guid.ToString() gives by default.
                Assert.Matches("^[0-9a-f]{8}-([0-9a-f]{4}-){3}[0-9a-f]{12}$", Dialogs.C(f, "tbguid").Text);
                Assert.True(Dialogs.Field<Button>(f, "bguidcopytoclip").Enabled);
            }
        }
    }
}
