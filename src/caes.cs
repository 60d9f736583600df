/*
 * Encrypts a file with AES-256 under a key derived from a password and the shared Salt, and
 * decrypts the result back into another file. EncryptFile derives the key into aes256Key_ForFile,
 * writes the ciphertext to disk and also keeps it in bytes_encrypted_aes. DecryptFile then
 * decrypts those kept bytes with the same key and the iv field, so it depends on EncryptFile
 * having run earlier in the same process. The two string methods are separate helpers that take
 * their key and IV from the caller. Failures during the main work are shown in a message box
 * rather than thrown.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
namespace cryptor
{
    class caes
    {

        /// <summary>
        /// ASCII-encoded to form the PBKDF2 salt in EncryptFile, so changing it changes the key
        /// derived from any given password.
        /// </summary>
        public static String Salt = "";
        /// <summary>
        /// Rebuilt by each EncryptFile call with a 256-bit key and 128-bit block. Its own Key and
        /// IV are set, but the encryptor is created with aes256Key_ForFile and iv passed in
        /// explicitly.
        /// </summary>
        public static RijndaelManaged alg = null;
        static byte[] bytes_original = null;
       /// <summary>
       /// Ciphertext of the last file encrypted. DecryptFile reads its input from here rather than
       /// from the encoded file on disk.
       /// </summary>
       public static byte[] bytes_encrypted_aes = null; 
        static byte[] bytes_decrypted = null;
        static byte[] bytes_truncatedfrompaddingzeroes = null;
        /// <summary>
        /// Key derived in EncryptFile and reused by DecryptFile; it stays null until EncryptFile
        /// has run once.
        /// </summary>
        public static byte[] aes256Key_ForFile = null;
        public static byte[] aes256Key_ForText = null;
        /// <summary>
        /// Sixteen bytes, one AES block. No code here writes to it, so every file encryption and
        /// decryption uses the same IV.
        /// </summary>
        static byte[] iv = new byte[16];

        /// <summary>
        /// Encrypts text with the caller's key and IV. The StreamWriter writes UTF-8 into the
        /// CryptoStream, and disposing the writer closes the CryptoStream, which flushes the final
        /// padded block into msEncrypt before ToArray reads it. ToArray still works on a closed
        /// MemoryStream.
        /// </summary>
        public static byte[] EncryptStringToBytes(string plainText, byte[] key, byte[] iv)
        {
            byte[] encrypted;

            ICryptoTransform encryptor = new RijndaelManaged().CreateEncryptor(key, iv);

            using (MemoryStream msEncrypt = new MemoryStream())
            {
                using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor,
                        CryptoStreamMode.Write))
                {

                    using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                    {
                        swEncrypt.Write(plainText);
                    }
                    encrypted = msEncrypt.ToArray();
                }
            }

            return encrypted;
        }
        public static string sBytesAsEncryptedString(byte[] bBytesOfEncryptedString)
        {
            return Convert.ToBase64String(bBytesOfEncryptedString);
        }

        /// <summary>
        /// Reverses EncryptStringToBytes: the CryptoStream decrypts as the StreamReader pulls
        /// bytes, and ReadToEnd returns the whole text. A wrong key or IV usually surfaces as a
        /// CryptographicException from bad padding, which propagates to the caller.
        /// </summary>
        public static string DecryptStringFromBytes(byte[] btext_encoded, byte[] key, byte[] iv)
        {

            string plaintext = null;

            using (RijndaelManaged rijndael = new RijndaelManaged())
            {
                rijndael.KeySize = 256;
                rijndael.BlockSize = 128;
                rijndael.Key = key;
                rijndael.IV = iv;

                ICryptoTransform decryptor = rijndael.CreateDecryptor(key, iv);

                using (MemoryStream msDecrypt = new MemoryStream(btext_encoded))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor,
                              CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }
            }

            return plaintext;
        }

        public static void EncryptFile(String sfile_original, String sfile_encoded, string password)
        {

            alg = new RijndaelManaged();
            alg.KeySize = 256;
            alg.BlockSize = 128;
            FileStream fsOriginal = null;
            FileStream fsEncrypted = null;

            try
            {
                // PBKDF2 over the password and Salt; its 32 bytes are the 256-bit key actually
                // used to encrypt, and they are also copied to Form1.aes256_key.
                aes256Key_ForFile = new Rfc2898DeriveBytes(password, Encoding.ASCII.GetBytes(Salt)).GetBytes(32);
                Form1.aes256_key = aes256Key_ForFile;
                fsOriginal = new FileStream(sfile_original, FileMode.Open, FileAccess.Read);

                fsEncrypted = new FileStream(sfile_encoded, FileMode.Create, FileAccess.Write);



                // A second derivation fills alg.Key and then alg.IV in sequence (32 then 16
                // bytes). CreateEncryptor below is given aes256Key_ForFile and iv explicitly, so
                // these values do not reach the ciphertext.
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(password, Encoding.ASCII.GetBytes(Salt));
                alg.Key = pdb.GetBytes(alg.KeySize / 8);
                alg.IV = pdb.GetBytes(alg.BlockSize / 8);


                bytes_encrypted_aes = new byte[fsOriginal.Length];
                bytes_original = new byte[fsOriginal.Length];
                // Reads the whole file in one call. The length is cast to int, so the file must
                // fit in one array.
                fsOriginal.Read(bytes_original, 0, (int)fsOriginal.Length);

                using (MemoryStream ms = new MemoryStream())
                {

                    // Disposing the CryptoStream at the end of this block flushes the final padded
                    // block into ms, and ToArray runs only after that. With the default PKCS7
                    // padding, a 20-byte file becomes 32 bytes of ciphertext.
                    using (CryptoStream s_encoding = new CryptoStream(ms, alg.CreateEncryptor(aes256Key_ForFile, iv), CryptoStreamMode.Write))
                    {

                        // plaintext to encrypt
                        s_encoding.Write(bytes_original, 0, bytes_original.Length);
                    }

                    bytes_encrypted_aes = ms.ToArray();// ciphertext

                    ms.Close();
                    ms.Dispose();

                    fsEncrypted.Write(bytes_encrypted_aes, 0, bytes_encrypted_aes.Length);


                }

                if (fsEncrypted != null)
                {
                    fsEncrypted.Close();
                    fsEncrypted.Dispose();
                }
                if (fsOriginal != null)
                {
                    fsOriginal.Close();
                    fsOriginal.Dispose();
                }


                MessageBox.Show("Encryption has succeeded on the selected file:\r\n\r\n" + sfile_original, "Encryption", MessageBoxButtons.OK, MessageBoxIcon.None);



            }
            catch (Exception exAll)
            {
                if (fsEncrypted != null) { fsEncrypted.Close(); }
                if (fsOriginal != null) { fsOriginal.Close(); }

                MessageBox.Show("AES encryption failed on the selected file:\r\n\r\n" +
                                                 sfile_original + "\r\n\r\nError:\r\n" +
                                                 exAll.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);


            }


        }
        /// <summary>
        /// Decrypts bytes_encrypted_aes with aes256Key_ForFile and iv, using the caller's algorithm
        /// object; fsEncoded is opened and closed but not read. If creating the output file fails,
        /// the input stream is closed and the exception is rethrown to the caller.
        /// </summary>
        public static void DecryptFile(RijndaelManaged algd, String sfile_encoded, String sfile_decoded, string password)
        {

            FileStream fsEncoded = new FileStream(sfile_encoded, FileMode.Open, FileAccess.Read);


            FileStream fsDecoded;
            try { fsDecoded = new FileStream(sfile_decoded, FileMode.Create, FileAccess.Write); }
            catch { fsEncoded.Close(); throw; }

            try
            {

                using (MemoryStream msDecrypt = new MemoryStream(bytes_encrypted_aes))
                {

                    using (CryptoStream decrypt = new CryptoStream(msDecrypt, algd.CreateDecryptor(aes256Key_ForFile, iv), CryptoStreamMode.Read))
                    {
                        // The buffer is sized to the ciphertext, which is at least as long as the
                        // plaintext because padding only adds bytes.
                        bytes_decrypted = new byte[bytes_encrypted_aes.Length];

                        // A single Read is made. When it returns fewer bytes than the buffer
                        // holds, only those bytes are written, so the unused tail is not saved.
                        // Example: 32 ciphertext bytes from a 20-byte file, Read returns 20, and a
                        // 20-byte copy is written.
                        int iRead = decrypt.Read(bytes_decrypted, 0, bytes_decrypted.Length);


                        if (bytes_decrypted.Length > iRead)
                        {
                            bytes_truncatedfrompaddingzeroes = new byte[iRead];
                            Array.Copy(bytes_decrypted, 0, bytes_truncatedfrompaddingzeroes, 0, bytes_truncatedfrompaddingzeroes.Length);

                            fsDecoded.Write(bytes_truncatedfrompaddingzeroes, 0, bytes_truncatedfrompaddingzeroes.Length);
                            msDecrypt.Close();
                            msDecrypt.Dispose();
                            decrypt.Close();
                            decrypt.Dispose();
                        }
                        else
                        {
                            fsDecoded.Write(bytes_decrypted, 0, bytes_decrypted.Length);
                        }

                    }
                }

                MessageBox.Show("Decryption has succeeded on the selected file:\r\n\r\n" +
                                                 sfile_encoded, "Decryption", MessageBoxButtons.OK, MessageBoxIcon.None);

            }
            catch (Exception ex)
            {
                MessageBox.Show("AES decryption failed on the selected file:\r\n\r\n" +
                                                 sfile_encoded + "\r\n\r\nError:\r\n" +
                                                 ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {
                // fsDecoded is always assigned by this point, since a failure to create it
                // rethrows before this try is entered.
                if (fsDecoded != null)
                {
                    fsDecoded.Close();
                    fsDecoded.Dispose();
                }
                if (fsEncoded != null)
                {
                    fsEncoded.Close();
                    fsEncoded.Dispose();
                }
            }


        }



    }
}
