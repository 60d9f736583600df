/*
 * Tests the signing, hashing and key-pair pages. The signature tests sign a text, a file or a
 * folder's files in one form, then open a fresh Form1 so that verification can use only what was
 * saved to XML, and check that a one-character or one-byte change is reported. Each signing test
 * also locks a target file to show that a failed save is reported. The hash tests compare against
 * fixed digests and show that the text hash appends the salt, and the key-pair test edits the
 * saved XML and expects one bad pair to be found.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace cryptor
{
    public class SignatureTests
    {
        [Fact]
        public void Text_Signed_LoadedBack_VerifiedAsAuthentic_AndChangedAsNot()
        {
            string sDir = Dialogs.sTempFolder(), sPublic = Path.Combine(sDir, "public.xml"), sPrivate = Path.Combine(sDir, "private.xml");
            using (Form1 f = Dialogs.Start())
            {
                Dialogs.C(f, "rtbtext_oftext").Text = "A signed text.";
                Dialogs.C(f, "tbsigkeywordtext").Text = "keyword";
                // Two save dialogs follow, the public file first and then the private one.
                Dialogs.Click(f, "bsiggentext", sPublic, sPrivate).Said("The PRIVATE signature of the specified text has been saved");
                // The .locked file below already exists when it is chosen, and an overwrite
                // question would be a box that the answers do not cover.
                Dialogs.Field<SaveFileDialog>(f, "sfdsigs").OverwritePrompt = false;
                // FileShare.None keeps the file open with no sharing, so the form's write to it
                // fails and its error is shown; only one answer is used because the failure comes
                // at the public file.
                using (new FileStream(sPublic + ".locked", FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    Dialogs.Click(f, "bsiggentext", sPublic + ".locked").Said("could not be generated and saved");
                }
            }
            // A fresh form holds nothing from the signing, so verification relies on the two
            // loaded files alone.
            using (Form1 f = Dialogs.Start())
            {
                Dialogs.C(f, "rtbtext_oftext").Text = "A signed text.";
                Dialogs.Click(f, "bsigloadpu", sPublic);
                Dialogs.Click(f, "bsigloadpr", sPrivate);
                // The keyword comes back from the saved files.
                Assert.Equal("keyword", Dialogs.C(f, "tbsigkeywordtext").Text);
                Dialogs.Click(f, "bverauttext").Said("The text is AUTHENTIC");
                // A single changed character makes verification fail.
                Dialogs.C(f, "rtbtext_oftext").Text = "A signed text!";
                Dialogs.Click(f, "bverauttext").Said("The text is NOT AUTHENTIC");
            }
        }

        [Fact]
        public void File_Signed_LoadedBack_VerifiedAsAuthentic_AndChangedAsNot()
        {
            string sDir = Dialogs.sTempFolder(), sFile = Path.Combine(sDir, "signed.bin"), sPublic = Path.Combine(sDir, "public.xml"), sPrivate = Path.Combine(sDir, "private.xml");
            File.WriteAllBytes(sFile, new byte[] { 1, 2, 3, 4, 5 });
            using (Form1 f = Dialogs.Start())
            {
                Dialogs.C(f, "tbsigkeywordfile").Text = "keyword";
                Dialogs.Click(f, "bsiggenfile", sFile, sPublic, sPrivate).Said("The PRIVATE signature of the specified file has been saved");
                Dialogs.Field<SaveFileDialog>(f, "sfdsigs").OverwritePrompt = false;
                using (new FileStream(sPublic + ".locked", FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    Dialogs.Click(f, "bsiggenfile", sFile, sPublic + ".locked").Said("could not be generated and saved");
                }
            }
            using (Form1 f = Dialogs.Start())
            {
                Dialogs.Click(f, "bsigloadpufile", sPublic);
                Dialogs.Click(f, "bsigloadprfile", sPrivate);
                // This label shows only the signed file's name, while the verification label shows
                // the full path.
                Assert.Equal("signed.bin", Dialogs.C(f, "labfilenamesigned").Text);
                Dialogs.Click(f, "bverautfile", sFile).Said("The file is AUTHENTIC");
                Assert.Equal(sFile, Dialogs.C(f, "labfilenamever").Text);
                // The last byte changes from 5 to 6.
                File.WriteAllBytes(sFile, new byte[] { 1, 2, 3, 4, 6 });
                Dialogs.Click(f, "bverautfile", sFile).Said("The file is NOT AUTHENTIC");
            }
        }

        [Fact]
        public void MoreFiles_OfAFolder_SignedIntoOneXml()
        {
            string sDir = Dialogs.sTempFolder(), sFolder = Path.Combine(sDir, "files"), sXml = Path.Combine(sDir, "signatures.xml");
            Directory.CreateDirectory(sFolder);
            File.WriteAllText(Path.Combine(sFolder, "a.txt"), "first");
            File.WriteAllText(Path.Combine(sFolder, "b.txt"), "second");
            using (Form1 f = Dialogs.Start())
            {
                Dialogs.C(f, "tbsigkeyword_morefiles").Text = "keyword";
                // Answers a folder dialog, and every file in the folder is listed, two here.
                Dialogs.Click(f, "bsiggen_morefiles", sFolder);
                Assert.Equal(2, Dialogs.Field<ListView>(f, "lvfilestosignwithkeys").Items.Count);
                Dialogs d = Dialogs.Click(f, "bgensavekeysfor_multiplefiles", sXml);
                d.Said("have been generated and stored");
                // No file of the folder failed to sign.
                Assert.DoesNotContain("could not", d.sAll);
                Dialogs.Field<SaveFileDialog>(f, "sfdsigs").OverwritePrompt = false;
                using (new FileStream(sXml + ".locked", FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    Dialogs.Click(f, "bgensavekeysfor_multiplefiles", sXml + ".locked").Said("could not be generated and saved");
                }
            }
            XmlDocument xd = new XmlDocument();
            xd.Load(sXml);
            // One keys_data_file element is expected for each signed file.
            XmlNodeList xnl = xd.SelectNodes("//keyforvalidation_files/keys_data_file");
            Assert.Equal(2, xnl.Count);
            foreach (XmlNode xn in xnl)
            {
                // Rebuilds what hashpass_file should hold: the file's bytes, then the UTF-8 bytes
                // of its salt followed by the keyword, hashed with SHA-512 and written as decimal
                // bytes joined by commas; for a.txt with salt s, the input is "first" followed by
                // s + "keyword".
                byte[] ba = File.ReadAllBytes(xn.Attributes["filename_signed"].Value).Concat(System.Text.Encoding.UTF8.GetBytes(xn.Attributes["salt_file"].Value + "keyword")).ToArray();
                Assert.Equal(string.Join(",", System.Security.Cryptography.SHA512.Create().ComputeHash(ba)), xn.Attributes["hashpass_file"].Value);
                // P is one of the private parameters in .NET's XML key format, so finding it shows
                // that the private key was stored.
                Assert.Contains("<P>", xn.Attributes["key_private_file"].Value);
            }
        }

        [Fact]
        public void HashOfFile_SHA512AndMD5_AsSha512sumAndMd5sumGiveThem()
        {
            string sFile = Path.Combine(Dialogs.sTempFolder(), "abc.txt");
            File.WriteAllText(sFile, "abc");
            using (Form1 f = Dialogs.Start())
            {
                Dialogs.Click(f, "bfileselforhash", sFile);
                Dialogs.Click(f, "bhashoffileasbt");
                // The expected SHA-512 digest of the file's three bytes, as Base64; the bytes box
                // holds the same digest as decimal numbers.
                Assert.Equal("3a81oZNherrMQXNJriBBMRLm+k6JqX6iCp7u5ktV05ohkpkqJ0/BqDa6PCOj/uu9RU1EI2Q86A4qmslPpUyknw==", Dialogs.C(f, "tbhashashoffileastext").Text);
                Assert.StartsWith("221,175,53,161,", Dialogs.C(f, "tbhashashoffileasbytes").Text);
                Dialogs.Click(f, "bhashoffilegetmdf");
                // After the second click the MD5 digest shows as 32 hex digits without hyphens.
                Dialogs.Click(f, "bhashoffileremminus");
                Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Dialogs.C(f, "tbhashashoffileasmdf").Text);
                File.Delete(sFile);
                // Hashing again after the file is gone puts the error text into the result box
                // rather than into a message box.
                Dialogs.Click(f, "bhashoffilegetmdf");
                Assert.StartsWith("The MD5 hash of the selected file could not be computed", Dialogs.C(f, "tbhashashoffileasmdf").Text);
            }
        }

        [Fact]
        public void HashOfText_ChangesWithTheSalt()
        {
            using (Form1 f = Dialogs.Start())
            {
                // "ab" with the salt "c" hashes the same three characters as the file "abc" in the
                // test above and gives the same digest, so the salt is appended after the text.
                Dialogs.C(f, "tbtexttohash").Text = "ab";
                Dialogs.C(f, "tbsaltforhashoftext").Text = "c";
                Dialogs.Click(f, "bhashcomputefortext");
                Assert.Equal("3a81oZNherrMQXNJriBBMRLm+k6JqX6iCp7u5ktV05ohkpkqJ0/BqDa6PCOj/uu9RU1EI2Q86A4qmslPpUyknw==", Dialogs.C(f, "tbhashoftextastext").Text);
                Assert.StartsWith("221,175,53,161,", Dialogs.C(f, "tbhashoftextasbytes").Text);
                // Only the salt changes here, and the digest has to change with it.
                Dialogs.C(f, "tbsaltforhashoftext").Text = "d";
                Dialogs.Click(f, "bhashcomputefortext");
                Assert.NotEqual("3a81oZNherrMQXNJriBBMRLm+k6JqX6iCp7u5ktV05ohkpkqJ0/BqDa6PCOj/uu9RU1EI2Q86A4qmslPpUyknw==", Dialogs.C(f, "tbhashoftextastext").Text);
            }
        }

        [Fact]
        public void KeyPairs_Generated_Saved_AndVerified_OneChangedPairFound()
        {
            string sXml = Path.Combine(Dialogs.sTempFolder(), "pairs.xml");
            using (Form1 f = Dialogs.Start())
            {
                // Verifying before anything is saved, and generating before there is any text,
                // each answer with a message.
                Dialogs.Click(f, "button3").Said("No pairs have been saved yet");
                Dialogs.Click(f, "button1").Said("There is no text to encrypt yet");
                Dialogs.C(f, "tbtextoriginalforpairs").Text = "licence text";
                Dialogs.Field<NumericUpDown>(f, "nudpairsnum").Value = 3;
                Dialogs.Click(f, "button1");
                ListView lv = Dialogs.Field<ListView>(f, "lvpairs");
                Assert.Equal(3, lv.Items.Count);
                // Column 1 holds a different value for each pair.
                Assert.Equal(3, lv.Items.Cast<ListViewItem>().Select(lvi => lvi.SubItems[1].Text).Distinct().Count());
                Dialogs.Click(f, "bsavepairskeysenct", sXml);
                Dialogs.Click(f, "button3").Said("3 of the 3 pairs");
                XmlDocument xd = new XmlDocument();
                xd.Load(sXml);
                // Makes the first pair consistent under its own new key but no longer made from
                // the original text, so verification has to compare against the text and not just
                // check that key and ciphertext fit together.
                xd.SelectNodes("//pair")[0].Attributes["encryptedtext"].Value = cdes.DES_EncryptedText("other text", "abcdefgh");
                xd.SelectNodes("//pair")[0].Attributes["key"].Value = "abcdefgh";
                xd.Save(sXml);
                // Exactly one of the three pairs fails.
                Dialogs.Click(f, "button3").Said("The pairs that do not: 1");
            }
        }
    }
}
