/*
 * Saves and loads the keys used to encrypt a file as small XML documents, decrypts with the keys
 * it loads, and encrypts text by DES or 3DES. Every save method first writes an empty
 * encrypted_file root with XmlWriter, reloads it into an XmlDocument, adds two XML comments and
 * one encryption_info element, then saves over the same file. The encryption_info attributes hold
 * file_name, key strings, optional size and last-modified values and, for AES, the key bytes as
 * comma-separated decimal numbers. The load methods read those attributes back into key text boxes
 * and labels and, after the user confirms, start decryption. Two pieces of state tie the methods
 * together: skeytype_encfile, set by the DES/3DES loader and read by the DES/3DES saver to pick
 * which key attributes to write, and caes.aes256Key_ForFile, filled by the AES loaders and written
 * out by the AES savers.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.IO;
using System.Xml;
using System.Security.Cryptography;

namespace cryptor
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        //File - Informatiile Criptografice - Incarca
        //For encrypted .DES and .3DES files
        private void File_CryptographicInfo_Load_DES3DES()
        {
            //Fill in OpenFileDialog box
            ofd.Filter = "XML files (*.xml)|*.xml";
            // Clearing FileName makes the dialog open with no preselected file name.
            ofd.FileName = null;
            ofd.Title = "Specify the file to load the cryptographic information from";

            // Only a non-Cancel result goes on, so closing the dialog loads nothing and leaves the
            // labels as they were.
            if (ofd.ShowDialog() != DialogResult.Cancel)
            {
                //Blank the labels
                this.labfilenameencrypted.Text = this.labinfoencfile.Text = "";

                // Any failure inside this block is reported by the catch at the end, with the file
                // path and the full exception text. That includes a parse error, a missing
                // encryption_info element, or a missing file_name attribute, where .Attributes or
                // .Value is read on null.
                try
                {
                    XmlDocument XMLDoc = new XmlDocument();
                    XMLDoc.Load(ofd.FileName);

                    // Without slashes this path is relative to the document node, so it matches
                    // only a root element named aes_forfile. Such a file is rejected as
                    // unsuitable.
                    if (XMLDoc.SelectSingleNode("aes_forfile") == null)
                    {
                        // The "//" form searches the whole document, so an encrypted_file element
                        // at any depth passes this check.
                        if (XMLDoc.SelectSingleNode("//encrypted_file") != null)
                        {
                            // An aesk_forfile attribute is what File_CryptographicInfo_Save_AES
                            // writes, so such files are refused here and the user is pointed to
                            // the AES loading button instead.
                            if (XMLDoc.SelectSingleNode("//encryption_info").Attributes["aesk_forfile"] == null)
                            {
                                //Only DES key available
                                if (XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_des"] != null
                                        & XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_3des"] == null)
                                {
                                    // Case with only key_des present. skeytype_encfile remembers
                                    // this case, so a later File_CryptographicInfo_Save_DES3DES
                                    // writes back just the key_des attribute.
                                    skeytype_encfile = "DES";

                                    // The stored key string replaces whatever was in tbkdes,
                                    // exactly as written in the XML.
                                    this.tbkdes.Text = XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_des"].Value;

                                    //Display the names of the file from the loaded XML
                                    labfilenameencrypted.Text = System.IO.Path.GetFileName(XMLDoc.SelectSingleNode("//encryption_info").Attributes["file_name"].Value);
                                    // Only the file name part is shown, because GetFileName strips
                                    // any folders from the stored value.
                                    labinfoencfile.Text = "The name of the encrypted file, as recorded along with the DES cryptographic information that you have loaded above:";

                                    MessageBox.Show("DES information has been loaded from the specified file:\r\n\r\n" + ofd.FileName + "\r\n\r\n\r\nThe name of the DES-encrypted file has been displayed on this page.", "Encrypted file", MessageBoxButtons.OK, MessageBoxIcon.Information);


                                    // Button2 (Cancel) is the default, so pressing Enter abandons.
                                    // On Cancel the key and labels stay filled in, so decryption
                                    // can still be started later from its button.
                                    if (MessageBox.Show("An attempt can now be made to decrypt by DES the selected file.\r\n\r\nThe DES key from within the file that you have selected has been displayed on the \"Keys\" page, so you now have a DES key that you can use as needed.\r\n\r\nIf you click on the OK button of this dialog or on the \"Decrypt file by DES\" button afterwards, you can check if the file can be decrypted with this key.\r\n\r\nIf you want to abandon this operation now click on the Cancel button.\r\nIf you want to continue, click OK.", "DES", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                                    {
                                        return;
                                    }


                                    // Runs the DES file-decrypt click handler directly, with null
                                    // sender and event args, just as a button click would.
                                    this.bdesfiledec_Click(null, null);


                                }
                                else if (XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_3des"] != null
                                        & XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_des"] == null)
                                {
                                    // Case with only key_3des present; the 3DES saver will then
                                    // write only key_3des.
                                    skeytype_encfile = "3DES";

                                    // The 3DES key replaces the content of tbktdes; tbkdes is left
                                    // untouched in this case.
                                    this.tbktdes.Text = XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_3des"].Value;
                                    //Display the names of the file from the loaded XML
                                    labfilenameencrypted.Text = System.IO.Path.GetFileName(XMLDoc.SelectSingleNode("//encryption_info").Attributes["file_name"].Value);
                                    labinfoencfile.Text = "The name of the encrypted file, as recorded along with the 3DES cryptographic information that you have loaded above:";

                                    MessageBox.Show("3DES information has been loaded from the specified file:\r\n\r\n" + ofd.FileName + "\r\n\r\n\r\nThe name of the 3DES-encrypted file has been displayed on this page.", "Encrypted file", MessageBoxButtons.OK, MessageBoxIcon.Information);


                                    if (MessageBox.Show("An attempt can now be made to decrypt by 3DES the selected file.\r\n\r\nThe 3DES key from within the file that you have selected has been displayed on the \"Keys\" page, so you now have a 3DES key that you can use as needed.\r\n\r\nIf you click on the OK button of this dialog or on the \"Decrypt file by 3DES\" button afterwards, you can check if the file can be decrypted with this key.\r\n\r\nIf you want to abandon this operation now click on the Cancel button.\r\nIf you want to continue, click OK.", "3DES", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                                    {
                                        return;
                                    }


                                    // Starts the 3DES file-decrypt handler as if its button had
                                    // been clicked.
                                    this.btdesfiledec_Click(null, null);

                                }
                                else if (XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_3des"] != null
                                        & XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_des"] != null)
                                {
                                    // Case with both keys present. The three branches test
                                    // presence pairs, so when neither key attribute exists no
                                    // branch runs and the method ends silently with blank labels.
                                    skeytype_encfile = "DES3DES";

                                    // Both key boxes are overwritten, DES first, then 3DES.
                                    this.tbkdes.Text = XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_des"].Value;
                                    this.tbktdes.Text = XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_3des"].Value;

                                    //Display the names of the file from the loaded XML
                                    labfilenameencrypted.Text = System.IO.Path.GetFileName(XMLDoc.SelectSingleNode("//encryption_info").Attributes["file_name"].Value);
                                    labinfoencfile.Text = "The name of the encrypted file, as recorded along with the DES + 3DES cryptographic information that you have loaded above:";

                                    MessageBox.Show("DES and 3DES information has been loaded from the specified file:\r\n\r\n" + ofd.FileName + "\r\n\r\n\r\nThe name of the (DES + 3DES)-encrypted file has been displayed on this page.", "Encrypted file", MessageBoxButtons.OK, MessageBoxIcon.Information);


                                    if (MessageBox.Show("An attempt can now be made to decrypt by DES and 3DES the selected file.\r\n\r\nThe DES and 3DES keys from within the file that you have selected have been displayed on the \"Keys\" page, so you now have one DES key and one 3DES key that you can use as needed.\r\n\r\nIf you click on the OK button of this dialog or on the \"Decrypt file by DES + 3DES\" button afterwards, you can check if the file can be decrypted with these keys.\r\n\r\nIf you want to abandon this operation now click on the Cancel button.\r\nIf you want to continue, click OK.", "DES + 3DES", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                                    {
                                        return;
                                    }


                                    // Starts the combined DES + 3DES decrypt handler as if its
                                    // button had been clicked.
                                    this.bdecfiletdesdes_Click(null, null);

                                }
                            }
                            else
                            {
                                // Reached when encryption_info carries aesk_forfile, the AES-only
                                // format.
                                MessageBox.Show("The selected file does not contain DES and/or 3DES information, but AES information.\r\n\r\nTo use AES data, click on the \"Dismiss this key, load AES info instead\" button on this page.", "Unsuitable data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // No encrypted_file element anywhere in the document.
                            MessageBox.Show("The selected file does not contain suitable cryptographic information.", "Unsuitable data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // The root element is aes_forfile.
                        MessageBox.Show("The selected file does not contain suitable cryptographic information.", "Unsuitable data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                catch (System.Exception err)
                {
                    // err.ToString() includes the exception type, message and stack trace, so the
                    // dialog can be long.
                    MessageBox.Show("DES / 3DES information could not be loaded from the specified file:\r\n\r\n" + ofd.FileName + "\r\n\r\nError:\r\n" + err.ToString(), "Encrypted file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        //File - Informatiile Criptografice - Salveaza
        //For encrypted .DES and .3DES files
        private void File_CryptographicInfo_Save_DES3DES()
        {
            //The information which is saved:
            //a) the name of the encrypted file
            //b) des key used
            //c) 3des key used
            //Fill in SaveFileDialog box
            sfd.Filter = "XML files (*.xml)|*.xml";
            // Clearing FileName makes the save dialog start with no suggested name.
            sfd.FileName = null;
            sfd.Title = "Specify the file to save the cryptographic information into";
            // Nothing is written unless the user confirms a file name.
            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    // Writing only the start element and closing the writer ends the root as an
                    // empty encrypted_file element. Closing also releases the file so that
                    // XmlDocument.Load below can open it.
                    XmlWriter wr = XmlWriter.Create(sfd.FileName);
                    wr.WriteStartElement("encrypted_file");
                    wr.Close();

                    // Reloading the file gives a DOM to extend; the complete document is saved
                    // over the same path at the end.
                    XmlDocument Save_doc = new XmlDocument();
                    Save_doc.Load(sfd.FileName);

                    XmlNode infcomm;
                    // For a comment node, the text that is saved comes from the InnerText
                    // assignment on the next line. It carries the local time in year-month-day
                    // hour:minute:second.millisecond form.
                    infcomm = Save_doc.CreateNode(XmlNodeType.Comment, "Information generated by TALRERIO Cryptor, by TALRERIO Sydetec(R) - http://vendor.example", "");
                    infcomm.InnerText = "Information generated by TALRERIO Cryptor, by TALRERIO Sydetec(R) - http://vendor.example - on " + DateTime.Now.ToString("yyyy-MMM-dd HH:mm:ss.fff");
                    Save_doc.DocumentElement.AppendChild(infcomm);
                    // The full path of the file chosen for encryption is kept only in an XML
                    // comment. None of the loaders read comments.
                    infcomm = Save_doc.CreateNode(XmlNodeType.Comment, "Encrypted file: " + sLastSelectedFile_ToEncrypt, "");
                    infcomm.InnerText = "Encrypted file: " + sLastSelectedFile_ToEncrypt;
                    Save_doc.DocumentElement.AppendChild(infcomm);

                    XmlNode encryptionInfo;
                    encryptionInfo = Save_doc.CreateNode(XmlNodeType.Element, "encryption_info", "");

                    XmlAttribute attrib_encfname;
                    attrib_encfname = Save_doc.CreateAttribute("file_name");
                    // Only the file name is stored, so "C:\\data\\a.txt.des" is saved as
                    // "a.txt.des".
                    attrib_encfname.Value = System.IO.Path.GetFileName(sLastSelectedFile_NameEncrypted);
                    encryptionInfo.Attributes.Append(attrib_encfname);



                    XmlAttribute attrib_kname;
                    // Any value other than the three cases, including null, writes no key
                    // attribute, and the file is saved with only the file name and size
                    // information.
                    switch (skeytype_encfile)
                    {
                        case "DES":
                            attrib_kname = Save_doc.CreateAttribute("key_des");
                            // The key box text is stored untrimmed, exactly as displayed.
                            attrib_kname.Value = this.tbkdes.Text;
                            encryptionInfo.Attributes.Append(attrib_kname);
                            break;
                        case "3DES":
                            attrib_kname = Save_doc.CreateAttribute("key_3des");
                            attrib_kname.Value = this.tbktdes.Text;
                            encryptionInfo.Attributes.Append(attrib_kname);
                            break;
                        // The combined case writes both attributes, key_des first.
                        case "DES3DES":
                            attrib_kname = Save_doc.CreateAttribute("key_des");
                            attrib_kname.Value = this.tbkdes.Text;
                            encryptionInfo.Attributes.Append(attrib_kname);

                            attrib_kname = Save_doc.CreateAttribute("key_3des");
                            attrib_kname.Value = this.tbktdes.Text;
                            encryptionInfo.Attributes.Append(attrib_kname);
                            break;
                    } //switch (skeytype_encfile)

                    //Additional information
                    try
                    {
                        // If the encrypted file cannot be read, fi.Length throws before the size
                        // attribute is appended. The empty catch then skips both extra attributes,
                        // and the save goes on without them.
                        FileInfo fi = new FileInfo(sLastSelectedFile_NameEncrypted);

                        attrib_kname = Save_doc.CreateAttribute("filesize_bytes");
                        attrib_kname.Value = fi.Length.ToString();
                        encryptionInfo.Attributes.Append(attrib_kname);

                        attrib_kname = Save_doc.CreateAttribute("file_lastmodified");
                        // LastWriteTime.ToString() follows the current culture, so the stored text
                        // depends on regional settings. Nothing in this file parses it back.
                        attrib_kname.Value = fi.LastWriteTime.ToString();
                        encryptionInfo.Attributes.Append(attrib_kname);
                    }
                    catch (Exception) { }



                    //Save X to document END
                    Save_doc.SelectSingleNode("//encrypted_file").AppendChild(encryptionInfo);
                    // This overwrites the file that held only the empty root.
                    Save_doc.Save(sfd.FileName);

                    MessageBox.Show("Information about the encrypted file and its associated encryption key(s) have been saved to the specified file:\r\n\r\n" + sfd.FileName, "Encrypted file", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } //try
                catch (Exception err)
                {
                    // Failures anywhere in the build or save end here. This can leave behind the
                    // file with the bare root written at the start.
                    MessageBox.Show("Information about the encrypted file and its associated encryption key(s) could not be been saved to the specified file:\r\n\r\n" + sfd.FileName + "\r\n\r\nError:\r\n" + err.ToString(), "Encrypted text", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } //if (sfd.ShowDialog() != DialogResult.Cancel)

        }




        //AES
        /// <summary>
        /// Returns true if the AES password is loaded, false if not
        /// </summary>
        private Boolean File_CryptographicInfo_Load_AES(TextBox tbTextOfPassword)
        {
            // The result stays false unless the whole load completes.
            Boolean baesok;
            baesok = false;

            // The warning about clearing the password appears only when the passed box is not
            // empty. Cancel is the default button.
            if (MessageBox.Show("An attempt will be made to retrieve AES data from a previously saved file." + (tbTextOfPassword.Text != "" ? "\r\n\r\nThe AES password that is now being displayed will be cleared from view.\r\n\r\nIf you want to abandon this operation click on the Cancel button.\r\nIf you want to continue, click OK." : "\r\n\r\nIf you want to abandon this operation now click on the Cancel button.\r\nIf you want to continue, click OK."), "Load AES data from file", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                // Returns before any dialog opens or any field changes.
                return false;
            }

            //Open file
            try
            {
                //Fill in OpenFileDialog box
                ofdloadkey.Title = "Select the file that contains the AES data";
                ofdloadkey.FileName = null;
                ofdloadkey.Filter = "XML files (*.xml)|*.xml";
                ofdloadkey.Title = "Load AES data for decrypting a file";
                // If the file dialog is cancelled, no message is shown and false is returned.
                if (ofdloadkey.ShowDialog() != DialogResult.Cancel)
                {
                    XmlDocument XMLDoc = new XmlDocument();
                    XMLDoc.Load(ofdloadkey.FileName);
                    //Load the information therein
                    tbTextOfPassword.Text = XMLDoc.SelectSingleNode("//encryption_info").Attributes["password_forfile"].Value;

                    // The label updates come after the password has already been replaced. A
                    // failure further on leaves both changes in place.
                    labfilenameencrypted.Text = System.IO.Path.GetFileName(XMLDoc.SelectSingleNode("//encryption_info").Attributes["file_name"].Value);
                    labinfoencfile.Text = "The name of the encrypted file, as recorded along with the AES cryptographic information that you have loaded above:";

                    //convert a string of comma-separated integer numbers to a byte array
                    string[] sarr = XMLDoc.SelectSingleNode("//encryption_info").Attributes["aesk_forfile"].Value.Split(',');
                    // One byte per comma-separated item, so "12,0,255" gives a three-byte array
                    // {12, 0, 255}.
                    byte[] baKey = new byte[sarr.Length];
                    for (int n = 0; n < sarr.Length; ++n)
                    {
                        // byte.Parse throws on an empty item, a non-number or a value above 255,
                        // which sends control to the catch. An empty attribute, for example,
                        // splits into one empty string.
                        baKey[n] = byte.Parse(sarr[n]);
                    }
                    // The key is assigned only after every item parses, so a bad list leaves the
                    // previous caes key unchanged.
                    caes.aes256Key_ForFile = baKey;



                    // Set before the success message is shown, so the result is true once the key
                    // is in place.
                    baesok = true;
                    MessageBox.Show("The AES data have been loaded from the specified file:\r\n\r\n" + ofdloadkey.FileName, "AES data loaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } //if (ofdloadkey.ShowDialog() != DialogResult.Cancel)
            }
            catch (Exception)
            {
                baesok = false;
                // The message names the chosen path but not the cause, because the exception is
                // not used.
                MessageBox.Show("AES data could not be loaded from the specified file:\r\n\r\n" + ofdloadkey.FileName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } //try

            // False on user cancel or any exception, true only after the key bytes are stored.
            return baesok;
        }



        /// <summary>
        /// Function for the cryptographic module to save the information. Typically to an XML file.
        /// </summary>
        private void File_CryptographicInfo_Save_AES(TextBox tbTextOfPassword, byte[] bEncodedBytesOfAESPassword, String sStringFromEncodedBytesOfAESPassword)
        {
            // Unlike the DES/3DES saver, this try also wraps the dialog setup.
            try
            {
                //Open file
                sfdk.FileName = null;
                // The same save dialog, sfdk, is reused, so its filter and title are reset on
                // every call.
                sfdk.Filter = "XML files (*.xml)|*.xml";
                sfdk.Title = "Save AES data to a file";
                // Cancel skips everything, with no message.
                if (sfdk.ShowDialog() != DialogResult.Cancel)
                {
                    // Creates the empty encrypted_file root and closes the writer so the file can
                    // be reloaded below.
                    XmlWriter wr = XmlWriter.Create(sfdk.FileName);
                    wr.WriteStartElement("encrypted_file");
                    wr.Close();

                    XmlDocument Save_doc = new XmlDocument();
                    Save_doc.Load(sfdk.FileName);

                    XmlNode infcomm;
                    infcomm = Save_doc.CreateNode(XmlNodeType.Comment, "Information generated by TALRERIO Cryptor, by TALRERIO Sydetec(R) - http://vendor.example", "");
                    infcomm.InnerText = "Information generated by TALRERIO Cryptor, by TALRERIO Sydetec(R) - http://vendor.example - on " + DateTime.Now.ToString("yyyy-MMM-dd HH:mm:ss.fff");
                    Save_doc.DocumentElement.AppendChild(infcomm);
                    // Here the comment records sfilename_toenc_aes, not the field used by the
                    // DES/3DES saver.
                    infcomm = Save_doc.CreateNode(XmlNodeType.Comment, "Encrypted file: " + sfilename_toenc_aes, "");
                    infcomm.InnerText = "Encrypted file: " + sfilename_toenc_aes;
                    Save_doc.DocumentElement.AppendChild(infcomm);

                    XmlNode encryptionInfo;
                    encryptionInfo = Save_doc.CreateNode(XmlNodeType.Element, "encryption_info", "");

                    XmlAttribute attrib_encfname;
                    attrib_encfname = Save_doc.CreateAttribute("file_name");
                    // The name comes from sLastSelectedFile_NameEncrypted, the same field the
                    // DES/3DES saver reads.
                    attrib_encfname.Value = System.IO.Path.GetFileName(sLastSelectedFile_NameEncrypted);
                    encryptionInfo.Attributes.Append(attrib_encfname);

                    //Additional informatio
                    try
                    {
                        // As in the DES/3DES saver, an unreadable file only drops the size and
                        // date attributes.
                        FileInfo fi = new FileInfo(sLastSelectedFile_NameEncrypted);

                        attrib_encfname = Save_doc.CreateAttribute("filesize_bytes");
                        attrib_encfname.Value = fi.Length.ToString();
                        encryptionInfo.Attributes.Append(attrib_encfname);

                        attrib_encfname = Save_doc.CreateAttribute("file_lastmodified");
                        attrib_encfname.Value = fi.LastWriteTime.ToString();
                        encryptionInfo.Attributes.Append(attrib_encfname);
                    }
                    catch (Exception) { }


                    XmlAttribute attrib_aesk;
                    // This is the attribute File_CryptographicInfo_Load_AES reads back into the
                    // password box.
                    attrib_aesk = Save_doc.CreateAttribute("password_forfile");
                    attrib_aesk.Value = tbTextOfPassword.Text;
                    encryptionInfo.Attributes.Append(attrib_aesk);

                    // File_CryptographicInfo_Load_AES parses this attribute back into the key. Its
                    // presence also makes File_CryptographicInfo_Load_DES3DES refuse the file.
                    attrib_aesk = Save_doc.CreateAttribute("aesk_forfile");
                    StringBuilder sb = new StringBuilder();
                    // Each byte is written in decimal followed by a comma, and Trim(',') then
                    // drops the final comma. For example, {12, 0, 255} becomes "12,0,255," and
                    // then "12,0,255". A null key array throws here, and the outer catch reports
                    // the failure.
                    for (int n = 0; n < caes.aes256Key_ForFile.Length; ++n)
                    {
                        sb.Append(caes.aes256Key_ForFile[n].ToString() + ",");
                    }
                    attrib_aesk.Value = sb.ToString().Trim(',');
                    encryptionInfo.Attributes.Append(attrib_aesk);



                    //Save X to document END
                    Save_doc.SelectSingleNode("//encrypted_file").AppendChild(encryptionInfo);
                    // The document with comments and encryption_info replaces the bare-root file.
                    Save_doc.Save(sfdk.FileName);
                    // Shown only after Save returns without throwing.
                    MessageBox.Show("The AES data have been saved to the specified file:\r\n\r\n" + sfdk.FileName, "AES data saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } //if (sfdk.ShowDialog() != DialogResult.Cancel)
            }
            catch (Exception err)
            {
                //Error messagebox
                MessageBox.Show("The AES data could not be saved to the specified file:\r\n\r\n" + sfdk.FileName + "\r\n\r\nError:\r\n" + err.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        //Saves into XML file all three kinds of key: AES, DES, 3DES
        private void File_CryptographicInfo_Save_AES3DESDES(String sFilenameOriginal, String sFilenameEncrypted, TextBox tbTextOfPassword)
        {
            //The information which is saved:
            //a) the name of the encrypted file
            //b) des key used
            //c) 3des key used
            //Fill in SaveFileDialog box
            sfd.Filter = "XML files (*.xml)|*.xml";
            // Clearing FileName makes the dialog start with no suggested name.
            sfd.FileName = null;
            sfd.Title = "Specify the file to save the cryptographic information into";
            // Cancel ends the method with nothing written.
            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    // Creates the empty encrypted_file root and closes the writer so the file can
                    // be reloaded.
                    XmlWriter wr = XmlWriter.Create(sfd.FileName);
                    wr.WriteStartElement("encrypted_file");
                    wr.Close();

                    XmlDocument Save_doc = new XmlDocument();
                    Save_doc.Load(sfd.FileName);

                    XmlNode infcomm;
                    infcomm = Save_doc.CreateNode(XmlNodeType.Comment, "Information generated by TALRERIO Cryptor, by TALRERIO Sydetec(R) - http://vendor.example", "");
                    infcomm.InnerText = "Information generated by TALRERIO Cryptor, by TALRERIO Sydetec(R) - http://vendor.example - on " + DateTime.Now.ToString("yyyy-MMM-dd HH:mm:ss.fff");
                    Save_doc.DocumentElement.AppendChild(infcomm);
                    // The comment records the caller's original file name, sFilenameOriginal.
                    infcomm = Save_doc.CreateNode(XmlNodeType.Comment, "Encrypted file: " + sFilenameOriginal, "");
                    infcomm.InnerText = "Encrypted file: " + sFilenameOriginal;
                    Save_doc.DocumentElement.AppendChild(infcomm);

                    XmlNode encryptionInfo;
                    encryptionInfo = Save_doc.CreateNode(XmlNodeType.Element, "encryption_info", "");

                    XmlAttribute attrib_encfname;
                    attrib_encfname = Save_doc.CreateAttribute("file_name");
                    // file_name is the name part of the caller's encrypted file path, which
                    // File_CryptographicInfo_Load_AES3DESDES shows in its label.
                    attrib_encfname.Value = System.IO.Path.GetFileName(sFilenameEncrypted);
                    encryptionInfo.Attributes.Append(attrib_encfname);

                    XmlAttribute attrib_kname;
                    // key_des and key_3des are always written, even when the boxes are empty,
                    // because File_CryptographicInfo_Load_AES3DESDES requires all three key
                    // attributes.
                    attrib_kname = Save_doc.CreateAttribute("key_des");
                    attrib_kname.Value = this.tbkdes.Text;
                    encryptionInfo.Attributes.Append(attrib_kname);

                    attrib_kname = Save_doc.CreateAttribute("key_3des");
                    attrib_kname.Value = this.tbktdes.Text;
                    encryptionInfo.Attributes.Append(attrib_kname);

                    // The AES password is saved as key_aes rather than password_forfile, which is
                    // the name File_CryptographicInfo_Load_AES3DESDES reads.
                    attrib_kname = Save_doc.CreateAttribute("key_aes");
                    attrib_kname.Value = tbTextOfPassword.Text;
                    encryptionInfo.Attributes.Append(attrib_kname);

                    // This attribute uses the same comma-separated decimal byte format as
                    // aesk_forfile. The combined loader parses it from key_aes_asbytes.
                    attrib_kname = Save_doc.CreateAttribute("key_aes_asbytes");
                    StringBuilder sb = new StringBuilder();
                    for (int n = 0; n < caes.aes256Key_ForFile.Length; ++n)
                    {
                        sb.Append(caes.aes256Key_ForFile[n].ToString() + ",");
                    }
                    attrib_kname.Value = sb.ToString().Trim(',');
                    encryptionInfo.Attributes.Append(attrib_kname);

                    //Additional informatio
                    try
                    {
                        // If the encrypted file cannot be read, size and date are skipped and the
                        // save continues.
                        FileInfo fi = new FileInfo(sFilenameEncrypted);

                        attrib_kname = Save_doc.CreateAttribute("filesize_bytes");
                        attrib_kname.Value = fi.Length.ToString();
                        encryptionInfo.Attributes.Append(attrib_kname);

                        attrib_kname = Save_doc.CreateAttribute("file_lastmodified");
                        attrib_kname.Value = fi.LastWriteTime.ToString();
                        encryptionInfo.Attributes.Append(attrib_kname);
                    }
                    catch (Exception) { }


                    //Save X to document END
                    Save_doc.SelectSingleNode("//encrypted_file").AppendChild(encryptionInfo);
                    // The finished document replaces the bare-root file.
                    Save_doc.Save(sfd.FileName);

                    MessageBox.Show("Information about the encrypted file and its associated encryption key(s) have been saved to the specified file:\r\n\r\n" + sfd.FileName, "Encrypted file", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } //try
                catch (Exception err)
                {
                    // The shown path may be a file that holds only the empty root, if the failure
                    // came after it was created.
                    MessageBox.Show("Information about the encrypted file and its associated encryption key(s) could not be been saved to the specified file:\r\n\r\n" + sfd.FileName + "\r\n\r\nError:\r\n" + err.ToString(), "Encrypted text", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } //if (sfd.ShowDialog() != DialogResult.Cancel)
        }




        //If available, loads the DES, AES and 3DES data from the same XML file
        private void File_CryptographicInfo_Load_AES3DESDES()
        {
            //Fill in OpenFileDialog box
            ofd.Filter = "XML files (*.xml)|*.xml";
            // Clearing FileName makes the dialog start with no preselected file.
            ofd.FileName = null;
            ofd.Title = "Specify the file to load the cryptographic information from";
            // Cancel loads nothing.
            if (ofd.ShowDialog() != DialogResult.Cancel)
            {
                //Blank the labels
                this.labfilenameencrypted.Text = this.labinfoencfile.Text = "";

                // Parse errors, missing attributes and byte-parse failures all end in the catch at
                // the end.
                try
                {
                    XmlDocument XMLDoc = new XmlDocument();
                    XMLDoc.Load(ofd.FileName);

                    // An encrypted_file element anywhere in the document is accepted; no root-name
                    // check is made here.
                    if (XMLDoc.SelectSingleNode("//encrypted_file") != null)
                    {
                        // All three key attributes must exist. If any is missing, no branch runs
                        // and no message appears, only the blanked labels.
                        if (XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_des"] != null
                                & XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_3des"] != null
                                & XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_aes"] != null)
                        {
                            // Both DES key boxes are overwritten from the file.
                            this.tbkdes.Text = XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_des"].Value;
                            this.tbktdes.Text = XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_3des"].Value;
                            // The AES password goes to tbakfiled, which is encrypted again further
                            // down to build the string passed to DecryptFile.
                            this.tbakfiled.Text = XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_aes"].Value;

                            //Display the names of the file from the loaded XML
                            labfilenameencrypted.Text = System.IO.Path.GetFileName(XMLDoc.SelectSingleNode("//encryption_info").Attributes["file_name"].Value);
                            // The label shows only the file name part of the stored file_name.
                            labinfoencfile.Text = "The name of the encrypted file, as recorded along with cryptographic information:";



                            // If OK is clicked, decryption runs in this order: File_Decrypt_3DES,
                            // then File_Decrypt_DES, then AES. AES reads the file named by
                            // sFilenameDecryptedAllMethods_ByDES and writes
                            // sFilenameDecryptedAllMethods_Final. Cancel is the default.
                            if (MessageBox.Show("An attempt can now be made to decrypt by all available methods the selected file; for this, click on the \"OK\" button.\r\n\r\nThe DES and 3DES keys from within the file that you have selected have been displayed on the \"Keys\" page, so you now have these keys that you can further use as needed.\r\n\r\nIf you want to abandon this operation now click on the Cancel button.\r\nIf you want to continue, click OK.", "Encrypted file", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                            {
                                // Returning here leaves all three keys displayed for manual use.
                                return;
                            }

                            //THE ACTUAL DECRYPTION METHODS
                            //Decrypt as if D + 3D password
                            File_Decrypt_3DES(false, true);
                            //by D
                            File_Decrypt_DES(false, true, false);


                            //convert a string of comma-separated integer numbers to a byte array
                            string[] sarr = XMLDoc.SelectSingleNode("//encryption_info").Attributes["key_aes_asbytes"].Value.Split(',');
                            // The DES and 3DES steps have already run by this point. A malformed
                            // byte list then fails in the outer catch, whose message names DES /
                            // 3DES.
                            byte[] baKey = new byte[sarr.Length];
                            for (int n = 0; n < sarr.Length; ++n)
                            {
                                // Each item must be a decimal value from 0 to 255, so "12,0,255"
                                // gives {12, 0, 255}.
                                baKey[n] = byte.Parse(sarr[n]);
                            }
                            //rebuild the AES 256 key from the above information obtained from the XML file
                            caes.aes256Key_ForFile = baKey;



                            //Rebuild the AES algorithm
                            RijndaelManaged alg = new RijndaelManaged();
                            // KeySize 256 with BlockSize 128 is the AES configuration of Rijndael.
                            // Key and IV are generated randomly by the new instance.
                            alg.KeySize = 256;
                            alg.BlockSize = 128;

                            string sDecryptString_forAESfiles_old;
                            // Encrypts the password text with alg.Key and alg.IV, then joins each
                            // element's decimal text with no separator. For example, {7, 42, 200}
                            // becomes "742200". The result is the last argument to DecryptFile.
                            sDecryptString_forAESfiles_old = caes.EncryptStringToBytes(this.tbakfiled.Text, alg.Key, alg.IV).Aggregate(string.Empty, (current, b) => current + b);
                            // caes.alg is replaced by this instance, which is also passed to
                            // DecryptFile.
                            caes.alg = alg;

                            // Starting as null lets the finally block tell whether the stream was
                            // ever opened.
                            FileStream frfile = null;
                            try
                            {
                                //this one is encrypted
                                frfile = new FileStream(this.sFilenameDecryptedAllMethods_ByDES, FileMode.Open, FileAccess.Read);
                                // The buffer is sized to the whole file, read in one call, and
                                // stored in caes.bytes_encrypted_aes before DecryptFile runs.
                                byte[] bArrTextAES = new Byte[frfile.Length];
                                frfile.Read(bArrTextAES, 0, (int)frfile.Length);

                                caes.bytes_encrypted_aes = bArrTextAES;
                                // Reads the DES output file and writes the final decrypted file.
                                caes.DecryptFile(caes.alg, this.sFilenameDecryptedAllMethods_ByDES, this.sFilenameDecryptedAllMethods_Final, sDecryptString_forAESfiles_old);

                                // No is the default, so Enter does not open the file.
                                if (MessageBox.Show("Do you want to open now the decrypted file?\r\n\r\n" + this.sFilenameDecryptedAllMethods_Final, "Decrypted file", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // Process.Start with a document path opens it in the
                                        // application associated with its type. Any failure to
                                        // open is ignored.
                                        System.Diagnostics.Process.Start(this.sFilenameDecryptedAllMethods_Final);
                                    }
                                    catch { }
                                }
                            }//try
                            catch (Exception errd)
                            {
                                // Shows only the exception text, with no title.
                                MessageBox.Show(errd.ToString());
                            }//catch (Exception err)
                            finally
                            {
                                // Closes the stream before the deletes below, so the DES output
                                // file is no longer held open.
                                if (frfile != null)
                                {
                                    frfile.Close();
                                    frfile.Dispose();
                                }

                                //We do not need these
                                try
                                {
                                    // The intermediate files are deleted in finally, whether or
                                    // not the AES step succeeded. File.Delete does not throw for a
                                    // missing file, and other errors are swallowed.
                                    File.Delete(this.sFilenameDecryptedAllMethods_By3DES);
                                    File.Delete(this.sFilenameDecryptedAllMethods_ByDES);
                                }
                                catch { }
                            }


                        }
                    }
                    else
                    {
                        // No encrypted_file element anywhere in the document.
                        MessageBox.Show("The selected file does not contain suitable cryptographic information.", "Unsuitable data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                catch (System.Exception err)
                {
                    // Shows the full exception text for every failure in this method, including
                    // AES ones.
                    MessageBox.Show("DES / 3DES information could not be loaded from the specified file:\r\n\r\n" + ofd.FileName + "\r\n\r\nError:\r\n" + err.ToString(), "Encrypted file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }










        //Text - Cripteaza - DES
        /// <param name="sEmail">This is referenced in order to sign the encrypted information</param>
        private void Text_Encrypt_DES(RichTextBox rtbTextOriginal, RichTextBox rtbTextEncrypted, String sEmail)
        {
            //The text will then be displayed in the encrypted text box.

            rtbTextEncrypted.Clear();
            // Set before the key check, so skeytype_enctext reads "DES" even when the method
            // returns without encrypting.
            skeytype_enctext = "DES";

            // Trimming makes a key made only of whitespace count as missing.
            string skdes = this.tbkdes.Text.Trim();

            if (skdes == "")
            {
                MessageBox.Show("The text could not be encrypted by DES.\r\n\r\nThere is no DES key available.\r\n\r\nFirst, go to the \"Keys\" page and generate one DES key, then return to this page to use it for encrypting the text.", "DES", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Leaves the encrypted box empty, since it was cleared above.
                return;
            }

            // The trimmed key is used, so spaces around the key in the box do not change the
            // result.
            string encr_des = cdes.DES_EncryptedText(rtbTextOriginal.Text, skdes);

            rtbTextEncrypted.Text = encr_des;
            // The label changes only after the encrypted text has been placed in the box.
            this.labinfoenctext.Text = "The encrypted text by DES:";

            // Cancel is the default. The encrypted text stays in the box, but its key information
            // is not saved.
            if (MessageBox.Show("The text has been encrypted by DES.\r\n\r\nIt is best to save now its cryptographic information, so you or someone else would be able to decrypt it.\r\n\r\nYou will now be prompted to specify the name of the file that will hold this information.\r\n\r\nIf you want to abandon this operation now click on the Cancel button, but IN THIS CASE NOBODY WILL BE ABLE TO DECRYPT THE TEXT.\r\n\r\nSo think twice before declining to save the info.\r\n\r\nIf you want to continue, click OK.", "DES", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                return;
            }


            // The encrypted text box and sEmail are passed on, and the save routine writes the key
            // information for the text.
            this.Text_CryptographicInfo_Save_DES3DES(rtbTextEncrypted, sEmail);

        } //private void Text_Encrypt_DES()



        //Text - Cripteaza - Triple DES
        //Same as in File_Encrypt_3DES()
        private void Text_Encrypt_3DES(RichTextBox rtbTextOriginal, RichTextBox rtbTextEncrypted, String sEmail)
        {
            //The text will then be displayed in the encrypted text box.

            rtbTextEncrypted.Clear();
            // Set before the key check, so it reads "3DES" even when no encryption happens.
            skeytype_enctext = "3DES";

            // A key made only of whitespace counts as missing after trimming.
            string sktdes = this.tbktdes.Text.Trim();

            if (sktdes == "")
            {
                MessageBox.Show("The text could not be encrypted by 3DES.\r\n\r\nThere is no 3DES key available.\r\n\r\nFirst, go to the \"Keys\" page and generate one 3DES key, then return to this page to use it for encrypting the text.", "3DES", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Leaves the encrypted box empty, as it was cleared above.
                return;
            }

            // Encrypts with the trimmed 3DES key.
            string encr_3des = cdes.TripleDES_EncryptedText(rtbTextOriginal.Text, sktdes);

            rtbTextEncrypted.Text = encr_3des;
            // The label changes only after the encrypted text has been placed in the box.
            this.labinfoenctext.Text = "The encrypted text by 3DES:";

            // Cancel is the default. Declining keeps the encrypted text but saves no key
            // information.
            if (MessageBox.Show("The text has been encrypted by 3DES.\r\n\r\nIt is best to save now its cryptographic information, so you or someone else would be able to decrypt it.\r\n\r\nYou will now be prompted to specify the name of the file that will hold this information.\r\n\r\nIf you want to abandon this operation now click on the Cancel button, but IN THIS CASE NOBODY WILL BE ABLE TO DECRYPT THE TEXT.\r\n\r\nSo think twice before declining to save the info.\r\n\r\nIf you want to continue, click OK.", "3DES", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                return;
            }


            // Saves the key information for the encrypted text, together with sEmail.
            this.Text_CryptographicInfo_Save_DES3DES(rtbTextEncrypted, sEmail);

        } //private void Text_Encrypt_3DES()
    }
}
