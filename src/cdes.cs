/*
 * Provides DES and Triple DES encryption of files and of text, plus generation of printable keys
 * for both ciphers. Key generation makes random key bytes, turns them into an ASCII string, and
 * passes it through sbASCIIReplacer. That method swaps each '?' for a randomly chosen character
 * and cuts the result to 8 or 24 characters. The CreateKey methods repeat this until the length
 * fits, then put the key in a TextBox. The DES methods take a string key and use its ASCII bytes
 * as the key (and, for files, also as the IV), while the Triple DES file methods take raw key and
 * IV arrays. Errors are shown in message boxes, and the text methods then return their input
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Net.Security;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Text;

namespace cryptor

{
    class cdes
    {
        /// <summary>
        /// Returns a value in [0, iExclusiveMax) built from four bytes of RNGCryptoServiceProvider
        /// read as an unsigned int; zero or negative bounds return 0 without drawing. Example:
        /// bound 1262 and a drawn value of 5000 give 5000 % 1262 = 1214.
        /// </summary>
        private static int iSecureRandomBelow(int iExclusiveMax)
        {
            if (iExclusiveMax <= 0)
            {
                return 0;
            }
            byte[] bRandom = new byte[4];
            using (RNGCryptoServiceProvider oRng = new RNGCryptoServiceProvider())
            {
                oRng.GetBytes(bRandom);
            }
            return (int)(BitConverter.ToUInt32(bRandom, 0) % (uint)iExclusiveMax);
        }

        /// <summary>
        /// Only the first character of sStringToReplace is replaced, though the IndexOf guard
        /// searches for the whole string. Each match gets its own random character code, the text
        /// is re-encoded, and the result is limited to 8 characters for DES or 24 for Triple DES.
        /// </summary>
        public static string sbASCIIReplacer(string sOriginalString, string sStringToReplace, bool bFalseIfDES_TrueIfTripleDES)
        {
            StringBuilder oSb = new StringBuilder(sOriginalString);

            char ASCII_ToReplace = sStringToReplace[0];


            int iLongVersionIntegerAsAsciiCharacter = 0; //to receive the integer ASCII value of a character

            // With no match, the loop is skipped and only the re-encoding and trimming below
            // apply.
            if (oSb.ToString().IndexOf(sStringToReplace) > -1)	   //= "?"
            {

                for (int IndexThroughWholeString = 0; IndexThroughWholeString < oSb.Length; IndexThroughWholeString++)
                {

                    if (oSb[IndexThroughWholeString] == ASCII_ToReplace)
                    {
                        // The random bound depends on the clock. Example for '?' (63) at
                        // millisecond 500 on day 10: 500 × π + 10 = 1580.8, truncated to 1580;
                        // subtracting 255 and 63 gives 1262, so a value in 0..1261 is drawn. A
                        // bound of zero yields 0.
                        int iLocalRandomCycleWithinLargeLoop = iSecureRandomBelow(
                            Math.Abs((int)((DateTime.Now.Millisecond * Math.PI) +
                                           (DateTime.Now.Day)) - 255 - ASCII_ToReplace)
                        );


                        #region code to avoid invalid characters for the conversion
                        //decimal	code	Description
                        //0		NUL (Null char.)
                        //1		SOH (Start of Header)
                        //2		STX (Start of Text)
                        //3		ETX (End of Text)
                        //4		EOT (End of Transmission)
                        //5		ENQ (Enquiry)
                        //6		ACK (Acknowledgment)
                        //7		BEL (Bell)
                        //8		BS (Backspace)
                        //9		HT (Horizontal Tab)
                        //10	LF (Line Feed)
                        //11	VT (Vertical Tab)
                        //12	FF (Form Feed)
                        //13	CR (Carriage Return)
                        //14	SO (Shift Out)
                        //15	SI (Shift In)
                        //16	DLE (Data Link Escape)
                        //17	DC1 (XON) (Device Control 1)
                        //18	DC2 (Device Control 2)
                        //19	DC3 (XOFF) (Device Control 3)
                        //20	DC4 (Device Control 4)
                        //21	NAK (Negative Acknowledgment)
                        //22	SYN (Synchronous Idle)
                        //23	ETB (End of Transmission Block)
                        //24	CAN (Cancel)
                        //25	EM	(End of Medium)
                        //26	SUB (Substitute)
                        //27	ESC (Escape)
                        //28	FS	(File Separator)
                        //29	GS	(Group Separator)
                        //30	RS	(Request to Send) (Record Separator)
                        //31	US	(Unit Separator)

                        if (iLocalRandomCycleWithinLargeLoop <= 32)
                        {
                            // Values up to 32, including the 0 returned for a zero bound, are
                            // shifted by 32 plus the position, which moves them past the control
                            // codes listed above. Example: value 10 at index 3 becomes 45.
                            iLocalRandomCycleWithinLargeLoop = iLocalRandomCycleWithinLargeLoop + 32 + IndexThroughWholeString;
                        }
                        else if (iLocalRandomCycleWithinLargeLoop >= 255)
                        {
                            // Values of 255 or more are recomputed from the clock term, read
                            // again, plus the value, 32 and the index, which yields a still larger
                            // code. Example with the clock term 1580, value 300 at index 2: 1580 -
                            // 255 + 300 + 32 + 2 = 1659.
                            iLocalRandomCycleWithinLargeLoop = Math.Abs((int)((DateTime.Now.Millisecond * Math.PI) + (DateTime.Now.Day)) - 255 + iLocalRandomCycleWithinLargeLoop + 32 + IndexThroughWholeString);
                        }



                        #endregion
                        // Removing and then inserting at the same index keeps the length
                        // unchanged, so the loop index stays aligned with the characters that
                        // follow.
                        oSb.Remove(IndexThroughWholeString, 1);   //remove the "?"
                        oSb.Insert(IndexThroughWholeString, Convert.ToChar(iLocalRandomCycleWithinLargeLoop).ToString());	//insert the replacement character
                    }
                }

            }//		if (oSb.ToString().IndexOf("?") > -1)

            // The text is converted from UTF-16 to UTF-8 bytes, those bytes are passed through a
            // Unicode-to-UTF-7 conversion, and the output is read back as UTF-8. The length after
            // this can differ from the input, which is why the CreateKey callers check it and
            // retry.
            byte[] b = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, System.Text.Encoding.Unicode.GetBytes(oSb.ToString()));

            b = System.Text.Encoding.Convert(Encoding.Unicode, Encoding.UTF7, b);

            string sResultAssumingAsciiCharacters = System.Text.Encoding.UTF8.GetString(b);

            // 8 characters for DES and 24 for Triple DES, matching each cipher's key length in
            // bytes when the characters are ASCII.
            int iSubstringLengthControl = (bFalseIfDES_TrueIfTripleDES == true) ? 24 : 8;

            if (sResultAssumingAsciiCharacters.Length <= iSubstringLengthControl)
            {
                return sResultAssumingAsciiCharacters;
            }
            else
            {
                // Longer results drop their first character and keep the next 8 or 24. The length
                // here is at least one more than that count, so Substring stays in range.
                return sResultAssumingAsciiCharacters.Substring(1, iSubstringLengthControl);
            }

        }
        //===================================
        //CREATE  UNIQUE   KEY
        //===================================
        public static void CreateKey_DES_PlaceInTextBox(System.Windows.Forms.TextBox tb_forkey_des)
        {
            // Repeats until the text has at least 8 characters. Because sbASCIIReplacer never
            // returns more than 8 for DES, the loop ends on exactly 8.
            do
            {
                tb_forkey_des.Text = sNewKey_AsString_DES();
                tb_forkey_des.Text = sbASCIIReplacer(tb_forkey_des.Text, "?", false);
            }
            while (tb_forkey_des.Text.Length < 8);
        }
        /// <summary>
        /// Returns the 8 random bytes of a new DES key as ASCII text. ASCII decoding turns bytes
        /// above 127 into '?', which is the character the replacer later swaps. The ECB mode and
        /// the generated IV do not affect the returned string.
        /// </summary>
        public static string sNewKey_AsString_DES()
        {
            DESCryptoServiceProvider oKey = new DESCryptoServiceProvider();

            oKey.Mode = CipherMode.ECB;
            oKey.KeySize = 64; 
            oKey.GenerateIV();
            oKey.GenerateKey();


            return Encoding.ASCII.GetString(oKey.Key);
        }
        public static void DES_EncryptFile(string sFileToEncrypt, string sOutputFilename, string sKey, params string[] sOptionalMessage)
        {
            //http://www.codeproject.com/KB/cs/Encryption_Library.aspx?msg=1299142
            FileStream fsInput = null;
            FileStream fsEncrypted = null;
            CryptoStream oCrypt = null;
            try
            {
                //open the file to read
                fsInput = new FileStream(sFileToEncrypt, FileMode.Open, FileAccess.Read);
                fsEncrypted = new FileStream(sOutputFilename, FileMode.Create, FileAccess.Write);
                DESCryptoServiceProvider oDES = new DESCryptoServiceProvider();
                // Key and IV are both the ASCII bytes of sKey, so sKey must give exactly 8 bytes
                // for DES; other lengths throw and reach the catch below. Mode and padding stay at
                // the provider defaults, CBC and PKCS7.
                oDES.Key = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);
                oDES.IV = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);

                ICryptoTransform Encryptor = oDES.CreateEncryptor();
                oCrypt = new CryptoStream(fsEncrypted, Encryptor, CryptoStreamMode.Write);

                // The whole input is read into one array sized from the file length.
                byte[] bin = new byte[fsInput.Length];
                fsInput.Read(bin, 0, bin.Length);
                fsInput.Close();
                oCrypt.Write(bin, 0, bin.Length);
                // Closing the CryptoStream writes the final padded block and closes fsEncrypted
                // beneath it. The later closes, and those in the finally block, act on streams
                // that are already closed.
                oCrypt.Close();
                oCrypt.Dispose();
                fsEncrypted.Close();
                fsEncrypted.Dispose();
                fsInput.Close();
                fsInput.Dispose();
                // sOptionalMessage[0], when given, is appended directly after the file name with
                // no separator.
                MessageBox.Show("DES encryption has succeeded on the selected file:\r\n\r\n" +
                                                 sFileToEncrypt + (sOptionalMessage != null && sOptionalMessage.Length > 0 ? sOptionalMessage[0] : ""), "Encryption", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not encrypt the selected file:\r\n\r\n" +
                                                sFileToEncrypt + "\r\n\r\n" +
                                                ex.Message, "Encryption error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                if (oCrypt != null)
                {
                    oCrypt.Close();
                    oCrypt.Dispose();
                }
                if (fsInput != null)
                {
                    fsInput.Close();
                    fsInput.Dispose();
                }
                if (fsEncrypted != null)
                {
                    fsEncrypted.Close();
                    fsEncrypted.Dispose();
                }

            }
        }
        /// <summary>
        /// Mirrors DES_EncryptFile, with key and IV both taken from the ASCII bytes of sKey, so the
        /// same 8-character key must be used for both. bAnnounceSuccess lets callers suppress the
        /// success box, while errors are always shown.
        /// </summary>
        public static void DES_DecryptFile(string sFileToDecrypt, string sOutputFilename, string sKey, bool bAnnounceSuccess)
        {
            FileStream fsEncoded = null;
            BinaryWriter bwDecrypted = null;
            CryptoStream cryptostreamDecr = null;
            try
            {

                DESCryptoServiceProvider oDES = new DESCryptoServiceProvider();
                oDES.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
                oDES.IV = ASCIIEncoding.ASCII.GetBytes(sKey);
                fsEncoded = new FileStream(sFileToDecrypt, FileMode.Open, FileAccess.Read);
                ICryptoTransform desdecrypt = oDES.CreateDecryptor();
                cryptostreamDecr = new CryptoStream(fsEncoded, desdecrypt, CryptoStreamMode.Read);
                // The BinaryWriter owns this FileStream, so closing the writer also closes the
                // output file.
                bwDecrypted = new BinaryWriter(new FileStream(sOutputFilename, FileMode.Create));
                // The encrypted length is an upper bound on the plaintext length, and ReadBytes
                // stops at the end of the decrypted stream. Example: a 20-byte file encrypts to 24
                // bytes, and ReadBytes(24) returns 20. A wrong key usually throws here when the
                // padding is checked.
                bwDecrypted.Write(new BinaryReader(cryptostreamDecr).ReadBytes((int)fsEncoded.Length));
                bwDecrypted.Flush();
                bwDecrypted.Close();


                if (bAnnounceSuccess == true)
                {
                    MessageBox.Show("Decryption has succeeded on the selected file:\r\n\r\n" +
                                                sFileToDecrypt, "Decryption (DES)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show("Could not decrypt the selected file:\r\n" +
                                                sFileToDecrypt + "\r\n\r\n" +
                                                ex.Message, "Decryption error (DES)", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                if (cryptostreamDecr != null)
                {
                    cryptostreamDecr.Close();
                    cryptostreamDecr.Dispose();
                }
                if (bwDecrypted != null)
                {
                    bwDecrypted.Close();
                }
                if (fsEncoded != null)
                {
                    fsEncoded.Close();
                    fsEncoded.Dispose();
                }

            }

        }
        #region DES Existant encryt string
        /// <summary>
        /// Encrypts UTF-8 text with DES in ECB mode, using the ASCII bytes of sKey as the key (8
        /// bytes needed), and returns Base64. On any failure it shows a message and returns the
        /// input text unchanged, so the return value alone does not reveal a failure.
        /// </summary>
        public static string DES_EncryptedText(string sTextToEncrypt, string sKey)
        {
            string sReturn = "";
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            try
            {
                DES.Key = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);
                DES.Mode = CipherMode.ECB;
                DES.Padding = PaddingMode.PKCS7;

                byte[] inputByteArray = Encoding.UTF8.GetBytes(sTextToEncrypt);
                sReturn = Convert.ToBase64String(DES.CreateEncryptor().TransformFinalBlock(inputByteArray, 0, inputByteArray.Length));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not encrypt the specified text:\r\n" +
                                                sTextToEncrypt + "\r\n\r\n" +
                                                ex.Message, "Encryption error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // The finally block still runs after this return and clears the provider.
                return sTextToEncrypt;


            }
            finally
            {
                DES.Clear();
            }

            return sReturn;

        }
        #endregion
        #region DES EXISTANT decrypt string
        /// <summary>
        /// Reverses DES_EncryptedText with the same key, mode and padding: Base64-decode, decrypt,
        /// then read as UTF-8. Bad Base64, a wrong key or bad padding land in the catch, which
        /// returns the input unchanged after a message.
        /// </summary>
        public static string DES_DecryptedText(string sTextToDecrypt, string sKey)

        {
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            byte[] inputByteArray = null;
            byte[] decrypted = null;
            try
            {
                DES.Key = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);
                DES.Mode = CipherMode.ECB;
                DES.Padding = PaddingMode.PKCS7;
                inputByteArray = Convert.FromBase64String(sTextToDecrypt);
                decrypted = DES.CreateDecryptor().TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);
                string sReturn = Encoding.UTF8.GetString(decrypted);
                DES.Clear();
                return sReturn;
            }
            catch (Exception ex)
            {
                DES.Clear();
                MessageBox.Show("Could not decrypt the specified text:\r\n" +
                                                sTextToDecrypt + "\r\n\r\n" +
                                                ex.Message, "encryption error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return sTextToDecrypt;
            }
            finally
            {
                DES.Clear();
            }

        }
        #endregion
        //"Cryptography API - Triple DES
        #region "3DES"
        public static void CreateKey_TripleDES_PlaceInTextBox(System.Windows.Forms.TextBox tb_forkey_tripledes)
        {
            // Repeats until the key is exactly 24 characters. Shorter results from sbASCIIReplacer
            // are regenerated from a new random key.
            tb_forkey_tripledes.Clear();
            do
            {
                tb_forkey_tripledes.Text = sNewKey_AsString_TripleDES();

                tb_forkey_tripledes.Text = sbASCIIReplacer(tb_forkey_tripledes.Text, "?", true);
            }
            while (tb_forkey_tripledes.Text.Length != 24);  //was >24 but that elongates the filename of the encrypted file	                             

        }

        /// <summary>
        /// A 192-bit key gives 24 bytes, returned as ASCII text with bytes above 127 shown as '?'.
        /// The OFB mode and the generated IV do not affect the returned string.
        /// </summary>
        public static string sNewKey_AsString_TripleDES()
        {
            TripleDESCryptoServiceProvider oKey = (TripleDESCryptoServiceProvider)(TripleDES.Create());
            oKey.KeySize = 192;
            oKey.Mode = CipherMode.OFB;
            oKey.GenerateIV();
            oKey.GenerateKey();
            
            return Encoding.ASCII.GetString(oKey.Key);
        }
        /// <summary>
        /// Unlike the DES file methods, this one takes key and IV as byte arrays, so the caller
        /// supplies both. The file is streamed in 100-byte chunks through a CryptoStream wrapped
        /// around the output.
        /// </summary>
        public static void TripleDES_EncryptFile(string sFileToEncrypt, string sEncryptedFileName, byte[] tdesKey, byte[] tdesIV, params string[] sOptionalMessage)
        {
            FileStream fsInput = null;
            FileStream fsEncrypted = null;
            CryptoStream oCrypt = null;
            try
            {
                fsInput = new FileStream(sFileToEncrypt, FileMode.Open, FileAccess.Read);
                // OpenOrCreate keeps an existing file, so SetLength(0) is what removes its old
                // contents before writing.
                fsEncrypted = new FileStream(sEncryptedFileName, FileMode.OpenOrCreate, FileAccess.Write);


                fsEncrypted.SetLength(0);
                byte[] bin = new byte[100];
                long rdlen = 0;              //This is the total number of bytes written.
                long totlen = fsInput.Length;//This is the total length of the input file.
                int len;                     //This is the number of bytes to be written at a time.


                TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();

                ICryptoTransform Encryptor = tdes.CreateEncryptor(tdesKey, tdesIV);
                oCrypt = new CryptoStream(fsEncrypted, Encryptor, CryptoStreamMode.Write);

                // Loops until the bytes read reach the input length taken at the start. Example: a
                // 250-byte file goes through as 100, 100 and 50.
                while (rdlen < totlen)
                {
                    // Read can return fewer than 100 bytes; only len bytes are passed on, and
                    // rdlen counts the bytes actually read.
                    len = fsInput.Read(bin, 0, 100);
                    oCrypt.Write(bin, 0, len);
                    rdlen = rdlen + len;
                }
                // Closing the CryptoStream flushes the final padded block to the output; the
                // output file is complete only after this.
                oCrypt.Close();
                oCrypt.Dispose();
                fsEncrypted.Close();
                fsEncrypted.Dispose();
                fsInput.Close();
                fsInput.Dispose();

                
                MessageBox.Show("TripleDES encryption has succeeded on the selected file:\r\n\r\n" +
                                                 sFileToEncrypt + (sOptionalMessage != null && sOptionalMessage.Length > 0 ? sOptionalMessage[0] : ""), "Encryption", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not encrypt the selected file:\r\n\r\n" +
                                                sFileToEncrypt + "\r\n\r\n" +
                                                ex.Message, "Encryption error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                if (oCrypt != null)
                {
                    oCrypt.Close();
                    oCrypt.Dispose();
                }
                if (fsInput != null)
                {
                    fsInput.Close();
                    fsInput.Dispose();
                }
                if (fsEncrypted != null)
                {
                    fsEncrypted.Close();
                    fsEncrypted.Dispose();
                }
            }
        }

        /// <summary>
        /// Decrypts by writing ciphertext into a CryptoStream that wraps the output file, so
        /// plaintext is produced as the chunks are written. tdesKey and tdesIV must be the ones
        /// given to TripleDES_EncryptFile.
        /// </summary>
        public static void TripleDES_DecryptFile(string sFileToDecrypt, string sDecryptedFileName, byte[] tdesKey, byte[] tdesIV, bool bAnnounceSuccess)
        {

            FileStream fsInput = null;
            FileStream fsDecrypted = null;
            CryptoStream cryptostreamDecr = null;
            try
            {
                fsInput = new FileStream(sFileToDecrypt, FileMode.Open, FileAccess.Read);
                fsDecrypted = new FileStream(sDecryptedFileName, FileMode.OpenOrCreate, FileAccess.Write);
                
                
                fsDecrypted.SetLength(0);
                byte[] bin = new byte[100];
                long rdlen = 0;              //This is the total number of bytes written.
                long totlen = fsInput.Length;//This is the total length of the input file.
                int len;                     //This is the number of bytes to be written at a time.
                TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();  //that is all, no need to create a new Key

                ICryptoTransform decryptor = tdes.CreateDecryptor(tdesKey, tdesIV);
                // In Write mode over the output stream, the decryptor sits between the ciphertext
                // chunks and the decrypted file.
                cryptostreamDecr = new CryptoStream(fsDecrypted, decryptor, CryptoStreamMode.Write);


                while (rdlen < totlen)
                {
                    len = fsInput.Read(bin, 0, 100);
                    cryptostreamDecr.Write(bin, 0, len);
                    rdlen = rdlen + len;
                }


                // Closing processes the last block and checks its padding, so a wrong key or IV
                // typically throws here. This inner catch shows the exception and returns,
                // skipping the success message, and the finally block still closes the streams.
                try
                {
                    cryptostreamDecr.Close();
                    cryptostreamDecr.Dispose();
                    fsDecrypted.Close();
                    fsDecrypted.Dispose();
                    fsInput.Close();
                    fsInput.Dispose();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }

                if (bAnnounceSuccess == true)
                {

                    MessageBox.Show("Decryption has succeeded on the selected file:\r\n\r\n" +
                                                    sFileToDecrypt, "Decryption (3DES)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show("Could not decrypt the selected file:\r\n" +
                                                sFileToDecrypt + "\r\n\r\n" +
                                                ex.Message, "Decryption error (3DES)", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                if (cryptostreamDecr != null)
                {
                    cryptostreamDecr.Close();
                    cryptostreamDecr.Dispose();
                }
                if (fsDecrypted != null)
                {
                    fsDecrypted.Close();
                    fsDecrypted.Dispose();
                }
                if (fsInput != null)
                {
                    fsInput.Close();
                    fsInput.Dispose();
                }

            }

        }

        #region 3DES Encrypt text

        /// <summary>
        /// Same scheme as DES_EncryptedText but with Triple DES: the ASCII bytes of sKey are the
        /// key and must total 16 or 24 bytes, ECB with PKCS7, UTF-8 in and Base64 out. On failure
        /// the input is returned unchanged.
        /// </summary>
        public static string TripleDES_EncryptedText(string sTextToEncrypt, string sKey)
        {
            string sReturn = "";
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            try
            {
                tdes.Key = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;

                byte[] inputByteArray = Encoding.UTF8.GetBytes(sTextToEncrypt);
                sReturn = Convert.ToBase64String(tdes.CreateEncryptor().TransformFinalBlock(inputByteArray, 0, inputByteArray.Length));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not encrypt the specified text:\r\n" +
                                                sTextToEncrypt + "\r\n\r\n" +
                                                ex.Message, "Encryption error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return sTextToEncrypt;


            }
            finally
            {
                tdes.Clear();
            }

            return sReturn;
        }
        #endregion
        #region 3DES decrypt text
        /// <summary>
        /// Reverses TripleDES_EncryptedText with the same key rules, mode and padding. Failures
        /// show a message and return the input text unchanged.
        /// </summary>
        public static string TripleDES_DecryptedText(string sTextToDecrypt, string sKey)
        {

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            byte[] inputByteArray = null;
            byte[] decrypted = null;
            try
            {
                tdes.Key = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;
                inputByteArray = Convert.FromBase64String(sTextToDecrypt);
                decrypted = tdes.CreateDecryptor().TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);
                string sReturn = Encoding.UTF8.GetString(decrypted);
                tdes.Clear();
                return sReturn;
            }
            catch (Exception ex)
            {
                tdes.Clear();
                MessageBox.Show("Could not decrypt the specified text:\r\n" +
                                                sTextToDecrypt + "\r\n\r\n" +
                                                ex.Message, "Decryption error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return sTextToDecrypt;
            }
            finally
            {
                tdes.Clear();
            }
        }

        #endregion
        #endregion



    }
}
