using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;

namespace cryptor
{
    internal class csteg
    {
        // The text is kept as its UTF-8 bytes and one 0 byte after them, a bit in the lowest bit of each R, G and B value,
        // pixel after pixel, row after row. An image too small for all of them gives no image (null).

        public static Bitmap Bitmap_WithHiddenText(Bitmap bmp, string sText)
        {
            byte[] baText = Encoding.UTF8.GetBytes(sText + "\0");
            // Capacity is 3 bits per pixel, and the terminating 0 byte counts. Example: a 10×10
            // image holds 300 bits, that is 37 whole bytes, so at most 36 bytes of UTF-8 text.
            if (baText.Length * 8 > bmp.Width * bmp.Height * 3)
            {
                MessageBox.Show("The image is too small to hold the encrypted message.\r\n\r\nSelect a larger image, or write a shorter message.", "Steganography", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            // The copy is always 24-bit RGB, so the source alpha is not kept; FromArgb with three
            // values makes every pixel opaque. Pixels past the last text bit keep their R, G and B
            // values.
            Bitmap bmpHidden = new Bitmap(bmp.Width, bmp.Height, PixelFormat.Format24bppRgb);
            int iBit = 0;
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    Color c = bmp.GetPixel(x, y);
                    int[] ia = new int[] { c.R, c.G, c.B };
                    // One pixel can carry bits of two neighbouring bytes. The loop stops at the
                    // last bit, so the channels after it keep their original values.
                    for (int k = 0; k < 3 && iBit < baText.Length * 8; k++, iBit++)
                    {
                        // Bits go in most significant first: iBit / 8 picks the byte, and 7 - iBit
                        // % 8 picks the bit. The lowest bit of the channel is cleared, then set to
                        // that text bit.
                        ia[k] = (ia[k] & 0xFE) | ((baText[iBit / 8] >> (7 - iBit % 8)) & 1);
                    }
                    bmpHidden.SetPixel(x, y, Color.FromArgb(ia[0], ia[1], ia[2]));
                }
            }
            return bmpHidden;
        }

        public static string String_ExtractedFromBitmap(Bitmap bmp)
        {
            List<byte> lb = new List<byte>();
            int iByte = 0, iBit = 0;
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    Color c = bmp.GetPixel(x, y);
                    foreach (int i in new int[] { c.R, c.G, c.B })
                    {
                        // Bits are read most significant first, in the order the writer uses.
                        iByte = (iByte << 1) | (i & 1);
                        if (++iBit == 8)
                        {
                            // Reading stops at the first 0 byte. A text holding "\0" therefore
                            // comes back cut at that character.
                            if (iByte == 0)
                            {
                                return Encoding.UTF8.GetString(lb.ToArray());
                            }
                            lb.Add((byte)iByte);
                            iByte = iBit = 0;
                        }
                    }
                }
            }
            // Reached when no 0 byte is found. The whole bytes read so far are decoded, and a last
            // partial byte is dropped.
            return Encoding.UTF8.GetString(lb.ToArray());
        }
    }
}
