/*
 * Tests Form1's encryption pages end to end. Each test writes files to a fresh temp folder and
 * clicks an encrypt button with the answers its dialogs need, in the order they appear: a path for
 * each file dialog and a DialogResult for each box that is not OK-only. It then clears the keys,
 * loads the saved XML and checks that decryption gives back the original. DES and 3DES keys come
 * from the generate buttons, while the AES password is typed in. Further tests cover the e-mail
 * page, the mailto URI and the error messages for unsuitable XML, an oversized file and wrong
 * keys.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace cryptor
{
    public class EncryptionTests
    {
        /// <summary>
        /// 33 bytes is not a whole number of 8- or 16-byte blocks, so the last block needs padding,
        /// which decryption has to remove again.
        /// </summary>
        private static readonly byte[] baFile = System.Text.Encoding.UTF8.GetBytes("A file of 33 bytes, to be padded.");

        /// <summary>
        /// No answers are given, so key generation that opened any box other than an OK-only one
        /// would fail here.
        /// </summary>
        private static Form1 StartWithKeys()
        {
            Form1 f = Dialogs.Start();
            Dialogs.Click(f, "bkgenkeydes");
            Dialogs.Click(f, "bgenkey3des");
            return f;
        }

        [Theory]
        [InlineData("bdesfileenc")]
        [InlineData("btdesfileenc")]
        [InlineData("bencfiledestdes")]
        public void File_EncryptedByDESor3DESorBoth_SavedInfo_LoadedAndDecrypted(string sButton)
        {
            string sDir = Dialogs.sTempFolder(), sFile = Path.Combine(sDir, "plain.txt"), sEnc = Path.Combine(sDir, "enc.txt"), sXml = Path.Combine(sDir, "info.xml"), sDec = Path.Combine(sDir, "dec.txt");
            File.WriteAllBytes(sFile, baFile);
            using (Form1 f = StartWithKeys())
            {
                // Answers in dialog order: the plain file to open, OK, where to write the
                // ciphertext, OK again, and where to save the info XML.
                Dialogs.Click(f, sButton, sFile, DialogResult.OK, sEnc, DialogResult.OK, sXml).Said("saved to the specified file");
                Assert.NotEqual(baFile, File.ReadAllBytes(sEnc));
                // With both keys cleared, the loaded XML is the only place the keys can come from.
                Dialogs.C(f, "tbkdes").Text = Dialogs.C(f, "tbktdes").Text = "";
                // The load takes the XML, the ciphertext and the output file, then No for the last
                // question; the decryption runs as part of the load.
                Dialogs.Click(f, "bencryptedfileload", sXml, DialogResult.OK, sEnc, DialogResult.OK, sDec, DialogResult.No).Said("Decryption");
                Assert.Equal(Path.GetFileName(sEnc), Dialogs.C(f, "labfilenameencrypted").Text);
            }
            // Compared byte for byte, so any padding left at the end would fail the test.
            Assert.Equal(baFile, File.ReadAllBytes(sDec));
        }

        [Fact]
        public void File_EncryptedByAES_SavedInfo_LoadedAndDecrypted()
        {
            string sDir = Dialogs.sTempFolder(), sFile = Path.Combine(sDir, "plain.txt"), sEnc = Path.Combine(sDir, "enc.txt"), sXml = Path.Combine(sDir, "info.xml"), sDec = Path.Combine(sDir, "dec.txt");
            File.WriteAllBytes(sFile, baFile);
            // Both files start as 200 bytes of x, longer than the 33-byte input, so output that
            // did not replace the old content would leave trailing bytes and fail the final
            // comparison.
            File.WriteAllText(sEnc, new string('x', 200));
            File.WriteAllText(sDec, new string('x', 200));
            using (Form1 f = Dialogs.Start())
            {
                Dialogs.C(f, "tbakfilee").Text = "aes password";
                // sEnc and sDec already exist, and an overwrite question would be a box that the
                // answers do not cover.
                Dialogs.Field<SaveFileDialog>(f, "sfda").OverwritePrompt = false;
                // The AES flow shows a box before its first file dialog, hence the leading OK.
                Dialogs.Click(f, "bfaenc", DialogResult.OK, sFile, DialogResult.OK, sEnc, DialogResult.OK, sXml).Said("AES data saved");
                Dialogs.Click(f, "bloadafdec", DialogResult.OK, sXml, DialogResult.OK, sEnc, DialogResult.OK, sDec, DialogResult.No).Said("Decryption has succeeded");
                // Loading the XML also puts the password into the decryption page's box.
                Assert.Equal("aes password", Dialogs.C(f, "tbakfiled").Text);
                // The ciphertext is chosen as both input and output, so opening it twice fails
                // with an IOException, which the form reports.
                Dialogs.Click(f, "bfadec", DialogResult.OK, sEnc, DialogResult.OK, sEnc).Said("IOException");
                File.OpenWrite(sEnc).Dispose(); // the failed decryption left no stream open on it
                // The same happens with the plain file as both source and destination of
                // encryption; Cancel answers the further box.
                Dialogs.Click(f, "bfaenc", DialogResult.OK, sFile, DialogResult.OK, sFile, DialogResult.Cancel).Said("IOException");
                File.OpenWrite(sFile).Dispose(); // nor the failed encryption
            }
            Assert.Equal(baFile, File.ReadAllBytes(sDec));
        }

        [Fact]
        public void File_EncryptedByAllMethods_SavedInfo_LoadedAndDecrypted()
        {
            string sDir = Dialogs.sTempFolder(), sFile = Path.Combine(sDir, "plain.txt"), sEnc = Path.Combine(sDir, "enc.txt"), sXml = Path.Combine(sDir, "info.xml"), sDec = Path.Combine(sDir, "dec.txt");
            File.WriteAllBytes(sFile, baFile);
            using (Form1 f = StartWithKeys())
            {
                Dialogs.Click(f, "ballmfileenc", sFile, DialogResult.OK, sEnc, DialogResult.OK, sXml).Said("saved to the specified file");
                Dialogs.C(f, "tbkdes").Text = Dialogs.C(f, "tbktdes").Text = "";
                // The all-methods decryption shows no message that is checked, so the written file
                // is checked instead.
                Dialogs.Click(f, "ballmfiledec", sXml, DialogResult.OK, sEnc, DialogResult.OK, sDec, DialogResult.No);
            }
            Assert.Equal(baFile, File.ReadAllBytes(sDec));
            // Only plain, enc, info and dec remain, so neither direction leaves extra files in the
            // folder.
            Assert.Equal(4, Directory.GetFiles(sDir).Length);
        }

        [Theory]
        [InlineData("bdestextenc")]
        [InlineData("btdestextenc")]
        [InlineData("benctextdestdes")]
        public void Text_EncryptedByDESor3DESorBoth_SavedInfo_LoadedAndDecrypted(string sButton)
        {
            string sXml = Path.Combine(Dialogs.sTempFolder(), "info.xml");
            using (Form1 f = StartWithKeys())
            {
                // The non-ASCII letters check that the text survives the conversion to bytes and
                // back.
                Dialogs.C(f, "rtbtextencoriginal").Text = "Un text secret, ăîș.";
                // Text encryption opens no file dialog before the save, so the answers are OK for
                // the box and then the XML path.
                Dialogs.Click(f, sButton, DialogResult.OK, sXml).Said("saved to the specified file");
                string sEncrypted = Dialogs.C(f, "rtbtextencfinal").Text;
                Assert.NotEqual("", sEncrypted);
                Dialogs.C(f, "tbkdes").Text = Dialogs.C(f, "tbktdes").Text = "";
                // For DES and 3DES the load alone decrypts: the ciphertext lands in
                // rtbtextdecoriginal and the plain text in rtbtextdecfinal.
                Dialogs.Click(f, "bencryptedtextload", sXml, DialogResult.OK);
                Assert.Equal(sEncrypted, Dialogs.C(f, "rtbtextdecoriginal").Text);
                Assert.Equal("Un text secret, ăîș.", Dialogs.C(f, "rtbtextdecfinal").Text);
            }
        }

        [Theory]
        [InlineData("btaenc", "bloadatdec", "btadec")]
        [InlineData("ballmtextenc", "bloadatddtdec", "btatdddec")]
        public void Text_EncryptedByAESorAllMethods_SavedInfo_LoadedAndDecrypted(string sEncrypt, string sLoad, string sDecrypt)
        {
            string sXml = Path.Combine(Dialogs.sTempFolder(), "info.xml");
            using (Form1 f = StartWithKeys())
            {
                Dialogs.C(f, "rtbtextencoriginal").Text = "Un text secret.";
                Dialogs.Click(f, sEncrypt, DialogResult.OK, sXml).Said("saved to the specified file");
                Assert.NotEqual("", Dialogs.C(f, "rtbtextencfinal").Text);
                // Here the load only fills in the page, and the separate decrypt click does the
                // work.
                Dialogs.Click(f, sLoad, DialogResult.OK, sXml).Said("loaded from the specified file");
                Dialogs.Click(f, sDecrypt);
                Assert.Equal("Un text secret.", Dialogs.C(f, "rtbtextdecfinal").Text);
            }
        }

        [Fact]
        public void Email_EncryptedByDESand3DES_DecryptsOnTheTextDecryptionPage()
        {
            string sXml = Path.Combine(Dialogs.sTempFolder(), "info.xml");
            using (Form1 f = StartWithKeys())
            {
                Dialogs.C(f, "rtbemplain").Text = "Dear receiver";
                // The e-mail page writes its ciphertext to rtbemenc and leaves the text page's
                // output empty.
                Dialogs.Click(f, "benctextdestdesem", DialogResult.OK, sXml).Said("Encrypted e-mail");
                Assert.Equal("", Dialogs.C(f, "rtbtextencfinal").Text);
                Assert.True(Dialogs.Field<Button>(f, "bemsavci").Enabled);
                // An XML saved from the e-mail page loads on the text decryption page just as one
                // from the text page does.
                Dialogs.Click(f, "bencryptedtextload", sXml, DialogResult.OK);
                Assert.Equal(Dialogs.C(f, "rtbemenc").Text, Dialogs.C(f, "rtbtextdecoriginal").Text);
                Assert.Equal("Dear receiver", Dialogs.C(f, "rtbtextdecfinal").Text);
            }
        }

        [Fact]
        public void Email_MailToCarriesAddressAndBody_OrTheShortFormPast2000Characters()
        {
            // The test reads the built URI from StartInfo.FileName.
            System.Diagnostics.Process pr = new System.Diagnostics.Process();
            cemail.cemail.MailTo(pr, "someone@example.org", null, null, null, "EnCrYpTeD", null);
            // Null arguments leave their parts out, so only body follows the question mark.
            Assert.Equal("mailto:someone@example.org?body=EnCrYpTeD", pr.StartInfo.FileName);
            cemail.cemail.MailTo(pr, "someone@example.org", null, null, "Subject", "EnCrYpTeD", null);
            // A subject comes first, and the body follows after an ampersand.
            Assert.Equal("mailto:someone@example.org?subject=Subject&body=EnCrYpTeD", pr.StartInfo.FileName);
            cemail.cemail.MailTo(pr, "someone@example.org", null, null, null, new string('x', 2000), null);
            // A 2000-character body is replaced in the URI by a short form that starts with
            // "[click here".
            Assert.StartsWith("mailto:someone@example.org?body=[click here", pr.StartInfo.FileName);
        }

        [Fact]
        public void Errors_UnsuitableOrUnreadableXml_AndTextOrFileDecryptedWithTheWrongKey()
        {
            string sDir = Dialogs.sTempFolder(), sXml = Path.Combine(sDir, "info.xml"), sOther = Path.Combine(sDir, "other.xml"), sFile = Path.Combine(sDir, "plain.txt"), sEnc = Path.Combine(sDir, "enc.txt");
            // Well-formed XML whose content every loader below rejects.
            File.WriteAllText(sOther, "<encryptionkeys><something/></encryptionkeys>");
            File.WriteAllBytes(sFile, baFile);
            using (Form1 f = Dialogs.Start())
            {
                // Each loader reports its own message; the key and AES loaders first show a box,
                // which is answered OK.
                Dialogs.Click(f, "bencryptedfileload", sOther).Said("Unsuitable data");
                Dialogs.Click(f, "bencryptedtextload", sOther).Said("Unsuitable data");
                Dialogs.Click(f, "bkloaddes", DialogResult.OK, sOther).Said("The key(s) could not be loaded");
                Dialogs.Click(f, "bloadatdec", DialogResult.OK, sOther).Said("AES data could not be loaded");
                // The element and attribute names are right, but the values are ones the
                // all-methods loader cannot use, as its message shows.
                File.WriteAllText(sOther, "<encryptedtext><encrypted_text text=\"x\" text_encodedasbytes=\"x\" aesk_fortext=\"1\" aesv_fortext=\"1\" key_des=\"abcdefgh\" key_3des=\"abcdefghijklmnopqrstuvwx\"/></encryptedtext>");
                Dialogs.Click(f, "bloadatddtdec", DialogResult.OK, sOther).Said("Encryption/decryption data could not be loaded");
                Dialogs.C(f, "tbkdes").Text = "abcdefgh";
                using (FileStream fs = File.Create(sFile + ".2GB"))
                {
                    // 1L << 31 is 2,147,483,648 bytes, one more than int.MaxValue, the largest
                    // length a byte array can have, and the encryption is expected to report
                    // failure.
                    fs.SetLength(1L << 31);
                }
                Dialogs.Click(f, "bdesfileenc", sFile + ".2GB", DialogResult.OK, sFile + ".des", DialogResult.Cancel).Said("Could not encrypt the selected file");
                // Deleted at once so the 2 GB file does not stay in the temp folder.
                File.Delete(sFile + ".2GB");
                Dialogs.C(f, "rtbtextencoriginal").Text = "Un text secret.";
                Dialogs.Click(f, "bdestextenc", DialogResult.OK, sXml);
                string sEncrypted = Dialogs.C(f, "rtbtextencfinal").Text;
                Dialogs.Click(f, "bencryptedtextload", sXml, DialogResult.Cancel);
                // Replaces whatever DES key the load put there with the reversed one, so the next
                // decryption uses a wrong key.
                Dialogs.C(f, "tbkdes").Text = "hgfedcba";
                Dialogs.Click(f, "bdestextdec").Said("Could not decrypt the specified text");
                // After the failed decryption the output box holds the ciphertext, not garbled
                // text.
                Assert.Equal(sEncrypted, Dialogs.C(f, "rtbtextdecfinal").Text);
                Dialogs.C(f, "tbktdes").Text = "abcdefghijklmnopqrstuvwx";
                Dialogs.Click(f, "btdesfileenc", sFile, DialogResult.OK, sEnc, DialogResult.Cancel);
                // A different 24-character key, so the file decryption has to report a
                // CryptographicException and never success.
                Dialogs.C(f, "tbktdes").Text = "xwvutsrqponmlkjihgfedcba";
                Dialogs d = Dialogs.Click(f, "btdesfiledec", sEnc, DialogResult.OK, Path.Combine(sDir, "dec.txt"), DialogResult.No);
                d.Said("CryptographicException");
                Assert.DoesNotContain("Decryption has succeeded", d.sAll);
            }
        }
    }
}
