/*
 * Encrypts text with DES then 3DES, with AES alone, or with DES, 3DES and AES in sequence, and
 * shows the result in a rich text box. It also generates a DSA key pair plus a salted hash for
 * signing text, and saves or loads the cryptographic data as XML files. The encrypt methods can
 * hand their output and keys to the matching save method. Those save methods and the loaders share
 * form fields: skeytype_enctext records which DES/3DES keys belong to the current ciphertext, and
 * sksalt_fortext plus the ba_aes_* arrays hold loaded AES data until a decrypt handler uses them.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.IO.Compression;
using System.Xml;
using System.Drawing.Printing;

using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;

namespace cryptor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Encrypts the original text with DES using the key in tbkdes, then encrypts that DES
        /// output with 3DES using the key in tbktdes, and can offer to save the keys. bSaveInfo set
        /// to false skips the save prompt entirely.
        /// </summary>
        private void Text_Encrypt_DES3DES(RichTextBox rtbTextOriginal, RichTextBox rtbTextEncrypted, string sEmail, bool bSaveInfo)
        {
            // The output box is cleared first. The key type is set before any key check, so
            // skeytype_enctext reads "DES3DES" even when the method returns early with a warning.
            rtbTextEncrypted.Clear();
            skeytype_enctext = "DES3DES";
            // This catches only the case where both keys are blank. The nested checks below give
            // the narrower messages when just one key is missing.
            if (tbkdes.Text.Trim() == "" & tbktdes.Text.Trim() == "")
            {
                MessageBox.Show("The text could not be encrypted by DES and 3DES.\r\n\r\nThere are no DES and 3DES keys available.\r\n\r\nFirst, go to the \"Keys\" page and generate one DES key and one 3DES key, then return to this page to use them for encrypting the text.",
                    "DES + 3DES",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string sTextEncrypted_DES;
            string sKey = tbkdes.Text.Trim();
            if (sKey.Trim() != "")
            {
                // The DES result is shown at once. If the 3DES key then turns out to be blank, the
                // box keeps this DES-only ciphertext, and the label is left as it was.
                sTextEncrypted_DES = cdes.DES_EncryptedText(rtbTextOriginal.Text, sKey);
                rtbTextEncrypted.Text = sTextEncrypted_DES;


                //3DES
                string sKey_3des = tbktdes.Text.Trim();
                if (sKey_3des.Trim() != "")
                {
                    //encrypted text from DES - encryption method: 3DES
                    string sTextEncrypted_3DES = cdes.TripleDES_EncryptedText(sTextEncrypted_DES, sKey_3des);
                    // The 3DES ciphertext replaces the DES ciphertext in the box, so only the
                    // doubly encrypted text remains visible.
                    rtbTextEncrypted.Text = sTextEncrypted_3DES;
                    labinfoenctext.Text = "The encrypted text by DES and 3DES:";                

                    if (bSaveInfo)
                    {
                        // Cancel is the default button (Button2). Choosing it returns with the
                        // ciphertext still shown, but no keys are written anywhere.
                        if (MessageBox.Show("The text has been encrypted by DES and 3DES.\r\n\r\n" +
                        "It is best to save now its cryptographic information, so you or someone else would be able to decrypt it.\r\n\r\n" +
                        "You will now be prompted to specify the name of the file that will hold this information.\r\n\r\n" +
                        "If you want to abandon this operation now click on the Cancel button, but IN THIS CASE NOBODY WILL BE ABLE TO DECRYPT THE TEXT.\r\n\r\n" +
                        "So think twice before declining to save the info.\r\n\r\n" +
                        "If you want to continue, click OK.",
                        "DES + 3DES",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;

                        // The saver reads skeytype_enctext, which is "DES3DES" here, so it writes
                        // both key attributes using the current contents of tbkdes and tbktdes.
                        Text_CryptographicInfo_Save_DES3DES(rtbTextEncrypted, sEmail);
                    }
                }
                else
                {
                    MessageBox.Show("The text could not be encrypted by DES and 3DES.\r\n\r\nThere is no 3DES key available.\r\n\r\nFirst, go to the \"Keys\" page and generate one 3DES key, then return to this page to use it for encrypting the text.",
                        "DES + 3DES",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show("The text could not be encrypted by DES and 3DES.\r\n\r\nThere is no DES key available.\r\n\r\nFirst, go to the \"Keys\" page and generate one DES key, then return to this page to use it for encrypting the text.",
                    "DES + 3DES",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        /// <summary>
        /// Encrypts the original text with AES under a key and IV freshly generated for this call,
        /// and can offer to save them.
        /// </summary>
        private void Text_Encrypt_AES(RichTextBox rtbTextOriginal, RichTextBox rtbTextEncrypted, string sEmail, bool bSaveInfo)
        {
            rtbTextEncrypted.Clear();
            // Create a new instance of the RijndaelManaged 
            // class.  This generates a new key and initialization  
            // vector (IV). 

            using (RijndaelManaged rijndael = new RijndaelManaged())
            {
                // Setting KeySize and BlockSize after construction means the Key and IV read below
                // are 256 bits (32 bytes) and 128 bits (16 bytes) long.
                rijndael.KeySize = 256;
                rijndael.BlockSize = 128;
                // The caes helper returns the raw ciphertext bytes, which are kept so that the
                // save method can store them alongside their string form.
                byte[] encrypted = caes.EncryptStringToBytes(rtbTextOriginal.Text, rijndael.Key, rijndael.IV);
                rtbTextEncrypted.Text = caes.sBytesAsEncryptedString(encrypted);

                labinfoenctext.Text = "The encrypted text by AES:";

                // The key and IV exist only inside this using block. If bSaveInfo is false or the
                // user cancels, no copy of them survives this method.
                if (bSaveInfo)
                {
                    if (MessageBox.Show("The text has been encrypted by AES.\r\n\r\n" +
                    "It is best to save now its cryptographic information, so you or someone else would be able to decrypt it.\r\n\r\n" +
                    "You will now be prompted to specify the name of the file that will hold this information.\r\n\r\n" +
                    "If you want to abandon this operation now click on the Cancel button, but IN THIS CASE NOBODY WILL BE ABLE TO DECRYPT THE TEXT.\r\n\r\n" +
                    "So think twice before declining to save the info.\r\n\r\n" +
                    "If you want to continue, click OK.",
                    "AES",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;

                    // Key and IV are read again from the same instance, so they match the values
                    // used for encryption at the call above.
                    Text_CryptographicInfo_Save_AES(rtbTextEncrypted.Text, encrypted, rijndael.Key, rijndael.IV, sEmail);
                }
            }
        }

        /// <summary>
        /// Chains DES, then 3DES, then AES on the text, and always offers to save the result.
        /// Unlike the two methods above, it has no bSaveInfo switch or sEmail argument.
        /// </summary>
        private void Text_Encrypt_AES3DESDES(RichTextBox rtbTextOriginal, RichTextBox rtbTextEncrypted)
        {
            rtbTextEncrypted.Clear();
            // The type is marked "DES3DES" because both DES and 3DES keys from the Keys page take
            // part in this chain.
            skeytype_enctext = "DES3DES";
            if (tbkdes.Text.Trim() == "" & tbktdes.Text.Trim() == "")
            {
                MessageBox.Show("The text could not be encrypted by DES and 3DES.\r\n\r\nThere are no DES and 3DES keys available.\r\n\r\nFirst, go to the \"Keys\" page and generate one DES key and one 3DES key, then return to this page to use them for encrypting the text.",
                    "DES + 3DES",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string sTextEncrypted_DES;
            string sKey = tbkdes.Text.Trim();
            if (sKey.Trim() != "")
            {
                sTextEncrypted_DES = cdes.DES_EncryptedText(rtbTextOriginal.Text, sKey);
                rtbTextEncrypted.Text = sTextEncrypted_DES;


                //3DES
                string sKey_3des = tbktdes.Text.Trim();
                if (sKey_3des.Trim() != "")
                {
                    //encrypted text from DES - encryption method: 3DES
                    string sTextEncrypted_3DES = cdes.TripleDES_EncryptedText(rtbTextEncrypted.Text, sKey_3des);
                    // The 3DES input is read back from the box, which at this point holds exactly
                    // the DES output set just before.
                    rtbTextEncrypted.Text = sTextEncrypted_3DES;
                    labinfoenctext.Text = "The encrypted text by DES and 3DES:";
                    // Create a new instance of the RijndaelManaged 
                    // class.  This generates a new key and initialization  
                    // vector (IV). 
                    using (RijndaelManaged rijndael = new RijndaelManaged())
                    {
                        // As in the AES method, this produces a fresh 32-byte key and 16-byte IV
                        // that exist only within this block.
                        rijndael.KeySize = 256;
                        rijndael.BlockSize = 128;
                        // AES encrypts the 3DES ciphertext string, so decryption must undo AES
                        // first, then 3DES, then DES.
                        byte[] encrypted = caes.EncryptStringToBytes(rtbTextEncrypted.Text, rijndael.Key, rijndael.IV);
                        rtbTextEncrypted.Text = caes.sBytesAsEncryptedString(encrypted);


                        // This replaces the "DES and 3DES" label set a few lines earlier, once the
                        // AES stage has finished.
                        labinfoenctext.Text = "The encrypted text by all available methods:";


                        // Cancel is the default button. Cancelling discards the AES key and IV,
                        // and the displayed text then cannot be decrypted.
                        if (MessageBox.Show("The text has been encrypted by all available methods.\r\n\r\n" +
                        "It is best to save now its cryptographic information, so you or someone else would be able to decrypt it.\r\n\r\n" +
                        "You will now be prompted to specify the name of the file that will hold this information.\r\n\r\n" +
                        "If you want to abandon this operation now click on the Cancel button, but IN THIS CASE NOBODY WILL BE ABLE TO DECRYPT THE TEXT.\r\n\r\n" +
                        "So think twice before declining to save the info.\r\n\r\n" +
                        "If you want to continue, click OK.",
                        "Encryption",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;

                        // The box itself is passed in, together with the raw AES bytes, key and
                        // IV, so the save can record everything the chain needs.
                        Text_CryptographicInfo_Save_AES3DESDES(rtbTextEncrypted, encrypted, rijndael.Key, rijndael.IV);
                    }
                }
                else
                {
                    MessageBox.Show("The text could not be encrypted by DES and 3DES.\r\n\r\nThere is no 3DES key available.\r\n\r\nFirst, go to the \"Keys\" page and generate one 3DES key, then return to this page to use it for encrypting the text.",
                        "DES + 3DES",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show("The text could not be encrypted by DES and 3DES.\r\n\r\nThere is no DES key available.\r\n\r\nFirst, go to the \"Keys\" page and generate one DES key, then return to this page to use it for encrypting the text.",
                    "DES + 3DES",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
		
        /// <summary>
        /// Creates a new DSA key pair for the text in rtbtext_oftext, records a salted hash of that
        /// text, and then asks the user to save all of it.
        /// </summary>
        private void Text_GenerateSignatures()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Whitespace-only text counts as empty, so nothing is generated for it.
                if (rtbtext_oftext.Text.Trim() == "")
                {
                    MessageBox.Show("There is no text to sign yet.\r\n\r\n" +
                        "Please, either:\r\n" +
                        "- write some text in the edit box on the \"Keys\" page / File contents,\r\n" +
                        "or:\r\n" +
                        "- use the menu entry \"File / Open a file to sign or verify its contents\" to load a file's contents as text that is to be signed.",
                        "Cryptor",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The finally block would reset the cursor anyway. The early return still
                    // passes through it.
                    this.Cursor = Cursors.Default;
                    return;
                }

                // A new provider creates a new random key pair, so each call replaces any
                // signatures shown earlier.
                DSACryptoServiceProvider dsa = new DSACryptoServiceProvider();

                // By specifying 'true', the method returns both the public and private key.

                // By specifying 'false', the method returns only the public key.



                string s = dsa.ToXmlString(true);
                // The XML from ToXmlString(true) includes the private parameters, so tbsigprtext
                // holds secret key material.
                tbsigprtext.Text = s;

                string s_pub = dsa.ToXmlString(false);
                tbsigputext.Text = s_pub;


                string skeyword = tbsigkeywordtext.Text;
                // The salt comes from cgen with the argument 8. It is kept in sksalt_fortext so
                // that the same salt can be reused later to recompute the hash for comparison.
                string ssalt_fortext = cgen.GenerateSalt(8);
                sksalt_fortext = ssalt_fortext;
                // The hash combines the text, the salt and the keyword from tbsigkeywordtext.
                // Changing any one of them changes the stored value in sorigpasshash_text.
                sorigpasshash_text = cgen.Hash_AsString_Of_Text_SHA512(rtbtext_oftext.Text, ssalt_fortext, skeyword);


                MessageBox.Show("The public and private signatures for the text have been generated and displayed on this page.\r\n\r\n" +
                    "Now you can save these signatures to a file\r\n" +
                    "FOR YOUR USE ONLY,\r\n" +
                    "along with other data that will allow you to check on the integrity of the text.\r\n\r\n" +
                    "You will be prompted to save this information now; it is recommended that you do so; if you will NOT save it, you will NOT be able to later verify this text.\r\n\r\n" +
                    "After you close this message you will be prompted to save this information.",
                    "Cryptographic information",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The save runs only after the user has closed the message above, so the keys and
                // hash are already in place when it reads them.
                Keys_PublicPrivate_Save_ForText();
            }
            catch (Exception ex)
            {
                // Any exception from key generation, hashing or saving ends up here, and the page
                // keeps whatever fields were set before the failure.
                MessageBox.Show("The signatures for the text could not be generated and saved.\r\n\r\nError:\r\n" + ex.Message, "Cryptographic information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Loads DES and/or 3DES ciphertext and keys from an XML file. It infers the mode from
        /// which key attributes are present, then optionally starts the matching decrypt handler.
        /// </summary>
        private void Text_CryptographicInfo_Load_DES3DES()
        {

            ofd.Filter = "XML files (*.xml)|*.xml";
            // Clearing FileName stops the dialog from proposing the previously chosen file.
            ofd.FileName = null;
            ofd.Title = "Specify the file to load the cryptographic information from";
            if (ofd.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    XmlDocument doc = new XmlDocument();

                    doc.Load(ofd.FileName);

                    // SelectSingleNode with a bare name on the document matches only a root
                    // element called aes_fortext, which is the root the AES saver writes. Files
                    // like that are rejected here.
                    if (doc.SelectSingleNode("aes_fortext") == null)
                    {
                        // The "//" path finds encrypted_text at any depth. The DES/3DES saver
                        // places it under an encryptedtext root.
                        if (doc.SelectSingleNode("//encrypted_text") != null)
                        {
                            // If the "text" attribute is missing, Attributes["text"] is null, and
                            // the exception this throws is reported by the catch below.
                            rtbtextdecoriginal.Text = doc.SelectSingleNode("//encrypted_text").Attributes["text"].Value;
                            // The mode comes from which key attributes exist: key_des alone means
                            // DES, key_3des alone means 3DES, and both mean DES3DES. If neither
                            // exists, only the text is loaded and no message appears.
                            if (doc.SelectSingleNode("//encrypted_text").Attributes["key_des"] != null & doc.SelectSingleNode("//encrypted_text").Attributes["key_3des"] == null)
                            {
                                skeytype_enctext = "DES";
                                tbkdes.Text = doc.SelectSingleNode("//encrypted_text").Attributes["key_des"].Value;
                                MessageBox.Show("An encrypted text and its associated encryption key(s) have been loaded from the specified file:\r\n\r\n" + ofd.FileName,
"Encrypted text",
MessageBoxButtons.OK, MessageBoxIcon.Information);

                                if (MessageBox.Show("An attempt can now be made to decrypt by DES the text just loaded.\r\n\r\n" +
                                    "The DES key from within the file that you have selected has been displayed in the \"Keys\" page, so you now have a DES key that you can use as needed.\r\n\r\n" +
                                    "If you click on the OK button of this dialog or on the \"Decrypt text by DES\" button afterwards, you can check if the text can be decrypted with this key.\r\n\r\n" +
                                    "If you want to abandon this operation now click on the Cancel button.\r\n" +
                                    "If you want to continue, click OK.", "DES", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;
                                // The decrypt button handler is invoked directly with null sender
                                // and event arguments, so it works on the keys and text just
                                // placed on the form.
                                bdestextdec_Click(null, null);
                            }
                            else
                                if (doc.SelectSingleNode("//encrypted_text").Attributes["key_3des"] != null & doc.SelectSingleNode("//encrypted_text").Attributes["key_des"] == null)
                            {
                                // skeytype_enctext is updated so that a later save from this state
                                // writes back only the 3DES key.
                                skeytype_enctext = "3DES";
                                tbktdes.Text = doc.SelectSingleNode("//encrypted_text").Attributes["key_3des"].Value;
                                MessageBox.Show("An encrypted text and its associated encryption key(s) have been loaded from the specified file:\r\n\r\n" + ofd.FileName,
"Encrypted text",
MessageBoxButtons.OK, MessageBoxIcon.Information);

                                if (MessageBox.Show("An attempt can now be made to decrypt by 3DES the text just loaded.\r\n\r\n" +
                                    "The 3DES key from within the file that you have selected has been displayed in the \"Keys\" page, so you now have a 3DES key that you can use as needed.\r\n\r\n" +
                                    "If you click on the OK button of this dialog or on the \"Decrypt text by 3DES\" button afterwards, you can check if the text can be decrypted with this key.\r\n\r\n" +
                                    "If you want to abandon this operation now click on the Cancel button.\r\n" +
                                    "If you want to continue, click OK.", "3DES", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;
                                btdestextdec_Click(null, null);
                            }
                            else
                                if (doc.SelectSingleNode("//encrypted_text").Attributes["key_3des"] != null & doc.SelectSingleNode("//encrypted_text").Attributes["key_des"] != null)
                            {
                                // With both keys present, the chained mode is restored, and both
                                // textboxes receive their keys below.
                                skeytype_enctext = "DES3DES";

                                tbkdes.Text = doc.SelectSingleNode("//encrypted_text").Attributes["key_des"].Value;


                                tbktdes.Text = doc.SelectSingleNode("//encrypted_text").Attributes["key_3des"].Value;
                                MessageBox.Show("An encrypted text and its associated encryption key(s) have been loaded from the specified file:\r\n\r\n" + ofd.FileName,
                                "Encrypted text",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

                                if (MessageBox.Show("An attempt can now be made to decrypt by DES and 3DES the text just loaded.\r\n\r\n" +
                                    "The DES and 3DES keys from within the file that you have selected have been displayed in the \"Keys\" page, so you now have one DES key and one 3DES key that you can use as needed.\r\n\r\n" +
                                    "If you click on the OK button of this dialog or on the \"Decrypt text by DES + 3DES\" button afterwards, you can check if the text can be decrypted with these keys.\r\n\r\n" +
                                    "If you want to abandon this operation now click on the Cancel button.\r\n" +
                                    "If you want to continue, click OK.", "DES + 3DES", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;

                                // This starts the combined DES + 3DES decryption on the loaded
                                // text.
                                bdectextdestdes_Click(null, null);
                            }

                        }
                        else
                        {
                            // Reached when the file is valid XML but has no encrypted_text element
                            // anywhere.
                            MessageBox.Show("The selected file does not contain DES and/or 3DES information.", "Unsuitable data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("The selected file does not contain DES and/or 3DES information, but AES information.\r\n\r\nTo use AES data, click on the \"Load text by AES info\" button on this page.",
                            "Unsuitable data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception e)
                {
                    // e.ToString() shows the full exception, including its type and stack trace,
                    // not just the message.
                    MessageBox.Show("An encrypted text could not be loaded from the specified file:\r\n\r\n" + ofd.FileName + "\r\n\r\nError:\r\n" + e.ToString(),
                        "Encrypted text",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        /// <summary>
        /// Writes the ciphertext in rtbTextEncrypted and the DES and/or 3DES keys, chosen by
        /// skeytype_enctext, to an XML file the user picks. Its layout is the one the DES/3DES
        /// loader reads back.
        /// </summary>
        private void Text_CryptographicInfo_Save_DES3DES(RichTextBox rtbTextEncrypted, string sEmail)
        {

            sfd.Filter = "XML files (*.xml)|*.xml";
            sfd.FileName = null;
            sfd.Title = "Specify the file to save the cryptographic information into";
            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    // XmlWriter creates the file containing only the root element, and Close ends
                    // that element. The file is then reloaded as an XmlDocument so that nodes can
                    // be appended to the root.
                    XmlWriter writer = XmlWriter.Create(sfd.FileName);
                    writer.WriteStartElement("encryptedtext");
                    writer.Close();

                    XmlDocument doc = new XmlDocument();

                    doc.Load(sfd.FileName);

                    // The comment's saved content is the InnerText set next, which adds a
                    // timestamp to the text.
                    XmlNode nodecom = doc.CreateNode(XmlNodeType.Comment, "Information generated by TALRERIO Cryptor, by TALRERIO Sydetec(R) - http://www.softwaremaker.example", "");
                    nodecom.InnerText = "Information generated by TALRERIO Cryptor, by TALRERIO Sydetec(R) - http://www.softwaremaker.example - on " + DateTime.Now.ToString("yyyy-MMM-dd HH:mm:ss.fff");
                    doc.DocumentElement.AppendChild(nodecom);

                    // Only the exact, case-sensitive string "email" selects the e-mail wording.
                    // Any other value, including null, gives the plain-text wording.
                    if (sEmail == "email")
                    {
                        nodecom = doc.CreateNode(XmlNodeType.Comment, "Information to decrypt the body (text) of an e-mail message by DES / 3DES", "");
                        nodecom.InnerText = "Information to decrypt the body (text) of an e-mail message by DES / 3DES";
                    }
                    else
                    {
                        nodecom = doc.CreateNode(XmlNodeType.Comment, "Information to decrypt a text by DES / 3DES", "");
                        nodecom.InnerText = "Information to decrypt a text by DES / 3DES";
                    }

                    doc.DocumentElement.AppendChild(nodecom);

                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "encrypted_text", "");
                    XmlAttribute att = doc.CreateAttribute("text");
                    att.Value = rtbTextEncrypted.Text;
                    node.Attributes.Append(att);

                    // Which key attributes are written depends on skeytype_enctext. Any value
                    // other than the three cases adds no key attribute, and the file then holds
                    // only the text and the date.
                    switch (skeytype_enctext)
                    {
                        case "DES":

                            att = doc.CreateAttribute("key_des");
                            att.Value = tbkdes.Text;
                            node.Attributes.Append(att);
                            break;
                        case "3DES":

                            att = doc.CreateAttribute("key_3des");
                            att.Value = tbktdes.Text;
                            node.Attributes.Append(att);
                            break;
                        case "DES3DES":

                            att = doc.CreateAttribute("key_des");
                            att.Value = tbkdes.Text;
                            node.Attributes.Append(att);

                            att = doc.CreateAttribute("key_3des");
                            att.Value = tbktdes.Text;
                            node.Attributes.Append(att);
                            break;
                    }

                    // The date uses the local clock and culture-dependent day and month names, so
                    // the string differs between machines with different settings.
                    att = doc.CreateAttribute("dateofencryption_atsourcecomputer");
                    att.Value = DateTime.Now.ToString("dddd, yyyy-MMMM-dd HH:mm:ss.fff");
                    node.Attributes.Append(att);
                    // The new element is attached under the encryptedtext root created by the
                    // writer above.
                    doc.SelectSingleNode("//encryptedtext").AppendChild(node);

                    // Saving overwrites the file the writer created, with the complete document.
                    doc.Save(sfd.FileName);

                    MessageBox.Show("The encrypted text and its associated encryption key(s) have been saved to the specified file:\r\n\r\n" + sfd.FileName,
                        "Encrypted text",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception e)
                {
                    MessageBox.Show("The encrypted text could not be been saved to the specified file:\r\n\r\n" + sfd.FileName + "\r\n\r\nError:\r\n" + e.ToString(),
                        "Encrypted text",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Reads AES ciphertext, key and IV from a file written by the AES saver into the form's
        /// ba_aes_* fields. It returns true only when every attribute has been parsed.
        /// </summary>
        private bool Text_CryptographicInfo_Load_AES(RichTextBox rtbTextEncoded)
        {
            bool bok = false;

            // Cancel is the default. Cancelling here returns false before any dialog opens.
            if (MessageBox.Show("An attempt will be made to retrieve AES data from a previously saved file.",
            "Load AES data from file",
            MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return false;


            //Taking the data out from a saved file

            try
            {
                //file dialog for loading the key
                ofdloadkey.Title = "Select the file that contains the AES data";
                ofdloadkey.FileName = null;
                ofdloadkey.Filter = "XML files (*.xml)|*.xml";
                ofdloadkey.Title = "Load AES data for decrypting a text";
                // Cancelling the file dialog skips the whole block, so the method returns false
                // without a message.
                if (ofdloadkey.ShowDialog() != DialogResult.Cancel)
                {
                    // The decrypted-text box is cleared before loading, so it no longer shows
                    // output from earlier data.
                    rtbtextdecoriginal.Clear();

                    XmlDocument doc = new XmlDocument();

                    doc.Load(ofdloadkey.FileName);

                    // If the aesdata_fortext element or one of its attributes is missing, a null
                    // reference is thrown here or below, and the catch turns it into a false
                    // result.
                    rtbTextEncoded.Text = doc.SelectSingleNode("//aesdata_fortext").Attributes["text_encrypted"].Value;

                    // Bytes are stored as decimal values separated by commas. For example,
                    // "12,0,255" splits into three parts and gives the bytes {12, 0, 255}.
                    string[] sb = doc.SelectSingleNode("//aesdata_fortext").Attributes["text_encodedasbytes"].Value.Split(',');
                    ba_aes_encryptedtext = new byte[sb.Length];
                    for (int b = 0; b < sb.Length; b++)
                    {
                        // byte.Parse throws for any part outside 0–255, for non-numeric parts and
                        // for an empty part. An empty attribute, for instance, splits into one
                        // empty string and fails here.
                        ba_aes_encryptedtext[b] = byte.Parse(sb[b]);
                    }

                    string[] sk = doc.SelectSingleNode("//aesdata_fortext").Attributes["aesk_fortext"].Value.Split(',');
                    ba_aes_key_ofencryptedtext = new byte[sk.Length];
                    for (int k = 0; k < sk.Length; k++)
                    {
                        ba_aes_key_ofencryptedtext[k] = byte.Parse(sk[k]);
                    }

                    string[] siv = doc.SelectSingleNode("//aesdata_fortext").Attributes["aesv_fortext"].Value.Split(',');
                    ba_aes_iv_ofencryptedtext = new byte[siv.Length];
                    for (int v = 0; v < siv.Length; v++)
                    {
                        ba_aes_iv_ofencryptedtext[v] = byte.Parse(siv[v]);
                    }
                    // sksalt_fortext is set to the literal "AES" after a successful load. On
                    // failure the catch sets it back to an empty string.
                    sksalt_fortext = "AES";

                    bok = true;

                    MessageBox.Show("The AES data have been loaded from the specified file:\r\n\r\n" + ofdloadkey.FileName + "\r\n\r\nNow you can use it by pressing the corresponding button on this page, for decrypting the encrypted text.",
                    "AES data loaded",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                sksalt_fortext = "";
                bok = false;
                MessageBox.Show("AES data could not be loaded from the specified file:\r\n\r\n" + ofdloadkey.FileName,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // bok becomes true only after all three arrays have been parsed without an exception.
            return bok;
        }

        /// <summary>
        /// Writes the AES ciphertext, as a string and as bytes, together with the key and IV, to an
        /// XML file the user picks. This is the layout the AES loader expects.
        /// </summary>
        private void Text_CryptographicInfo_Save_AES(string sTextEncoded, byte[] baTextEncoded_AsByteArray, byte[] bBytesOfAES_key, byte[] bBytesOfAES_iv, string sEmail)
        {

            try
            {
                sfdk.FileName = null;
                sfdk.Filter = "XML files (*.xml)|*.xml";
                sfdk.Title = "Save AES data to file";
                if (sfdk.ShowDialog() != DialogResult.Cancel)
                {
                    // Just as in the DES/3DES saver, the writer creates the file with an empty
                    // root, here aes_fortext, which is then reloaded for editing.
                    XmlWriter writer = System.Xml.XmlWriter.Create(sfdk.FileName);
                    writer.WriteStartElement("aes_fortext");
                    writer.Close();

                    XmlDocument doc = new XmlDocument();

                    doc.Load(sfdk.FileName);

                    XmlNode nodecom = doc.CreateNode(XmlNodeType.Comment, "Information generated by TALRERIO Cryptor, by TALRERIO Sydetec(R) - http://www.softwaremaker.example", "");
                    nodecom.InnerText = "Information generated by TALRERIO Cryptor, by TALRERIO Sydetec(R) - http://www.softwaremaker.example - on " + DateTime.Now.ToString("yyyy-MMM-dd HH:mm:ss.fff");
                    doc.DocumentElement.AppendChild(nodecom);

                    // The e-mail wording is chosen only for the exact string "email".
                    if (sEmail == "email")
                    {
                        nodecom = doc.CreateNode(XmlNodeType.Comment, "Information to decrypt the body (text) of an e-mail message by AES", "");
                        nodecom.InnerText = "Information to decrypt the body (text) of an e-mail message by AES";
                    }
                    else
                    {
                        nodecom = doc.CreateNode(XmlNodeType.Comment, "Information to decrypt a text by AES", "");
                        nodecom.InnerText = "Information to decrypt a text by AES";
                    }

                    doc.DocumentElement.AppendChild(nodecom);

                    // Every value is stored as an attribute of a single aesdata_fortext element,
                    // whose names the loader looks up.
                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "aesdata_fortext", "");
                    XmlAttribute att = doc.CreateAttribute("text_encrypted");
                    att.Value = sTextEncoded;
                    node.Attributes.Append(att);

                    att = doc.CreateAttribute("text_encodedasbytes");
                    StringBuilder sb = new StringBuilder();
                    // Each byte is written in decimal followed by a comma. For example, {12, 0,
                    // 255} builds "12,0,255,".
                    for (int a = 0; a < baTextEncoded_AsByteArray.Length; a++)
                    {
                        sb.Append(baTextEncoded_AsByteArray[a].ToString() + ",");
                    }
                    // Trim(',') removes only leading and trailing commas. Values never start with
                    // a comma, so only the final one goes: "12,0,255," becomes "12,0,255". An
                    // empty array gives an empty string.
                    att.Value = sb.ToString().Trim(',');
                    node.Attributes.Append(att);

                    // The key is encoded the same way. For the 32-byte keys produced above, that
                    // is 32 comma-separated numbers.
                    att = doc.CreateAttribute("aesk_fortext");
                    StringBuilder sk = new StringBuilder();
                    for (int k = 0; k < bBytesOfAES_key.Length; k++)
                    {
                        sk.Append(bBytesOfAES_key[k].ToString() + ",");
                    }
                    att.Value = sk.ToString().Trim(',');
                    node.Attributes.Append(att);

                    // The IV uses the same encoding, which gives 16 numbers for the 128-bit block
                    // size.
                    att = doc.CreateAttribute("aesv_fortext");
                    StringBuilder sv = new StringBuilder();
                    for (int v = 0; v < bBytesOfAES_iv.Length; v++)
                    {
                        sv.Append(bBytesOfAES_iv[v].ToString() + ",");
                    }
                    att.Value = sv.ToString().Trim(',');
                    node.Attributes.Append(att);

                    att = doc.CreateAttribute("dateofencryption_atsourcecomputer");
                    att.Value = DateTime.Now.ToString("dddd, yyyy-MMMM-dd HH:mm:ss.fff");
                    node.Attributes.Append(att);
                    // The element is attached under the aes_fortext root, which is the root the
                    // DES/3DES loader checks for when it rejects AES files.
                    doc.SelectSingleNode("//aes_fortext").AppendChild(node);

                    doc.Save(sfdk.FileName);

                    MessageBox.Show("The AES data have been saved to the specified file:\r\n\r\n" + sfdk.FileName,
                        "AES data saved",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("The AES data could not be saved to the specified file:\r\n\r\n" + sfdk.FileName + "\r\n\r\nError:\r\n" + e.ToString(),
                        "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }		
    }
}
