/*
 * Derives PBKDF2 password hashes with SHA-512 and checks them, and holds static fields for salts,
 * password hashes, a signature and an AES key. A SecuredPassword is built from a plain password
 * with a fresh random salt, or rebuilt from a stored hash and salt so that Verify can re-derive
 * and compare.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace cryptor
{
    public partial class Form1 : Form
    {
        public class SecuredPassword
        {
            /// <summary>
            /// Returns only the salt as Base64, so 256 bytes become 344 characters; the hash is not
            /// included.
            /// </summary>
            public string Salted_Password()
            {
                return Convert.ToBase64String(salt);
            }
            public byte[] Hash
            {
                get { return hash; }
            }

            public byte[] Salt
            {
                get { return salt; }
            }

            /// <summary>
            /// Gives both the salt length and the derived hash length in bytes.
            /// </summary>
            private const int saltSize = 256;
            private const int iterations = 210000;
            private byte[] hash;
            private byte[] salt;

            public SecuredPassword(string plainPassword)
            {
                if (String.IsNullOrEmpty(plainPassword))
                {
                    // For an empty password, hash and salt stay null.
                    return;
                }
                Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(plainPassword, saltSize, iterations, HashAlgorithmName.SHA512);
                salt = deriveBytes.Salt;
                hash = deriveBytes.GetBytes(saltSize);
            }

            public SecuredPassword(byte[] hash, byte[] salt)
            {
                this.hash = hash;
                this.salt = salt;
            }

            public bool Verify(string password)
            {
                if (String.IsNullOrEmpty(password))
                {
                    return false;
                }
                // Uses the same iteration count and algorithm as the first constructor, or equal
                // passwords would not give equal hashes.
                Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, salt, iterations, HashAlgorithmName.SHA512);
                byte[] newHash = deriveBytes.GetBytes(saltSize);
                // SequenceEqual returns false when the lengths differ.
                return newHash.SequenceEqual(hash);
            }
        }

        public static byte[] b_sigoriginal_oftext = null;
        public static string sksalt_fortext = "";
        public static string sksalt_forfile = "";

        public static string sorigpasshash_text = "";
        public static string sorigpasshash_file = "";
        public static SHA512Managed hashAlg = null;
        public static byte[] hashpass_oftext = null;
        public static byte[] hashpass_offile = null;

        public static string sFileToBeVerified = "";
        public static byte[] aes256_key = null;

    }

}
