/*
 * Hides a message in a generated PNG using the DES key as the password. It checks that a message
 * too long for the image is refused and that no color channel moves by more than one. It then
 * recovers the message in a fresh Form1 from the saved image and XML alone.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace cryptor
{
    public class SteganographyTests
    {
        [Fact]
        public void Message_HiddenInAnImageWithTheDESKey_RecoveredFromTheSavedImageAndInfo()
        {
            string sDir = Dialogs.sTempFolder(), sImage = Path.Combine(sDir, "image.png"), sHidden = Path.Combine(sDir, "hidden.png"), sXml = Path.Combine(sDir, "steg.xml");
            using (Bitmap bmp = new Bitmap(40, 30))
            {
                for (int y = 0; y < 30; y++)
                {
                    for (int x = 0; x < 40; x++)
                    {
                        // x*6 reaches 234, y*8 reaches 232 and 255-x*6 falls to 21, all within 0
                        // to 255, and PNG keeps these values exactly.
                        bmp.SetPixel(x, y, Color.FromArgb(x * 6, y * 8, 255 - x * 6));
                    }
                }
                bmp.Save(sImage, ImageFormat.Png);
            }
            using (Form1 f = Dialogs.Start())
            {
                Dialogs.Click(f, "bkgenkeydes");
                Dialogs.Click(f, "bstegimgsel", sImage);
                // 400 characters are more than this 40 by 30 image can carry, as the form reports.
                Dialogs.C(f, "tbstegtexthidden").Text = new string('m', 400);
                Dialogs.Click(f, "bstegselkeyhiding");
                // The menu item copies the DES key into the password box.
                Dialogs.Click(f, "mistegusekeydes");
                Assert.Equal(Dialogs.C(f, "tbkdes").Text, Dialogs.C(f, "tbstegpassencode").Text);
                Dialogs.Click(f, "bsteghide", DialogResult.OK).Said("The image is too small");
                Dialogs.C(f, "tbstegtexthidden").Text = "Meet me at noon.";
                // OK for the box, then the image to save and then the XML.
                Dialogs.Click(f, "bsteghide", DialogResult.OK, sHidden, sXml).Said("The steganography information has been saved");
            }
            using (Bitmap bmpBefore = new Bitmap(sImage), bmpAfter = new Bitmap(sHidden))
            {
                for (int y = 0; y < 30; y++)
                {
                    for (int x = 0; x < 40; x++)
                    {
                        Color c0 = bmpBefore.GetPixel(x, y), c1 = bmpAfter.GetPixel(x, y);
                        // Each channel may change by at most one, so the hidden message leaves the
                        // image looking the same.
                        Assert.True(System.Math.Abs(c0.R - c1.R) <= 1 && System.Math.Abs(c0.G - c1.G) <= 1 && System.Math.Abs(c0.B - c1.B) <= 1);
                    }
                }
            }
            using (Form1 f = Dialogs.Start())
            {
                Dialogs.Field<TabControl>(f, "tabControl2").SelectedIndex = 1;
                Dialogs.Click(f, "bstegimgload", sHidden);
                Dialogs.Click(f, "bstegload", sXml);
                // Recovery uses only the loaded image and the loaded XML.
                Dialogs.Click(f, "bstegrecover");
                Assert.Equal("Meet me at noon.", Dialogs.C(f, "tbstegtextrecovered").Text);
            }
        }
    }
}
