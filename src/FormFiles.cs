/*
 * Runs the form's file encryption, decryption and signing commands. Each method leads the user
 * through open and save dialogs and confirmation boxes, then passes the chosen paths and key text
 * to the cdes, caes and cgen helpers. Key text from the form's boxes is passed as a string to DES
 * and as UTF-8 bytes to 3DES. Chained methods write intermediate files, feed each stage the
 * previous stage's output and then delete the intermediates. The ofd/sfd and ofda/sfda dialogs are
 * shared fields, so their selections stay readable after a method returns. For all-methods
 * decryption, File_Decrypt_3DES must run with bAllMethods true before File_Decrypt_DES, because
 * the DES step reads the paths the 3DES step stores.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Security.Cryptography;

namespace cryptor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Encrypts one chosen file with 3DES, then offers to save the key information. Cancelling
        /// the open dialog, the confirmation box or the save dialog ends the method with no file
        /// written. Cancelling the last box keeps the encrypted file but skips saving the
        /// information.
        /// </summary>
        private void File_Encrypt_3DES()
        {
            // Set before any dialog opens, so the tag changes even when the user cancels at the
            // first dialog.
            skeytype_encfile = "3DES";
            // Clearing both names keeps an earlier selection from being offered again.
            this.ofd.FileName = null;
            this.sfd.FileName = null;

            this.ofd.Title = "Select the file to ENCRYPT with 3DES";
            this.ofd.Filter = "All files (*.*)|*.*";
            if (ofd.ShowDialog() != DialogResult.Cancel)
            {
                // Button2 makes Cancel the default, so pressing Enter abandons the operation.
                if (MessageBox.Show("You will now be prompted to specify the name of the ENCRYPTED file.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button.\r\n" + "If you want to continue, click OK.",
                    "File encryption by 3DES"
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }

                // Recorded only after the user confirms, so a cancelled confirmation keeps the
                // earlier value.
                this.sLastSelectedFile_ToEncrypt = this.ofd.FileName;

                // The default extension is the text after the last dot, without the dot: for
                // C:\data\report.txt it becomes txt. The check looks for a dot anywhere in the
                // full path past its first character.
                if (ofd.FileName.IndexOf(".") > 0) { this.sfd.DefaultExt = ofd.FileName.Substring(ofd.FileName.LastIndexOf(".") + 1); }
                this.sfd.Title = "Specify a name for the encrypted file";
                if (sfd.ShowDialog() != DialogResult.Cancel)
                {
                    // A blank or whitespace-only key box is filled by the key generator before its
                    // text is read on the next line.
                    if (tbktdes.Text.Trim() == "")
                    {
                        cdes.CreateKey_TripleDES_PlaceInTextBox(tbktdes);
                    }
                    string stdeskey = tbktdes.Text;
                    // The same UTF-8 bytes of the key text are passed as both byte-array
                    // arguments. The last argument is null here, while the chained methods pass a
                    // step message.
                    cdes.TripleDES_EncryptFile(ofd.FileName, sfd.FileName, Encoding.UTF8.GetBytes(stdeskey), Encoding.UTF8.GetBytes(stdeskey), null);

                    // Stored before the information prompt, so it names the new file even if the
                    // user declines to save the information.
                    this.sLastSelectedFile_NameEncrypted = sfd.FileName;

                    if (MessageBox.Show("Now you can save the cryptographic information used to encrypt the file; for this, click OK.\r\n\r\n"
                        +
                        "You or someone else WILL NEED this information when attempting to DECRYPT this file.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button, but IN THIS CASE NOBODY WILL BE ABLE TO DECRYPT THE FILE.\r\n\r\n" + "So think twice before declining to save the info.\r\n\r\n" + "If you want to continue, click OK.",
                    "3DES encryption"
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        return;
                    }
                    // Reached only when the user clicks OK.
                    File_CryptographicInfo_Save_DES3DES();
                }
            }
        }

        /// <summary>
        /// Encrypts a file twice. 3DES first writes a temporary file beside the source, and DES
        /// then encrypts that file into the chosen output. The temporary file is then deleted.
        /// Unlike File_Encrypt_3DES, this method does not generate missing keys and uses whatever
        /// text the DES and 3DES boxes hold.
        /// </summary>
        private void File_Encrypt_DES3DES()
        {
            skeytype_encfile = "DES3DES";
            this.ofd.FileName = null;
            this.sfd.FileName = null;

            this.ofd.Title = "Select the file to ENCRYPT with DES and 3DES";
            this.ofd.Filter = "All files (*.*)|*.*";
            if (ofd.ShowDialog() != DialogResult.Cancel)
            {
                if (MessageBox.Show("The selected file will be encrypted by DES and 3DES.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button.\r\n" + "If you want to continue, click OK.",
                    "File encryption by DES and 3DES"
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }

                this.sLastSelectedFile_ToEncrypt = this.ofd.FileName;

                // Path.GetExtension keeps the leading dot, so report.txt gives .txt here, while
                // most other methods strip the dot.
                if (ofd.FileName.IndexOf(".") > 0) { this.sfd.DefaultExt = Path.GetExtension(ofd.FileName); }

                // Cleared again so the save dialog opens with no name preset.
                this.sfd.FileName = null;
                this.sfd.Title = "Specify the name of the ENCRYPTED file with DES and 3DES";
                this.sfd.Filter = "All files (*.*)|*.*";
                if (sfd.ShowDialog() != DialogResult.Cancel)
                {
                    string stdeskey = tbktdes.Text;
                    string stfilepartname = Path.GetFileName(this.ofd.FileName);
                    // Names the temporary 3DES output by prefixing the file name inside the full
                    // path: C:\data\report.txt becomes C:\data\enc_3des_report.txt.
                    string stfilenamereplaced = ofd.FileName.Replace(stfilepartname, "enc_3des_" + stfilepartname);

                    // Encrypt using Triple DES:
                    cdes.TripleDES_EncryptFile(ofd.FileName, stfilenamereplaced, Encoding.UTF8.GetBytes(stdeskey), Encoding.UTF8.GetBytes(stdeskey), new string[] { "\r\n\r\n\r\nStep 1 of 2: done.\r\n\r\n" + "To continue, click OK." });

                    // Encrypt using DES:
                    string stdeskeydes = tbkdes.Text;
                    // DES reads the 3DES output, so this call must follow the 3DES step.
                    // Decryption therefore undoes DES first and 3DES second, as
                    // File_Decrypt_DES3DES does.
                    cdes.DES_EncryptFile(stfilenamereplaced, sfd.FileName, stdeskeydes, new string[] { "\r\n\r\n\r\nStep 2 of 2: done.\r\n" + "FILE ENCRYPTION - by DES and 3DES - FINISHED SUCCESSFULLY." });

                    // Stored before the temporary file is deleted and before the information
                    // prompt. A failure to delete is ignored and leaves the temporary file on
                    // disk.
                    this.sLastSelectedFile_NameEncrypted = sfd.FileName;

                    // Delete for good all temporary files:
                    try { File.Delete(stfilenamereplaced); } catch { }
                    
                    if (MessageBox.Show("Now you can save the cryptographic information used to encrypt the file; for this, click OK.\r\n\r\n" 
                        +
                        "You or someone else WILL NEED this information when attempting to DECRYPT this file.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button, but IN THIS CASE NOBODY WILL BE ABLE TO DECRYPT THE FILE.\r\n\r\n" + "So think twice before declining to save the info.\r\n\r\n" + "If you want to continue, click OK.",
                    "DES + 3DES encryption"
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        return;
                    }
                    File_CryptographicInfo_Save_DES3DES();
                }
            }
        }

        /// <summary>
        /// Encrypts a file with AES, using a password built from the passphrase in tbakfilee, then
        /// offers to save the material needed to rebuild that password. The password depends on a
        /// random key and IV created on every call, so the same passphrase gives a different
        /// password each time.
        /// </summary>
        private void File_Encrypt_AES()
        {
            // Reset first so that a cancelled run leaves no earlier source name. It is set again
            // once a file is chosen.
            this.sfilename_toenc_aes = "";
            this.ofda.FileName = null;
            this.sfda.FileName = null;

            this.ofda.Title = "Select the file to ENCRYPT with AES";
            this.ofda.Filter = "All files (*.*)|*.*";
            if (MessageBox.Show("Select the file to be ENCRYPTED by AES.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button.\r\n" + "If you want to continue, click OK.", "AES encryption"
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) { return; }

            if (ofda.ShowDialog() != DialogResult.Cancel)
            {
                this.sLastSelectedFile_ToEncrypt = this.ofda.FileName;

                // Encrypt using AES:
                sfilename_toenc_aes = ofda.FileName;

                // The AES helper's salt is replaced on every call by the text of a newly generated
                // 3DES key.
                caes.Salt = cdes.sNewKey_AsString_TripleDES();
        
                // Reading Key and IV from a new RijndaelManaged generates random values: a 32-byte
                // key and a 16-byte IV, given the 256-bit key size and 128-bit block size.
                RijndaelManaged alg = new RijndaelManaged();
                alg.KeySize = 256;
                alg.BlockSize = 128;
                
                // The passphrase text is itself encrypted with that random key and IV. Each
                // resulting byte is then appended as its decimal number with no separator, so
                // bytes 7, 200, 15 give the string 720015, and that string is the file password.
                byte[] bytes_encrypted_aes = caes.EncryptStringToBytes(this.tbakfilee.Text, alg.Key, alg.IV);

                // Transform the bytes array to a string:
                string s = bytes_encrypted_aes.Aggregate<byte, string>(string.Empty, (current, b) => current + b);
                
                if (ofda.FileName.IndexOf(".") > 0) { this.sfda.DefaultExt = ofda.FileName.Substring(ofda.FileName.LastIndexOf(".") + 1); }
                // Cancelling here returns after the password has been computed but before any file
                // is written, so nothing of it is kept.
                if (MessageBox.Show("Now specify the name of the file AFTER encryption by AES.\r\n\r\n" + "This file can be decrypted by using previously saved AES data ONLY, which means that you MUST save the cryptogaphic information when prompted.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button.\r\n" + "If you want to continue, click OK.",
                    "AES encryption"
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                return;
            }

                this.sfda.Title = "Specify a name for the encrypted file";
                if (sfda.ShowDialog() != DialogResult.Cancel)
                {
                    // s is the decimal string built above; the passphrase itself is not passed.
                    caes.EncryptFile(ofda.FileName, sfda.FileName, s);

                    this.sLastSelectedFile_NameEncrypted = sfda.FileName;
                    
                    if (MessageBox.Show("Now you can save the cryptographic information used to encrypt the file; for this, click OK.\r\n\r\n"
                        +
                        "You or someone else WILL NEED this information when attempting to DECRYPT this file.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button, but IN THIS CASE NOBODY WILL BE ABLE TO DECRYPT THE FILE.\r\n\r\n" + "So think twice before declining to save the info.\r\n\r\n" + "If you want to continue, click OK.",
                    "AES encryption"
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        return;
                    }
                    // The raw encrypted bytes and their decimal string exist only in locals, so
                    // declining the prompt above discards them. Here they go to the save routine
                    // along with the passphrase box.
                    File_CryptographicInfo_Save_AES(this.tbakfilee, bytes_encrypted_aes, s);
                }
            }
        }

        /// <summary>
        /// Encrypts a file three times, in the order AES, DES, 3DES, writing two intermediate files
        /// beside the chosen output and deleting them afterwards. Keys are checked before any
        /// dialog opens. Both boxes blank, only the DES box blank, and only the 3DES box blank each
        /// show their own message and end the method.
        /// </summary>
        private void File_Encrypt_AES3DESDES()
        {
            // The non-short-circuit & evaluates both checks. This combined message shows only when
            // both boxes are blank or whitespace.
            if (this.tbkdes.Text.Trim() == "" & this.tbktdes.Text.Trim() == "")
            {
                MessageBox.Show("The file could not be encrypted by DES and 3DES" + "\r\n" + "because there are no DES and 3DES keys available.\r\n" + "\r\n" + "First, go to the \"Keys\" page and generate one DES key and one 3DES key, then return to this page to use them for encrypting the file.",
                   "DES + 3DES",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                );
                return;
            }
            if (this.tbkdes.Text.Trim() != "")
            {
                string stdeskeyDES = this.tbkdes.Text.Trim();
                string stdeskeyTripleDES = this.tbktdes.Text.Trim();
                if (stdeskeyTripleDES.Trim() != "")
                {
                    this.ofd.Title = "Select the file to ENCRYPT with all available methods";
                    this.ofd.Filter = "All files (*.*)|*.*";
                    if (ofd.ShowDialog() != DialogResult.Cancel)
                    {
                        if (MessageBox.Show("You will now be prompted to specify the name of the ENCRYPTED file.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button.\r\n" + "If you want to continue, click OK.",
                            "File encryption by all available methods"
                            , MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                        {
                            return;
                        }

                        if (ofd.FileName.IndexOf(".") > 0) { this.sfd.DefaultExt = ofd.FileName.Substring(ofd.FileName.LastIndexOf(".") + 1); }
                        this.sfd.Title = "Specify a name for the encrypted file";
                        if (sfd.ShowDialog() != DialogResult.Cancel)
                        {
                            // Unlike the single-method routines, the source is recorded only after
                            // the save dialog is confirmed.
                            this.sLastSelectedFile_ToEncrypt = this.ofd.FileName;

                            // Encrypt using AES:
                            caes.Salt = cdes.sNewKey_AsString_TripleDES();

                            // Uses the same random key, IV and decimal-string password scheme as
                            // File_Encrypt_AES.
                            RijndaelManaged alg = new RijndaelManaged();
                            alg.KeySize = 256;
                            alg.BlockSize = 128;

                            byte[] bytes_encrypted_aes = caes.EncryptStringToBytes(this.tbakfilee.Text, alg.Key, alg.IV);

                            // Transform the bytes array to a string:
                            string s = bytes_encrypted_aes.Aggregate<byte, string>(string.Empty, (current, b) => current + b);

                            // Intermediate names append letters to the output path. For
                            // C:\x\secret.bin, AES writes C:\x\secret.binea, DES writes
                            // C:\x\secret.bined, and 3DES writes the final C:\x\secret.bin. Each
                            // step reads the previous step's file, so the order cannot change.
                            caes.EncryptFile(ofd.FileName, sfd.FileName + "ea", s);

                            // Encrypt using DES:
                            cdes.DES_EncryptFile(sfd.FileName + "ea", sfd.FileName + "ed", stdeskeyDES, null);

                            // Encrypt using 3DES:
                            cdes.TripleDES_EncryptFile(sfd.FileName + "ed", sfd.FileName, Encoding.UTF8.GetBytes(stdeskeyTripleDES), Encoding.UTF8.GetBytes(stdeskeyTripleDES), null);

                            // Delete the intermediary file:
                            try { File.Delete(sfd.FileName + "ed"); File.Delete(sfd.FileName + "ea"); }
                            catch (Exception) { }

                            // Both intermediates are deleted in one try block before this prompt,
                            // and any failure there is ignored.
                            if (MessageBox.Show("Now you can save the cryptographic information used to encrypt the file; for this, click OK.\r\n\r\n"
                        +
                        "You or someone else WILL NEED this information when attempting to DECRYPT this file.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button, but IN THIS CASE NOBODY WILL BE ABLE TO DECRYPT THE FILE.\r\n\r\n" + "So think twice before declining to save the info.\r\n\r\n" + "If you want to continue, click OK.",
                    "File encryption"
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                            {
                                return;
                            }
                            // Receives the source path, the output path and the passphrase box.
                            File_CryptographicInfo_Save_AES3DESDES(this.ofd.FileName, this.sfd.FileName, this.tbakfilee);

                            // The dialog names are cleared only on this path; cancelling the
                            // information prompt returns with them still set.
                            this.ofd.FileName = null; this.sfd.FileName = null;
                            return;
                        }
                    }
                }
                else
                {
                    // Reached when a DES key exists but the 3DES box is blank.
                    MessageBox.Show("The file could not be encrypted by 3DES" + "\r\n" + "because there is no 3DES key available.\r\n" + "\r\n" + "First, go to the \"Keys\" page and generate one 3DES key, then return to this page to use it for encrypting the file.",
                       "3DES",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                    );
                    return;
                }
            }
            else
            {
                // Reached when the DES box is blank but a 3DES key exists, since the both-blank
                // case returned earlier.
                MessageBox.Show("The file could not be encrypted by DES" + "\r\n" + "because there is no DES key available.\r\n" + "\r\n" + "First, go to the \"Keys\" page and generate one DES key, then return to this page to use it for encrypting the file.",
                    "DES",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                );
                return;
            }
        }

        /// <summary>
        /// Decrypts with the DES key from tbkdes. It runs either as a standalone command with its
        /// own dialogs or, when bAllMethods is true, as the stage that follows File_Decrypt_3DES
        /// with no dialogs.
        /// </summary>
        private void File_Decrypt_DES(bool bOpenDecryptedFile, bool bAllMethods, bool bAnnounceSuccess)
        {
            // Read before any dialog, so both branches use the box's current text.
            string stdeskey = this.tbkdes.Text;
            
            if (bAllMethods == false)
            {
                this.ofd.FileName = null;
                this.sfd.FileName = null;

                this.ofd.Title = "Select the file to DECRYPT with DES";
                this.ofd.Filter = "All files (*.*)|*.*";
                if (ofd.ShowDialog() != DialogResult.Cancel)
                {
                    if (MessageBox.Show("You will now be prompted to specify the name of the DECRYPTED file.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button.\r\n" + "If you want to continue, click OK.",
                        "File decryption by DES"
                        , MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        return;
                    }

                    if (ofd.FileName.IndexOf(".") > 0) { this.sfd.DefaultExt = ofd.FileName.Substring(ofd.FileName.LastIndexOf(".") + 1); }
                    this.sfd.Filter = "All files (*.*)|*.*";
                    this.sfd.Title = "Specify the name of the DECRYPTED file";
                    if (sfd.ShowDialog() != DialogResult.Cancel)
                    {
                        // Passes true here and false in the chained branch. bOpenDecryptedFile
                        // only controls the open-now question that follows.
                        cdes.DES_DecryptFile(ofd.FileName, sfd.FileName, stdeskey, true);
                        if (bOpenDecryptedFile)
                        {
                            if (MessageBox.Show("Do you want to open now the decrypted file?\r\n\r\n" + this.sfd.FileName,
                                "Decrypted file"
                                , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                // Opens the file with its associated program; a failure to start
                                // it is ignored.
                                try { System.Diagnostics.Process.Start(this.sfd.FileName); }
                                catch { }
                            }
                        }
                    }
                }
            }
            else
            {
                // This branch shows no dialog and relies on sfd and
                // sFilenameDecryptedAllMethods_By3DES as left by File_Decrypt_3DES with
                // bAllMethods true. For a chosen output C:\x\plain.bin, DES reads
                // C:\x\plain.bind3d and writes C:\x\plain.bindd.
                this.sFilenameDecryptedAllMethods_ByDES = this.sfd.FileName + "dd";
                cdes.DES_DecryptFile(this.sFilenameDecryptedAllMethods_By3DES, this.sFilenameDecryptedAllMethods_ByDES, stdeskey, false);
            }
        }

        /// <summary>
        /// Decrypts with the 3DES key from tbktdes, and both modes show the open and save dialogs.
        /// In all-methods mode it writes to an intermediate named after the chosen output and
        /// stores the paths File_Decrypt_DES reads, so it must run first.
        /// </summary>
        private void File_Decrypt_3DES(bool bOpenDecryptedFile, bool bAllMethods)
        {
            this.ofd.FileName = null;
            this.sfd.FileName = null;

            this.ofd.Title = "Select the file to DECRYPT with 3DES";
            this.ofd.Filter = "All files (*.*)|*.*";
            if (ofd.ShowDialog() != DialogResult.Cancel)
            {
                if (MessageBox.Show("You will now be prompted to specify the name of the DECRYPTED file.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button.\r\n" + "If you want to continue, click OK.",
                        "File decryption by 3DES"
                        , MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }


                if (ofd.FileName.IndexOf(".") > 0) { this.sfd.DefaultExt = ofd.FileName.Substring(ofd.FileName.LastIndexOf(".") + 1); }
                this.sfd.Filter = "All files (*.*)|*.*";
                this.sfd.Title = "Specify the name of the DECRYPTED file";
                if (sfd.ShowDialog() != DialogResult.Cancel)
                {
                    // Read after both dialogs, whereas File_Decrypt_DES reads its key before
                    // showing any dialog.
                    string stdeskey = this.tbktdes.Text;
                    if (bAllMethods == false)
                    {
                        // Passes the same UTF-8 key bytes as both arguments, matching how the file
                        // was encrypted.
                        cdes.TripleDES_DecryptFile(ofd.FileName, sfd.FileName, Encoding.UTF8.GetBytes(stdeskey), Encoding.UTF8.GetBytes(stdeskey), true);
                        if (bOpenDecryptedFile)
                        {
                            if (MessageBox.Show("Do you want to open now the decrypted file?\r\n\r\n" + this.sfd.FileName,
                                "Decrypted file"
                                , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                try { System.Diagnostics.Process.Start(this.sfd.FileName); }
                                catch { }
                            }
                        }
                    }
                    else
                    {
                        // The chosen name is kept as the final target, while 3DES writes to that
                        // name with d3d appended; this method does not write the final file.
                        this.sFilenameDecryptedAllMethods_Final = sfd.FileName;
                        this.sFilenameDecryptedAllMethods_By3DES = this.sfd.FileName + "d3d";
                        cdes.TripleDES_DecryptFile(ofd.FileName, sFilenameDecryptedAllMethods_By3DES, Encoding.UTF8.GetBytes(stdeskey), Encoding.UTF8.GetBytes(stdeskey), false);
                    }
                }
            }
        }

        /// <summary>
        /// Reverses File_Encrypt_DES3DES. DES decrypts into a temporary dec_des_ file beside the
        /// source, and 3DES decrypts that file into the chosen output. The temporary file is
        /// deleted before the open-now question, which is asked on every completed run.
        /// </summary>
        private void File_Decrypt_DES3DES()
        {
            this.ofd.FileName = null;
            this.sfd.FileName = null;

            this.ofd.Filter = "All files (*.*)|*.*";
            this.ofd.Title = "Select the file to DECRYPT with DES and 3DES";
            if (ofd.ShowDialog() != DialogResult.Cancel)
            {
                if (MessageBox.Show("You will now be prompted to specify the name of the DECRYPTED file.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button.\r\n" + "If you want to continue, click OK.",
                    "File decryption by DES and 3DES"
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }

                // Keeps the leading dot, as in File_Encrypt_DES3DES.
                if (ofd.FileName.IndexOf(".") > 0) { this.sfd.DefaultExt = Path.GetExtension(ofd.FileName); }

                this.sfd.FileName = null;
                this.sfd.Filter = "All files (*.*)|*.*";
                this.sfd.Title = "Specify the name of the DECRYPTED file with DES and 3DES";
                if (sfd.ShowDialog() != DialogResult.Cancel)
                {
                    string stdeskey = this.tbkdes.Text;
                    string stdeskey3 = this.tbktdes.Text;
                    
                    // For C:\data\secret.bin the temporary file is C:\data\dec_des_secret.bin.
                    string stfilenamereplaced = ofd.FileName.Replace(Path.GetFileName(ofd.FileName), "dec_des_" + Path.GetFileName(ofd.FileName));

                    // Decrypt using DES:
                    cdes.DES_DecryptFile(ofd.FileName, stfilenamereplaced, stdeskey, true);

                    // Decrypt using 3DES:
                    cdes.TripleDES_DecryptFile(stfilenamereplaced, sfd.FileName, Encoding.UTF8.GetBytes(stdeskey3), Encoding.UTF8.GetBytes(stdeskey3), true);
                    

                    // Delete for good all temporary files:
                    try { File.Delete(stfilenamereplaced); }
                    catch { }

                    // Asked unconditionally, since this method takes no flag to skip the question.
                    if (MessageBox.Show("Do you want to open now the decrypted file?\r\n\r\n" + this.sfd.FileName,
                        "Decrypted file"
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        try { System.Diagnostics.Process.Start(this.sfd.FileName); }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Decrypts a file with AES, using a password derived from the passphrase in tbakfiled. The
        /// whole input file is read into memory and handed to the AES helper, together with the
        /// algorithm object, before DecryptFile runs. Any exception in that block is shown in full,
        /// and the stream is closed in every case.
        /// </summary>
        private void File_Decrypt_AES()
        {
            if (MessageBox.Show("Select the file to be DECRYPTED by AES.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button.\r\n" + "If you want to continue, click OK.", "AES decryption"
                                                , MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) { return; }

            this.ofda.FileName = null;
            this.sfda.FileName = null;

            this.ofda.Title = "Select the file to DECRYPT with AES";
            this.ofda.Filter = "All files (*.*)|*.*";

            // The save dialog's title is set before either dialog opens.
            this.sfda.Title = "Specify the name for the DECRYPTED file";

            if (ofda.ShowDialog() != DialogResult.Cancel)
            {
                if (MessageBox.Show("Now specify the name of the file AFTER decryption by AES.\r\n\r\n" + "This file can be decrypted by using previously loaded AES data ONLY.\r\n\r\n" + "If you want to abandon this operation now click on the Cancel button.\r\n" + "If you want to continue, click OK.",
                                    "AES decryption"
                                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }

                // This check accepts a dot at any position, while the other methods require one
                // past the first character. Path.GetExtension keeps the leading dot.
                if (ofda.FileName.IndexOf('.') > -1) { this.sfda.DefaultExt = Path.GetExtension(ofda.FileName); }

                if (sfda.ShowDialog() != DialogResult.Cancel)
                {
                    // A new RijndaelManaged gives a fresh random 256-bit key and 128-bit IV on
                    // each call. They are used to encrypt the passphrase into the bytes behind the
                    // password string, as in File_Encrypt_AES.
                    RijndaelManaged alg = new RijndaelManaged();
                    alg.KeySize = 256;
                    alg.BlockSize = 128;

                    byte[] bytes_encrypted_aes = caes.EncryptStringToBytes(this.tbakfiled.Text, alg.Key, alg.IV);

                    // Transform the bytes array to a string:
                    string s = bytes_encrypted_aes.Aggregate<byte, string>(string.Empty, (current, b) => current + b);

                    // The helper stores this same algorithm object, which is then passed again as
                    // DecryptFile's first argument.
                    caes.alg = alg;


                    FileStream fs = null;
                    try
                    {
                        // Opened read-only; the array is sized to the file's length and filled by
                        // a single Read call.
                        fs = new FileStream(ofda.FileName, FileMode.Open, FileAccess.Read);
                        byte[] b = new byte[fs.Length];
                        fs.Read(b, 0, (int)fs.Length);

                        // Set before DecryptFile is called, so the helper holds the file's bytes
                        // when it runs.
                        caes.bytes_encrypted_aes = b;
                        caes.DecryptFile(caes.alg, ofda.FileName, this.sfda.FileName, s);

                        if (MessageBox.Show("Do you want to open now the decrypted file?\r\n\r\n" + this.sfda.FileName,
                                            "Decrypted file"
                                            , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            try { System.Diagnostics.Process.Start(this.sfda.FileName); }
                            catch { }
                        }
                    }
                    catch (Exception ex)
                    {
                        // ex.ToString() includes the exception type and stack trace as well as the
                        // message.
                        MessageBox.Show("AES decryption failed on the selected file:\r\n\r\n" + ofda.FileName + "\r\n\r\nError:\r\n" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally { if (fs != null) { fs.Close(); fs.Dispose(); } }
                }

                
            }
        }


        /// <summary>
        /// Signs one chosen file with a newly created DSA key pair and shows both keys on the page.
        /// It then prompts the user to save them along with the file's name and path. The wait
        /// cursor is restored in finally whether signing succeeds or fails.
        /// </summary>
        private void File_GenerateSignatures()
        {
            this.ofdfilesig.FileName = null;
            if (this.ofdfilesig.ShowDialog() != DialogResult.Cancel)
            {
                this.Cursor = Cursors.WaitCursor;

                labfilenamesigned.Text = "";
                try
                {
                    System.Security.Cryptography.DSA dsa = System.Security.Cryptography.DSA.Create(); // Generate a new key pair.
                    // false exports only the public parameters; true includes the private ones as
                    // well.
                    tbsigpufile.Text = dsa.ToXmlString(false);// Get the public key.
                    tbsigprfile.Text = dsa.ToXmlString(true);// Get the private key.
                    string sky = this.tbsigkeywordfile.Text;// Get the keyword.
                                          
                    // A new salt and the file's hash go into static fields, so each run replaces
                    // the values from any earlier signing, and they are in place before the save
                    // call below.
                    Form1.sksalt_forfile = cgen.GenerateSalt(8);
                    cgen.CreateSignature_Private_For_File_SHA1(ofdfilesig.FileName, cgen.DSA_Private_FromString_ForFile(dsa, sky));
                    Form1.sorigpasshash_file = cgen.Hash_AsString_Of_File_ForSigning(ofdfilesig.FileName);



                    MessageBox.Show("The public and private signatures for the selected file have been generated and displayed on this page.\r\n\r\n" + "Now you can save these signatures to a file\r\nFOR YOUR USE ONLY,\r\nalong with other data that will allow you to check on the integrity of the file that you have just selected.\r\n\r\n" + "You will be prompted to save this information now; it is recommended that you do so; if you will NOT save it, you will NOT be able to later verify this file.\r\n\r\n" + "After you close this message you will be prompted to save this information.",
                        "Cryptographic information"
                        ,MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                        );
                    // Called only after the user closes the message, with the bare file name and
                    // the full path.
                    Keys_PublicPrivate_Save_ForFile(Path.GetFileName(ofdfilesig.FileName), ofdfilesig.FileName);
                }
                catch (Exception ex)
                {
                    // Shows only ex.Message, unlike the AES decryption error.
                    MessageBox.Show("The signatures for the selected file could not be generated and saved:\r\n\r\n" + ofdfilesig.FileName + "\r\n\r\nError:\r\n" + ex.Message, "Cryptographic information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally { this.Cursor = Cursors.Default; }
            }
        }

        /// <summary>
        /// Signs every file in the list view, each with its own new DSA key pair, and writes all
        /// public and private keys into one user-chosen XML file, then opens its folder. An empty
        /// list does nothing. Any exception is reported with the chosen file name, and the cursor
        /// is reset in finally.
        /// </summary>
        private void File_Multiple_GenerateSignatures()
        {
            if (this.lvfilestosignwithkeys.Items.Count > 0)
            {
                try
                {
                    XmlDocument xdoc = null;
                    this.Cursor = Cursors.WaitCursor;
                    // Select file where to save these signatures:
                    this.sfdsigs.FileName = null;
                    this.sfdsigs.Filter = "XML files (*.xml)|*.xml";
                    this.sfdsigs.Title = "Save the PUBLIC and PRIVATE signatures of files";
                    if (sfdsigs.ShowDialog() != DialogResult.Cancel)
                    {
                        // Writes a bare root element and closes the writer, so the file can be
                        // loaded as an XmlDocument in the next step.
                        XmlWriter writer = XmlWriter.Create(sfdsigs.FileName);
                        writer.WriteStartElement("keyforvalidation_files");
                        writer.Close();

                        // Do the work:
                        xdoc = new XmlDocument();
                        xdoc.Load(sfdsigs.FileName); //the root element is loaded
                        // The text given here is replaced in the next step by the same text plus
                        // the current time. The node is then appended under the root.
                        XmlNode nodecomment_about_app = xdoc.CreateNode(XmlNodeType.Comment, "Information generated by the file encryption tool, by Example Vendor(R) - http://vendor.example", "");
                        // Add to the node the text for the comment:
                        nodecomment_about_app.InnerText = "Information generated by the file encryption tool, by Example Vendor(R) - http://vendor.example" + " - on " + System.DateTime.Now.ToString("yyyy-MMM-dd HH:mm:ss.fff");
                        // Append the new created node:
                        xdoc.DocumentElement.AppendChild(nodecomment_about_app);
                        // Saved once here and once again after the loop.
                        xdoc.Save(sfdsigs.FileName);

                        string skeyword = "";
                        System.Security.Cryptography.DSA dsa;
                        for (int i = 0; i < lvfilestosignwithkeys.Items.Count; i++)
                        {                            
                            // Each list item's Tag holds the full path of the file to sign.
                            string sfilename = lvfilestosignwithkeys.Items[i].Tag.ToString();
                            // A new key pair is created for every file, so no two files share
                            // keys.
                            dsa = System.Security.Cryptography.DSA.Create(); // Generate a new key pair.
                            string spu = dsa.ToXmlString(false);// Get the public key.
                            string spr = dsa.ToXmlString(true);// Get the private key.
                            skeyword = this.tbsigkeyword_morefiles.Text;
                            // The static salt and hash are overwritten for each file. Each save
                            // call sees the current file's values, and after the loop the fields
                            // hold the last file's values.
                            Form1.sksalt_forfile = cgen.GenerateSalt(8);
                            cgen.CreateSignature_Private_For_File_SHA1(sfilename, cgen.DSA_Private_FromString_ForFile(dsa, skeyword));
                            Form1.sorigpasshash_file = cgen.Hash_AsString_Of_File_ForSigning(sfilename);

                            // Save directly to the XML file opened before the loop, for speed:
                            if (xdoc != null) { Keys_PublicPrivate_Save_For_MultipleFiles(xdoc, sfilename, spu, spr); }
                        }
                        // Save to the XML file:
                        xdoc.Save(sfdsigs.FileName);

                        MessageBox.Show("The public and private signatures for the listed files have been generated and stored in this file:\r\n\r\n" + this.sfdsigs.FileName + "\r\n\r\n" + "WARNING!" + "\r\n\r\n" + "Keep this file in a safe place!" + "\r\n\r\n\r\n" + "The folder containing this file will now be opened.",
                            "Cryptographic information"
                            , MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                            );

                        // Opens the folder that holds the saved XML; a failure to start it is
                        // ignored.
                        try { System.Diagnostics.Process.Start(Path.GetDirectoryName(this.sfdsigs.FileName)); }
                        catch { }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("The signatures for the listed files could not be generated and saved to the file:\r\n\r\n" + this.sfdsigs.FileName + "\r\n\r\nError:\r\n" + ex.Message, "Cryptographic information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally { this.Cursor = Cursors.Default; }
            }
        }
    }
}
