/*
 * Provides static helpers behind a Windows Forms form: salted SHA-512 hashing of text and files,
 * MD5 and SHA-1 digests, random salt strings, DSA key copying and signing, hash checks that report
 * through message boxes, and DES key-pair generation and checking through cdes. A salted hash
 * appends the UTF-8 bytes of salt plus keyword after the data, and verification recomputes it the
 * same way and compares Base64 strings stored in Form1's static fields.
 * DSA_Private_FromString_ForFile sets sKeyword_ForFile, which Hash_AsString_Of_File_ForSigning
 * reads, so it must run first for the keyword to be included.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace cryptor
{
    internal class cgen
    {
        /// <summary>
        /// Keyword appended after Form1.sksalt_forfile when hashing a file for signing; it stays
        /// empty until DSA_Private_FromString_ForFile stores one.
        /// </summary>
        private static string sKeyword_ForFile = "";

        #region Hashes

        /// <summary>
        /// Hashes the data followed by the salt string's bytes; for example, 3 data bytes and "ab"
        /// give the 5-byte buffer d0,d1,d2,'a','b'. An empty salt hashes the data alone.
        /// </summary>
        private static byte[] baHash_SHA512(byte[] baData, string sSaltAndKeyword)
        {
            byte[] baSaltAndKeyword = Encoding.UTF8.GetBytes(sSaltAndKeyword);
            byte[] baAll = new byte[baData.Length + baSaltAndKeyword.Length];
            Array.Copy(baData, baAll, baData.Length);
            Array.Copy(baSaltAndKeyword, 0, baAll, baData.Length, baSaltAndKeyword.Length);
            using (SHA512 sha = SHA512.Create())
            {
                return sha.ComputeHash(baAll);
            }
        }

        public static byte[] GetHash_Of_File_SHA512(string sFile)
        {
            return baHash_SHA512(File.ReadAllBytes(sFile), "");
        }

        public static string Hash_MD5_AsString_Of_File(string sFile)
        {
            using (MD5 md5 = MD5.Create())
            {
                // BitConverter yields uppercase hex pairs joined by hyphens, such as "0A-1B-…".
                return BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(sFile)));
            }
        }

        public static string Hash_AsString_Of_Text_SHA512(string sText, string sSalt, string sKeyword)
        {
            // The raw digest is kept in Form1.hashpass_oftext before the Base64 form is returned.
            // Salt comes before keyword, the same order Verify_ByHash_Text uses.
            Form1.hashpass_oftext = baHash_SHA512(Encoding.UTF8.GetBytes(sText), sSalt + sKeyword);
            return Convert.ToBase64String(Form1.hashpass_oftext);
        }

        public static byte[] Hash_AsBytes_Of_Text(string sHash)
        {
            return Convert.FromBase64String(sHash);
        }

        public static string Hash_AsString_Of_File_ForSigning(string sFile)
        {
            // Uses whatever keyword DSA_Private_FromString_ForFile last stored, and keeps the raw
            // digest in Form1.hashpass_offile.
            Form1.hashpass_offile = baHash_SHA512(File.ReadAllBytes(sFile), Form1.sksalt_forfile + sKeyword_ForFile);
            return Convert.ToBase64String(Form1.hashpass_offile);
        }

        public static string GenerateSalt(int iLength)
        {
            const string sChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            byte[] baRandom = new byte[iLength];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(baRandom);
            }
            StringBuilder sb = new StringBuilder();
            foreach (byte b in baRandom)
            {
                // Each random byte picks one of 62 characters by remainder; byte 200 gives 200 %
                // 62 = 14, which is 'O'. The result always has iLength characters.
                sb.Append(sChars[b % sChars.Length]);
            }
            return sb.ToString();
        }

        public static byte[] baByteArray_FromString(string s)
        {
            // Parses comma-separated decimals, so "1,255" becomes {1, 255}. byte.Parse throws on
            // an empty part or a value above 255, so an empty input string throws.
            string[] ss = s.Split(',');
            byte[] ba = new byte[ss.Length];
            for (int i = 0; i < ss.Length; i++)
            {
                ba[i] = byte.Parse(ss[i]);
            }
            return ba;
        }

        #endregion

        #region Signatures

        /// <summary>
        /// Stores the keyword for later file hashing, then copies the given key, private parameters
        /// included, through an XML round trip.
        /// </summary>
        public static DSA DSA_Private_FromString_ForFile(DSA dsa, string sKeyword)
        {
            sKeyword_ForFile = sKeyword;
            DSA dsaPrivate = DSA.Create();
            dsaPrivate.FromXmlString(dsa.ToXmlString(true));
            return dsaPrivate;
        }

        public static byte[] CreateSignature_Private_For_File_SHA1(string sFile, DSA dsa)
        {
            using (SHA1 sha = SHA1.Create())
            {
                // Signs the SHA-1 digest of the whole file with the DSA key's private part.
                return dsa.CreateSignature(sha.ComputeHash(File.ReadAllBytes(sFile)));
            }
        }

        public static void Verify_ByHash_Text(string sText, RichTextBox rtb, string sKeyword)
        {
            // Any change to the text, the salt or the keyword changes the Base64 string and leads
            // to the warning branch.
            if (Convert.ToBase64String(baHash_SHA512(Encoding.UTF8.GetBytes(sText), Form1.sksalt_fortext + sKeyword)) == Form1.sorigpasshash_text)
            {
                MessageBox.Show("The text is AUTHENTIC: it has not been changed since it was signed.", "Verification", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("The text is NOT AUTHENTIC: either it has been changed since it was signed, or the signatures or the password do not belong to it.", "Verification", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            rtb.Focus();
        }

        public static void Verify_ByHash_File(string sFile, OpenFileDialog ofd, TextBox tbKeyword, Label labFile)
        {
            ofd.Title = "Select the file to verify";
            ofd.FileName = sFile;
            // Cancel leaves Form1 and the label unchanged. Otherwise the chosen path is recorded
            // before the check.
            if (ofd.ShowDialog() != DialogResult.Cancel)
            {
                Form1.sFileToBeVerified = labFile.Text = ofd.FileName;
                // Takes the keyword from the text box at this moment, not from sKeyword_ForFile.
                if (Convert.ToBase64String(baHash_SHA512(File.ReadAllBytes(ofd.FileName), Form1.sksalt_forfile + tbKeyword.Text)) == Form1.sorigpasshash_file)
                {
                    MessageBox.Show("The file is AUTHENTIC: it has not been changed since it was signed.\r\n\r\n" + ofd.FileName, "Verification", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("The file is NOT AUTHENTIC: either it has been changed since it was signed, or the signatures or the password do not belong to it.\r\n\r\n" + ofd.FileName, "Verification", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #endregion

        #region Key pairs

        public static void PairsKey_EncodedText_Generate(ListView lv, TextBox tb, string sText, int iCount)
        {
            if (sText == "")
            {
                MessageBox.Show("There is no text to encrypt yet.\r\n\r\nWrite the original text first.", "Key pairs", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tb.Focus();
                return;
            }
            lv.Items.Clear();
            // This TextBox is never shown; it only carries the key string that cdes writes into
            // it.
            TextBox tbKey = new TextBox();
            for (int i = 0; i < iCount; i++)
            {
                // A fresh key each pass gives every row its own ciphertext and key. An iCount of
                // zero or less leaves the list cleared and empty.
                cdes.CreateKey_DES_PlaceInTextBox(tbKey);
                ListViewItem lvi = new ListViewItem(cdes.DES_EncryptedText(sText, tbKey.Text));
                lvi.SubItems.Add(tbKey.Text);
                lv.Items.Add(lvi);
            }
        }

        public static void VerificaCod(SaveFileDialog sfd)
        {
            if (sfd.FileName == "" || !File.Exists(sfd.FileName))
            {
                MessageBox.Show("No pairs have been saved yet.\r\n\r\nGenerate the pairs and save them first.", "Key pairs", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            XmlDocument xd = new XmlDocument();
            // A null resolver stops the loader from fetching external resources the XML refers to.
            xd.XmlResolver = null;
            xd.Load(sfd.FileName);
            XmlNodeList xnl = xd.SelectNodes("//pairs/pair");
            string[] saTexts = new string[xnl.Count];
            for (int i = 0; i < xnl.Count; i++)
            {
                // Each pair element needs both attributes; a missing one makes the indexer return
                // null and the Value access throw.
                saTexts[i] = cdes.DES_DecryptedText(xnl[i].Attributes["encryptedtext"].Value, xnl[i].Attributes["key"].Value);
            }
            // Majority vote: decryptions A, B, A make "A" the original and flag pair 2. Ties keep
            // the first group seen, and a file with no pairs gives null.
            string sOriginal = saTexts.GroupBy(s => s).OrderByDescending(g => g.Count()).Select(g => g.Key).FirstOrDefault();
            List<string> lsWrong = new List<string>();
            for (int i = 0; i < xnl.Count; i++)
            {
                if (saTexts[i] != sOriginal)
                {
                    // Pair numbers are shown 1-based.
                    lsWrong.Add((i + 1).ToString());
                }
            }
            MessageBox.Show((xnl.Count - lsWrong.Count) + " of the " + xnl.Count + " pairs saved in the file:\r\n\r\n" + sfd.FileName + "\r\n\r\ngive back the same original text:\r\n\r\n" + sOriginal + (lsWrong.Count > 0 ? "\r\n\r\nThe pairs that do not: " + String.Join(", ", lsWrong) : ""), "Key pairs", MessageBoxButtons.OK, lsWrong.Count > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        #endregion
    }
}
