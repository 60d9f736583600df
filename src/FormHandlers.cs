/*
 * Event handlers for a WinForms form that cover several tools: saving and loading AES/DES/3DES
 * text-encryption data as XML, steganography key shortcuts, GUID generation, key-pair export,
 * DES/3DES/AES key and file actions, signature verification and file/text hashing. Most handlers
 * delegate the real cryptographic work to the helper objects cdes, caes and cgen and only move
 * values between text boxes, dialogs and shared fields. The text-decryption path depends on
 * form-wide state: skeytype_enctext decides which DES/3DES decrypt handler acts, and
 * sksalt_fortext plus the ba_aes_* byte arrays feed AES decryption. Many TextChanged handlers
 * recompute which buttons are enabled, so assigning a text box's Text can change button state as a
 * side effect.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Security.Cryptography;
using System.Text;
using System.Drawing;

namespace cryptor
{
    public partial class Form1 : Form
    {
        #region Text Encryption
        /// <summary>
        /// Loads a saved encrypted text and its AES key/IV and DES/3DES keys from an XML file
        /// written by Text_CryptographicInfo_Save_AES3DESDES, filling the shared AES fields and key
        /// boxes. Returns true only when the AES part parsed fully; the user cancelling the
        /// confirmation or the file dialog, a missing node, a missing attribute or any parse error
        /// all leave it false.
        /// </summary>
        private bool Text_CryptographicInfo_Load_AES3DESDES(RichTextBox rtbTextEncoded)
        {
            bool bResult = false;
            // The default button is Cancel (Button2), so pressing Enter backs out without opening
            // the file dialog.
            if (MessageBox.Show("An attempt will be made to retrieve encryption/decryption data from a previously saved file.",
                "Load encryption/decryption data from file", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button2)
                == DialogResult.Cancel)
            {
                bResult = false;
                return bResult;
            }
            ofd.Filter = "XML files (*.xml)|*.xml";
            // Clearing FileName keeps the dialog from offering the previously chosen path.
            ofd.FileName = null;
            ofd.Title = "Specify the file to load the cryptographic information from";
            if (ofd.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    XmlDocument xmld = new XmlDocument();
                    xmld.Load(ofd.FileName);
                    // "//encrypted_text" matches the element at any depth, so the root element's
                    // name ("encryptedtext" when saved here) does not matter on load.
                    if (xmld.SelectSingleNode("//encrypted_text") != null)
                    {
                        rtbtextdecoriginal.Clear();
                        // Setting this box's Text raises rtbtextdecoriginal_TextChanged, which
                        // recomputes the decrypt buttons before sksalt_fortext has been set below.
                        rtbtextdecoriginal.Text = xmld.SelectSingleNode("//encrypted_text").Attributes["text"].Value;
                        // The non-short-circuit & evaluates all four lookups, and
                        // text_encodedasbytes is not among them. If any of the four is absent,
                        // nothing below runs, no message is shown and the method returns false.
                        if (xmld.SelectSingleNode("//encrypted_text").Attributes["key_des"] != null &
                            xmld.SelectSingleNode("//encrypted_text").Attributes["key_3des"] != null &
                            xmld.SelectSingleNode("//encrypted_text").Attributes["aesk_fortext"] != null &
                            xmld.SelectSingleNode("//encrypted_text").Attributes["aesv_fortext"] != null)
                        {
                            try
                            {
                                // Reading text_encodedasbytes below throws if that attribute is
                                // missing, which lands in the inner catch and marks the load as
                                // failed.
                                rtbTextEncoded.Text = xmld.SelectSingleNode("//encrypted_text").Attributes["text"].Value;
                                // Bytes are stored as comma-separated decimal values, e.g.
                                // "12,0,255" splits into three entries and parses to {12, 0, 255}.
                                // Any entry outside 0–255 or not numeric makes Byte.Parse throw.
                                string[] saText = xmld.SelectSingleNode("//encrypted_text").Attributes["text_encodedasbytes"].Value.Split(new char[] { ',' });
                                ba_aes_encryptedtext = new byte[saText.Length];
                                for (int k = 0; k < saText.Length; k++)
                                {
                                    ba_aes_encryptedtext[k] = Byte.Parse(saText[k]);
                                }
                                // Key and IV use the same decimal-list format; their lengths are
                                // taken from the file, not checked against an AES key or block
                                // size here.
                                string[] saKey = xmld.SelectSingleNode("//encrypted_text").Attributes["aesk_fortext"].Value.Split(new char[] { ',' });
                                ba_aes_key_ofencryptedtext = new byte[saKey.Length];
                                for (int k = 0; k < saKey.Length; k++)
                                {
                                    ba_aes_key_ofencryptedtext[k] = Byte.Parse(saKey[k]);
                                }
                                string[] saIv = xmld.SelectSingleNode("//encrypted_text").Attributes["aesv_fortext"].Value.Split(new char[] { ',' });
                                ba_aes_iv_ofencryptedtext = new byte[saIv.Length];
                                for (int k = 0; k < saIv.Length; k++)
                                {
                                    ba_aes_iv_ofencryptedtext[k] = Byte.Parse(saIv[k]);
                                }
                                // sksalt_fortext == "AES" is the flag that
                                // rtbtextdecoriginal_TextChanged and bloadatdec_Click test before
                                // enabling AES decryption.
                                sksalt_fortext = "AES";
                                bResult = true;
                                MessageBox.Show("Encryption/decryption data have been loaded from the specified file:\r\n\r\n" + ofd.FileName +
                                    "\r\n\r\nNow you can use it by pressing the corresponding button on this page, for decrypting the encrypted text.",
                                    "Encryption/decryption data loaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception ex)
                            {
                                // Resetting the flag on failure keeps the AES decrypt button
                                // disabled, so it never runs on partly filled byte arrays.
                                sksalt_fortext = "";
                                bResult = false;
                                MessageBox.Show("Encryption/decryption data could not be loaded from the specified file:\r\n\r\n" + ofd.FileName + "\r\n\r\nError:\r\n" + ex.Message, "Encryption/decryption data", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            // These steps run whether or not the AES part succeeded. The decrypt
                            // handlers do not read sender or e, so calling them with null is
                            // enough; each acts only when skeytype_enctext matches its own key
                            // type.
                            tbktdes.Text = xmld.SelectSingleNode("//encrypted_text").Attributes["key_3des"].Value;
                            btdestextdec_Click(null, null);
                            tbkdes.Text = xmld.SelectSingleNode("//encrypted_text").Attributes["key_des"].Value;
                            bdestextdec_Click(null, null);
                        }
                    }
                    else
                    {
                        // Shown when the XML loads but holds no encrypted_text element; an
                        // unreadable or malformed file goes to the outer catch instead.
                        MessageBox.Show("The selected file does not contain suitable information for decrypting a text.", "Unsuitable data", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("An encrypted text could not be loaded from the specified file:\r\n\r\n" + ofd.FileName + "\r\n\r\nError:\r\n" + ex.ToString(), "Encrypted text", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            return bResult;
        }
        /// <summary>
        /// Writes the encrypted text, DES and 3DES keys from their text boxes, and the AES
        /// ciphertext, key and IV as decimal byte lists into one XML file. The result is the format
        /// that Text_CryptographicInfo_Load_AES3DESDES reads back.
        /// </summary>
        private void Text_CryptographicInfo_Save_AES3DESDES(RichTextBox rtbTextEncrypted, byte[] baTextEncoded_AsByteArray, byte[] bBytesOfAES_key, byte[] bBytesOfAES_iv)
        {
            sfd.Filter = "XML files (*.xml)|*.xml";
            sfd.FileName = null;
            sfd.Title = "Specify the file to save the cryptographic information into";
            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    // XmlWriter creates the file with an empty root element "encryptedtext". The
                    // XmlDocument then reloads it so nodes can be appended, and the document is
                    // saved over the same path at the end.
                    XmlWriter xw = XmlWriter.Create(sfd.FileName);
                    xw.WriteStartElement("encryptedtext");
                    xw.Close();
                    XmlDocument xmld = new XmlDocument();
                    xmld.Load(sfd.FileName);
                    // Comments go under the root, ahead of the data element, so they appear first
                    // in the saved file.
                    XmlNode xnAbout = xmld.CreateNode(XmlNodeType.Comment, "Information generated by Cryptor, by Northwind Softworks(R) - http://northwind-soft.example", "");
                    xnAbout.InnerText = "Information generated by Cryptor, by Northwind Softworks(R) - http://northwind-soft.example - on " + DateTime.Now.ToString("yyyy-MMM-dd HH:mm:ss.fff");
                    xmld.DocumentElement.AppendChild(xnAbout);
                    XmlNode xnInfo = xmld.CreateNode(XmlNodeType.Comment, "Information to decrypt a text by AES, 3DES and DES", "");
                    xnInfo.InnerText = "Information to decrypt a text by AES, 3DES and DES";
                    xmld.DocumentElement.AppendChild(xnInfo);
                    XmlNode xnText = xmld.CreateNode(XmlNodeType.Element, "encrypted_text", "");
                    XmlAttribute xa = xmld.CreateAttribute("text");
                    xa.Value = rtbTextEncrypted.Text;
                    xnText.Attributes.Append(xa);
                    xa = xmld.CreateAttribute("key_des");
                    xa.Value = tbkdes.Text;
                    xnText.Attributes.Append(xa);
                    xa = xmld.CreateAttribute("key_3des");
                    xa.Value = tbktdes.Text;
                    xnText.Attributes.Append(xa);
                    xa = xmld.CreateAttribute("text_encodedasbytes");
                    StringBuilder sbText = new StringBuilder();
                    caes.EncryptStringToBytes(rtbTextEncrypted.Text, bBytesOfAES_key, bBytesOfAES_iv);
                    // Each byte is written followed by a comma and the trailing comma is trimmed,
                    // e.g. {12, 0, 255} gives "12,0,255," then "12,0,255". An empty array becomes
                    // "".
                    for (int k = 0; k < baTextEncoded_AsByteArray.Length; k++)
                    {
                        sbText.Append(baTextEncoded_AsByteArray[k].ToString() + ",");
                    }
                    xa.Value = sbText.ToString().Trim(new char[] { ',' });
                    xnText.Attributes.Append(xa);
                    xa = xmld.CreateAttribute("aesk_fortext");
                    StringBuilder sbKey = new StringBuilder();
                    for (int k = 0; k < bBytesOfAES_key.Length; k++)
                    {
                        sbKey.Append(bBytesOfAES_key[k].ToString() + ",");
                    }
                    xa.Value = sbKey.ToString().Trim(new char[] { ',' });
                    xnText.Attributes.Append(xa);
                    xa = xmld.CreateAttribute("aesv_fortext");
                    StringBuilder sbIv = new StringBuilder();
                    for (int k = 0; k < bBytesOfAES_iv.Length; k++)
                    {
                        sbIv.Append(bBytesOfAES_iv[k].ToString() + ",");
                    }
                    xa.Value = sbIv.ToString().Trim(new char[] { ',' });
                    xnText.Attributes.Append(xa);
                    // The data element is attached before its date attribute is added, which works
                    // because the attribute joins the same node object before Save.
                    xmld.SelectSingleNode("//encryptedtext").AppendChild(xnText);
                    xa = xmld.CreateAttribute("dateofencryption_atsourcecomputer");
                    xa.Value = DateTime.Now.ToString("dddd, yyyy-MMMM-dd HH:mm:ss.fff");
                    xnText.Attributes.Append(xa);
                    xmld.Save(sfd.FileName);
                    MessageBox.Show("The encrypted text and its associated encryption key(s) have been saved to the specified file:\r\n\r\n" + sfd.FileName, "Encrypted text", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // Any I/O or XML error is reported with the full exception text; the file may
                    // already exist with only the empty root at that point.
                    MessageBox.Show("The encrypted text could not be been saved to the specified file:\r\n\r\n" + sfd.FileName + "\r\n\r\nError:\r\n" + ex.ToString(), "Encrypted text", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        #endregion
        #region Steganography
        /// <summary>
        /// Copies the open dialog's chosen filter to the save dialog, so saving the stego image
        /// offers the same file type the user picked when loading.
        /// </summary>
        private void ofdimagestegload_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            sfdstegsave.FilterIndex = ofdimagestegloadhide.FilterIndex;
        }
        /// <summary>
        /// Copies the DES key into the steganography password box of whichever sub-tab is showing:
        /// page 0 feeds the encode password, page 1 the decode password. Any other page leaves both
        /// unchanged.
        /// </summary>
        private void mistegusekeydes_Click(object sender, EventArgs e)
        {
            if (tabControl2.SelectedTab == tabControl2.TabPages[0])
            {
                tbstegpassencode.Text = tbkdes.Text;
                return;
            }
            if (tabControl2.SelectedTab == tabControl2.TabPages[1])
            {
                tbstegpassdecode.Text = tbkdes.Text;
                return;
            }
        }
        /// <summary>
        /// Same routing as mistegusekeydes_Click, using the 3DES key instead.
        /// </summary>
        private void mistegusekeytdes_Click(object sender, EventArgs e)
        {
            if (tabControl2.SelectedTab == tabControl2.TabPages[0])
            {
                tbstegpassencode.Text = tbktdes.Text;
                return;
            }
            if (tabControl2.SelectedTab == tabControl2.TabPages[1])
            {
                tbstegpassdecode.Text = tbktdes.Text;
                return;
            }
        }
        private void tbstegpassdecode_TextChanged(object sender, EventArgs e)
        {
            // Recovery needs both a non-blank password and a loaded image; trimming means spaces
            // alone count as blank.
            bstegrecover.Enabled = (tbstegpassdecode.Text.Trim() != "") & (pbstegimgrecovery.Image != null);
        }
        #endregion
        #region Unique identifiers
        /// <summary>
        /// Clear before assigning so tbguid_TextChanged sees the new value as a fresh change.
        /// </summary>
        private void bguidgen_Click(object sender, EventArgs e)
        {
            tbguid.Clear();
            tbguid.Text = Guid.NewGuid().ToString();
        }
        private void tbguid_TextChanged(object sender, EventArgs e)
        {
            // Guid.ToString() with no format gives 32 hex digits plus 4 hyphens, i.e. 36
            // characters. Any edit that changes the length disables copying.
            bguidcopytoclip.Enabled = (tbguid.Text.Length == 36);
        }
        private void bguidcopytoclip_Click(object sender, EventArgs e)
        {
            // No is the default button, so Enter does not copy.
            if (MessageBox.Show("Do you confirm copying to the Clipboard the unique identifier which is being displayed here?",
                    "Clipboard", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Clipboard.Clear();
                Clipboard.SetText(tbguid.Text);
                MessageBox.Show("The unique identifier has been copied to Clipboard:\r\n\r\n" + tbguid.Text,
                    "Unique identifier", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region Key pairs
        /// <summary>
        /// Exports every row of lvpairs as a "pair" element under a "pairs" root. The first column
        /// becomes encryptedtext and the second column becomes key; the three customer_* attributes
        /// are written empty.
        /// </summary>
        private void bsavepairskeysenct_Click(object sender, EventArgs e)
        {
            sfdpairskt.FileName = null;
            sfdpairskt.Filter = "XML files (*.xml)|*.xml";
            if (sfdpairskt.ShowDialog() != DialogResult.Cancel)
            {
                // The same create-then-reload pattern as the text save: XmlWriter writes the bare
                // root, and XmlDocument appends to it and saves over the file.
                XmlWriter xw = XmlWriter.Create(sfdpairskt.FileName);
                xw.WriteStartElement("pairs");
                xw.Close();
                XmlDocument xmld = new XmlDocument();
                xmld.Load(sfdpairskt.FileName);
                for (int k = 0; k < lvpairs.Items.Count; k++)
                {
                    XmlNode xn = xmld.CreateNode(XmlNodeType.Element, "pair", "");
                    XmlAttribute xa = xmld.CreateAttribute("encryptedtext");
                    xa.Value = lvpairs.Items[k].Text;
                    xn.Attributes.Append(xa);
                    xa = xmld.CreateAttribute("key");
                    xa.Value = lvpairs.Items[k].SubItems[1].Text;
                    xn.Attributes.Append(xa);
                    xa = xmld.CreateAttribute("customer_name");
                    xa.Value = "";
                    xn.Attributes.Append(xa);
                    xa = xmld.CreateAttribute("customer_date");
                    xa.Value = "";
                    xn.Attributes.Append(xa);
                    xa = xmld.CreateAttribute("customer_softwarename");
                    xa.Value = "";
                    xn.Attributes.Append(xa);
                    // "//pairs" finds the root created above, so every pair ends up as a direct
                    // child of it.
                    xmld.SelectSingleNode("//pairs").AppendChild(xn);
                }
                xmld.Save(sfdpairskt.FileName);
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Generates the requested number of pairs (from nudpairsnum) into lvpairs from the
            // trimmed original text. Save is allowed only once the list has at least one item.
            cgen.PairsKey_EncodedText_Generate(lvpairs, tbtextoriginalforpairs, tbtextoriginalforpairs.Text.Trim(), (int)nudpairsnum.Value);
            bsavepairskeysenct.Enabled = lvpairs.Items.Count > 0;
        }
        private void button3_Click(object sender, EventArgs e)
        {
            cgen.VerificaCod(sfdpairskt);
        }

        #endregion
        #region DES-related methods
        private void bkgenkeydes_Click(object sender, EventArgs e)
        {
            cdes.CreateKey_DES_PlaceInTextBox(tbkdes);
        }
        private void bgenkey3des_Click(object sender, EventArgs e)
        {
            cdes.CreateKey_TripleDES_PlaceInTextBox(tbktdes);
        }
        private void bkcopycldes_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(tbkdes.Text);
            MessageBox.Show("The key has been copied to Clipboard.", "Key", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void bkcopycltdes_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(tbktdes.Text);
            MessageBox.Show("The key has been copied to Clipboard.", "Key", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void bksavedes_Click(object sender, EventArgs e)
        {
            // The key type string tells SaveToFile_Key_DESor3DES which kind of key it is writing.
            SaveToFile_Key_DESor3DES(tbkdes.Text, "DES");
        }
        private void bksavetdes_Click(object sender, EventArgs e)
        {
            SaveToFile_Key_DESor3DES(tbktdes.Text, "3DES");
        }
        private void bksavedestdes_Click(object sender, EventArgs e)
        {
            // The combined DES3DES mode passes only the 3DES key box to the save helper.
            SaveToFile_Key_DESor3DES(tbktdes.Text, "DES3DES");
        }
        private void bkloaddes_Click(object sender, EventArgs e)
        {
            LoadFromFile_Key_DESor3DES(tbkdes, "DES");
        }
        private void bkloadtdes_Click(object sender, EventArgs e)
        {
            LoadFromFile_Key_DESor3DES(tbktdes, "3DES");
        }
        private void bkloaddestdes_Click(object sender, EventArgs e)
        {
            // The combined DES3DES mode loads into the 3DES key box only.
            LoadFromFile_Key_DESor3DES(tbktdes, "DES3DES");
        }
        private void bdesfileenc_Click(object sender, EventArgs e)
        {
            File_Encrypt_DES();
        }
        private void bdesfiledec_Click(object sender, EventArgs e)
        {
            File_Decrypt_DES(true, false, true);
        }
        private void btdesfileenc_Click(object sender, EventArgs e)
        {
            File_Encrypt_3DES();
        }
        private void btdesfiledec_Click(object sender, EventArgs e)
        {
            File_Decrypt_3DES(true, false);
        }
        private void bencfiledestdes_Click(object sender, EventArgs e)
        {
            File_Encrypt_DES3DES();
        }
        private void bdecfiletdesdes_Click(object sender, EventArgs e)
        {
            File_Decrypt_DES3DES();
        }
        private void bfaenc_Click(object sender, EventArgs e)
        {
            File_Encrypt_AES();
        }
        private void bfadec_Click(object sender, EventArgs e)
        {
            File_Decrypt_AES();
        }
        private void bdestextenc_Click(object sender, EventArgs e)
        {
            Text_Encrypt_DES(rtbtextencoriginal, rtbtextencfinal, "");
        }
        private void bdestextdec_Click(object sender, EventArgs e)
        {
            // Output is cleared first, so if the current text was not DES-encrypted the result box
            // simply stays empty.
            rtbtextdecfinal.Clear();
            // skeytype_enctext holds the key type of the text currently being handled; decryption
            // runs only when it is "DES".
            if (skeytype_enctext == "DES")
            {
                string skey = tbkdes.Text.Trim();
                string sDecodedText = cdes.DES_DecryptedText(rtbtextdecoriginal.Text, skey);
                rtbtextdecfinal.Text = sDecodedText;
            }
        }
        private void btdestextenc_Click(object sender, EventArgs e)
        {
            Text_Encrypt_3DES(rtbtextencoriginal, rtbtextencfinal, "");
        }
        private void btdestextdec_Click(object sender, EventArgs e)
        {
            rtbtextdecfinal.Clear();
            // Runs only when the current text's key type is exactly "3DES".
            if (skeytype_enctext == "3DES")
            {
                string skey = tbktdes.Text.Trim();
                string sDecodedText = cdes.TripleDES_DecryptedText(rtbtextdecoriginal.Text, skey);
                rtbtextdecfinal.Text = sDecodedText;
            }
        }
        private void benctextdestdes_Click(object sender, EventArgs e)
        {
            Text_Encrypt_DES3DES(rtbtextencoriginal, rtbtextencfinal, "", true);
        }
        private void bdectextdestdes_Click(object sender, EventArgs e)
        {
            rtbtextdecfinal.Clear();
            string sEncodedText = rtbtextdecoriginal.Text;
            // The combined mode removes the 3DES layer first and then DES-decrypts that result, so
            // the ciphertext must have 3DES as its outer layer.
            if (skeytype_enctext == "DES3DES")
            {
                string skdes = tbkdes.Text.Trim();
                string sktdes = tbktdes.Text.Trim();
                string sDecodedText_3DES = cdes.TripleDES_DecryptedText(sEncodedText, sktdes);
                string sDecodedText = cdes.DES_DecryptedText(sDecodedText_3DES, skdes);
                rtbtextdecfinal.Text = sDecodedText;
            }
        }
        private void btaenc_Click(object sender, EventArgs e)
        {
            Text_Encrypt_AES(rtbtextencoriginal, rtbtextencfinal, "", true);
        }
        private void btadec_Click(object sender, EventArgs e)
        {
            rtbtextdecfinal.Clear();
            // AES decryption reads the shared byte arrays filled by a load, not the text in
            // rtbtextdecoriginal. Without a successful load those arrays are whatever was last
            // stored.
            rtbtextdecfinal.Text = caes.DecryptStringFromBytes(ba_aes_encryptedtext, ba_aes_key_ofencryptedtext, ba_aes_iv_ofencryptedtext);
        }
        private void bloadafenc_Click(object sender, EventArgs e)
        {
            // Loading into the encrypt-side box; its TextChanged handler enables the encrypt
            // button once the box is non-blank.
            File_CryptographicInfo_Load_AES(tbakfilee);
        }
        private void tbakfiled_TextChanged(object sender, EventArgs e)
        {
            bfadec.Enabled = (tbakfiled.Text.Trim() != "");
        }
        private void tbakfilee_TextChanged(object sender, EventArgs e)
        {
            bfaenc.Enabled = (tbakfilee.Text.Trim() != "");
        }
        private void bloadafdec_Click(object sender, EventArgs e)
        {
            // File decryption starts only when the AES data loaded successfully.
            if (File_CryptographicInfo_Load_AES(tbakfiled))
            {
                File_Decrypt_AES();
            }
        }

        #endregion
        #region Signature and verification
        private void bsiggentext_Click(object sender, EventArgs e)
        {
            Text_GenerateSignatures();
        }
        private void bsiggenfile_Click(object sender, EventArgs e)
        {
            File_GenerateSignatures();
        }
        private void bverauttext_Click(object sender, EventArgs e)
        {
            cgen.Verify_ByHash_Text(rtbtext_oftext.Text, rtbtext_oftext, tbsigkeywordtext.Text);
        }
        private void bverautfile_Click(object sender, EventArgs e)
        {
            cgen.Verify_ByHash_File(sFileToBeVerified, ofdfilesig, tbsigkeywordfile, labfilenamever);
        }
        private void rtbtext_oftext_TextChanged(object sender, EventArgs e)
        {
            // Verification needs the text, the keyword and both key boxes non-blank; & evaluates
            // all four conditions.
            bverauttext.Enabled = (rtbtext_oftext.Text.Trim() != "") & (tbsigkeywordtext.Text.Trim() != "") & (tbsigprtext.Text.Trim() != "") & (tbsigputext.Text.Trim() != "");
        }
        private void rtbtext_offile_TextChanged(object sender, EventArgs e)
        {
            // The file variant checks the keyword and both key boxes; the file itself is chosen
            // later by Verify_ByHash_File through ofdfilesig.
            bverautfile.Enabled = (tbsigkeywordfile.Text.Trim() != "") & (tbsigprfile.Text.Trim() != "") & (tbsigpufile.Text.Trim() != "");
        }
        private void bencryptedtextload_Click(object sender, EventArgs e)
        {
            rtbtextdecfinal.Clear();
            // The output box is cleared before loading so a result from an earlier text is not
            // left next to the new input.
            Text_CryptographicInfo_Load_DES3DES();
        }
        private void bencryptedfileload_Click(object sender, EventArgs e)
        {
            File_CryptographicInfo_Load_DES3DES();
        }
        private void bloadatdec_Click(object sender, EventArgs e)
        {
            if (Text_CryptographicInfo_Load_AES(rtbtextdecoriginal))
            {
                // Re-applies the AES rule after loading, because the TextChanged handler fired
                // before sksalt_fortext was set to "AES".
                btadec.Enabled = ((rtbtextdecoriginal.Text != "") & (sksalt_fortext == "AES"));
                btatdddec.Enabled = false;
            }
        }
        private void rtbtextdecoriginal_TextChanged(object sender, EventArgs e)
        {
            // Each decrypt button needs the input text plus the key(s) its algorithm uses; AES
            // instead needs the flag set by a successful load.
            btadec.Enabled = ((rtbtextdecoriginal.Text != "") & (sksalt_fortext == "AES"));
            bdestextdec.Enabled = ((rtbtextdecoriginal.Text != "") & (tbkdes.Text != ""));
            btdestextdec.Enabled = ((rtbtextdecoriginal.Text != "") & (tbktdes.Text != ""));
            bdectextdestdes.Enabled = ((rtbtextdecoriginal.Text != "") & (tbkdes.Text != "") & (tbktdes.Text != ""));
        }
        #endregion
        #region MD5
        private void bfileselforhash_Click(object sender, EventArgs e)
        {
            // Both hash buttons are disabled before the dialog opens, so cancelling leaves them
            // disabled until a file is picked.
            bhashoffileasbt.Enabled = bhashoffilegetmdf.Enabled = false;
            ofdhashfile.FileName = null;
            if (ofdhashfile.ShowDialog() != DialogResult.Cancel)
            {
                sFileToHash = ofdhashfile.FileName;
                bhashoffileasbt.Enabled = bhashoffilegetmdf.Enabled = true;
            }
        }
        private void bhashoffilegetmdf_Click(object sender, EventArgs e)
        {
            // sFileToHash is set only by a successful selection above; hashing itself reads
            // ofdhashfile.FileName, which holds the same path at that point.
            if (sFileToHash != "")
            {
                tbhashashoffileasmdf.Clear();
                tbhashashoffileastext.Clear();
                tbhashashoffileasbytes.Clear();
                labfilenametohash.Text = sFileToHash;
                // The wait cursor is put back in finally, so it is restored even when hashing
                // throws.
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    string sMd5_asString = cgen.Hash_MD5_AsString_Of_File(ofdhashfile.FileName);
                    tbhashashoffileasmdf.Text = sMd5_asString;
                    bhashoffilecopycl.Text = "Copy MD5 hash to Clipboard...";
                    bhashoffilesavetofile.Text = "Save MD5 hash info to a file...";
                    // For an MD5 result only the MD5 copy entry in the shared context menu is
                    // shown; the text and bytes entries belong to the SHA-512 text hash.
                    mihoffilecopyclt.Visible = mihoffilecopyclb.Visible = false;
                    mihoffilecopyclmdf.Visible = true;
                }
                catch (Exception ex)
                {
                    // Setting this text raises tbhashashoffileasmdf_TextChanged, which enables the
                    // copy/save buttons because the box is non-blank. The next line must come
                    // after it to turn them off again for the error message.
                    tbhashashoffileasmdf.Text = "The MD5 hash of the selected file could not be computed. Error:\r\n" + ex.Message;
                    tbhashashoffileasbytes.Clear();
                    bhashoffilecopycl.Enabled = bhashoffilesavetofile.Enabled = bhashoffileremcom.Enabled = bhashoffileremminus.Enabled = false;
                    bhashoffilecopycl.Text = "Copy hash to Clipboard...";
                    bhashoffilesavetofile.Text = "Save hash info to a file...";
                    mihoffilecopyclmdf.Visible = mihoffilecopyclt.Visible = mihoffilecopyclb.Visible = false;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
        private void tbhashashoffileastext_TextChanged(object sender, EventArgs e)
        {
            // The three result boxes share the copy and save buttons, so whichever box changed
            // last decides their state.
            bhashoffilecopycl.Enabled = bhashoffilesavetofile.Enabled = bhashoffileremcom.Enabled = (tbhashashoffileastext.Text.Trim()) != "";
        }
        private void tbhashashoffileasbytes_TextChanged(object sender, EventArgs e)
        {
            bhashoffilecopycl.Enabled = bhashoffilesavetofile.Enabled = bhashoffileremcom.Enabled = (tbhashashoffileasbytes.Text.Trim()) != "";
        }
        private void tbhashashoffileasmdf_TextChanged(object sender, EventArgs e)
        {
            bhashoffilecopycl.Enabled = bhashoffilesavetofile.Enabled = bhashoffileremminus.Enabled = (tbhashashoffileasmdf.Text.Trim()) != "";
        }
        private void bhashoffileremcom_Click(object sender, EventArgs e)
        {
            // Removes the separators from the byte list, e.g. "12,0,255" becomes "120255".
            tbhashashoffileasbytes.Text = tbhashashoffileasbytes.Text.Replace(",", "");
        }
        private void bhashoffileremminus_Click(object sender, EventArgs e)
        {
            // Strips hyphens from the MD5 string, e.g. "0A-1B-2C" becomes "0A1B2C".
            tbhashashoffileasmdf.Text = tbhashashoffileasmdf.Text.Replace("-", "");
        }
        private void bhashoffilecopycl_Click(object sender, EventArgs e)
        {
            // Left and Top are relative to the button's parent, so showing the menu on the parent
            // places it 2 pixels below the button.
            Point ploc = new Point(bhashoffilecopycl.Left, bhashoffilecopycl.Top + bhashoffilecopycl.Height + 2);
            cmcopyhtocl.Show(bhashoffilecopycl.Parent, ploc);
        }
        private void bhashoftextcopycl_Click(object sender, EventArgs e)
        {
            Point ploc = new Point(bhashoftextcopycl.Left, bhashoftextcopycl.Top + bhashoftextcopycl.Height + 2);
            cmcopyhtocl.Show(bhashoftextcopycl.Parent, ploc);
        }
        private void bfh_Click(object sender, EventArgs e)
        {
            // These shortcuts pick tab pages by index (9 and 10), while the copy handlers below
            // test the tab caption; reordering or renaming pages affects them separately.
            tc.SelectedTab = tc.TabPages[9];
        }
        private void bth_Click(object sender, EventArgs e)
        {
            tc.SelectedTab = tc.TabPages[10];
        }
        private void bhashcomputefortext_Click(object sender, EventArgs e)
        {
            tbhashoftextastext.Clear();
            mihoffilecopyclmdf.Visible = false;
            mihoffilecopyclt.Visible = mihoffilecopyclb.Visible = true;
            // Computes a salted SHA-512 hash string of the input text through cgen; the box passed
            // as the second argument was just cleared.
            string sHash_asString = cgen.Hash_AsString_Of_Text_SHA512(tbtexttohash.Text, tbhashoftextastext.Text, tbsaltforhashoftext.Text);
            tbhashoftextastext.Text = sHash_asString;
            // The hash string is turned into bytes by cgen and shown as a comma-separated decimal
            // list, e.g. {1, 2, 3} gives "1,2,3".
            var bHash_asBytes = cgen.Hash_AsBytes_Of_Text(tbhashoftextastext.Text);
            var sb = new StringBuilder();
            for (int k = 0; k < bHash_asBytes.Length; k++)
            {
                sb.Append(bHash_asBytes[k].ToString() + ",");
            }
            tbhashoftextasbytes.Text = sb.ToString().Trim(new char[] { ',' });
        }
        private void mihoffilecopyclt_Click(object sender, EventArgs e)
        {
            // The menu is shared by the file and text hash tabs, so the selected tab's caption
            // decides which box is copied; on any other tab nothing happens.
            if (tc.SelectedTab.Text == "Hash a file")
            {
                if (MessageBox.Show("Do you confirm copying to the Clipboard the hash of this file, AS THE TEXT being displayed here?",
                    "Clipboard", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Clipboard.Clear();
                    Clipboard.SetText(tbhashashoffileastext.Text);
                    MessageBox.Show("The hash has been copied to Clipboard.", "File hash", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (tc.SelectedTab.Text == "Hash a text")
            {
                if (MessageBox.Show("Do you confirm copying to the Clipboard the hash of this text, AS THE TEXT being displayed here?",
                    "Clipboard", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Clipboard.Clear();
                    Clipboard.SetText(tbhashoftextastext.Text);
                    MessageBox.Show("The hash has been copied to Clipboard.", "Text hash", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        private void mihoffilecopyclb_Click(object sender, EventArgs e)
        {
            if (tc.SelectedTab.Text == "Hash a file")
            {
                // Copies the comma-separated byte list, not the text form; No is the default, so
                // Enter cancels.
                if (MessageBox.Show("Do you confirm copying to the Clipboard the hash of this file, AS THE SERIES OF BYTE VALUES ?",
                    "Hash (bytes) to Clipboard", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Clipboard.SetText(tbhashashoffileasbytes.Text);
                    MessageBox.Show("The hash has been copied to Clipboard.", "File hash", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (tc.SelectedTab.Text == "Hash a text")
            {
                // Same confirmation for the text hash byte list, read from tbhashoftextasbytes.
                if (MessageBox.Show("Do you confirm copying to the Clipboard the hash of this text, AS THE SERIES OF BYTE VALUES ?",
                    "Hash (bytes) to Clipboard", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Clipboard.SetText(tbhashoftextasbytes.Text);
                    MessageBox.Show("The hash has been copied to Clipboard.", "Text hash", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion
    }
}
