/*
 * Turns one to four module bitmaps into Intel HEX text, with one 32-byte data record per image.
 * Each non-black pixel sets one bit, placed by a fixed pixel-to-bit field. An image whose lit
 * share reaches the content limit stops generation with ArgumentException. Fixed records go before
 * and after the data records.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using TestFixture.Windows;

namespace TestFixture.Tests.Module_Bootload_Test
{
    public class CashCreditTableGenerator
    {
        private const int baseAddress = 0xF400;

        private List<Bitmap> images;
        private double contentLimit;
        
        /// <summary>
        /// contentLimit is the lit-pixel fraction, from 0.0 to 1.0, at which an image is rejected.
        /// At 0.0 every image is rejected, because a ratio of 0 already reaches it.
        /// </summary>
        public CashCreditTableGenerator(List<Bitmap> images, double contentLimit = 0.7)
        {
            if (images == null)
            {
                throw new ArgumentNullException("image");
            }

            if (images.Count == 0)
            {
                throw new ArgumentException("No images");
            }

            if (images.Count > 4)
            {
                throw new ArgumentException("Greater than four images is unsupported");
            }

            if (contentLimit < 0.0 || contentLimit > 1.0)
            {
                throw new ArgumentOutOfRangeException("contentLimit");
            }

            this.contentLimit = contentLimit;
            this.images = images;
        }

        public string GenerateTable()
        {
            string dataSection = String.Empty;

            for (int imageIndex = 0; imageIndex < images.Count; imageIndex++)
            {
                // Images occupy consecutive 32-byte blocks: image 0 at 0xF400, image 1 at 0xF420,
                // up to image 3 at 0xF460.
                int imageBaseAddress = baseAddress + (32 * imageIndex);
                Bitmap image = images[imageIndex];
                byte[,] field = GenerateField(image.Height, image.Width);
                
                // 32 bytes hold 256 bits, which a 16 by 16 image fills exactly, so field values
                // must stay below 256.
                byte[] data = new byte[32];
                double imageContent = 0;

                for (int y = 0; y < image.Height; y++)
                {
                    for (int x = 0; x < image.Width; x++)
                    {
                        if (image.GetPixel(x, y) != Color.FromArgb(0, 0, 0)) //black
                        {
                            //These calculations look like they are reversed, but they need to determine which byte to write to, and which bit offset in that byte.
                            double byteOffsetValue = Math.Floor((double)field[y,x] / 8);
                            // Splits the bit number into a byte and a bit. For example, 19 gives
                            // byte 2, bit 3, which adds 8 to data[2]. Adding works as setting the
                            // bit because the field gives each pixel its own number.
                            double remainder = field[y,x] - (byteOffsetValue * 8);
                            int index = (int)byteOffsetValue;

                            data[index] += (byte)Math.Pow(2, remainder);
                            imageContent++;
                        }
                    }
                }

                double pixelCount = image.Height * image.Width;
                double imageContentRatio = imageContent / pixelCount;
                // Example: a 16 by 16 image with 180 lit pixels has a ratio of 0.703, which
                // reaches the default 0.7 and throws; 179 lit pixels (0.699) pass.
                if (imageContentRatio >= contentLimit)
                {
                    string errorMessage = String.Format("Content limit {0} exceeds {1}{2}Please contact Engineering.", 
                        imageContentRatio.ToString("P"), contentLimit.ToString("P"), Environment.NewLine);
                    throw new ArgumentException(errorMessage);
                }

                dataSection += GenerateDataSection(imageBaseAddress, data);
                if (imageIndex != images.Count - 1)
                {
                    dataSection += Environment.NewLine;
                }
            }

            string preambleSection = GeneratePreambleSection();
            string eofSection = GenerateEOFSection();

            return String.Format("{0}{1}{2}{3}{4}", preambleSection, Environment.NewLine, dataSection, Environment.NewLine, eofSection);
        }

        /// <summary>
        /// Numbers the pixels as bit positions. All rows except the last run down even columns and
        /// up odd columns, with rowCount - 1 numbers per column; the last row is numbered left to
        /// right after them. For 16 by 16: column 0, rows 0..14 get 0..14; column 1 gets 29 down to
        /// 15; the bottom row gets 240..255.
        /// </summary>
        private byte[,] GenerateField(int rowCount, int columnCount)
        {
            byte[,] field = new byte[rowCount, columnCount];

            for (int x = 0; x < columnCount; x++)
            {
                for (int y = 0; y < rowCount; y++)
                {
                    if (y != (rowCount - 1))
                    {
                        if (x % 2 == 0)
                        {
                            field[y, x] = (byte)(y + ((rowCount - 1) * x));
                        }
                        else
                        {
                            field[y, x] = (byte)(((rowCount - 1) * x) + ((rowCount - 2) - y));
                        }
                    }
                    else
                    {
                        field[y, x] = (byte)((columnCount * (rowCount - 1)) + x);
                    }
                }
            }

            return field;
        }

        private string GenerateEOFSection()
        {
            return ":0400000508000000EF" + Environment.NewLine +
                ":00000001FF";
        }

        private string GeneratePreambleSection()
        {
            return ":020000040800F2";
        }

        /// <summary>
        /// Builds the record as ':' + byte count 0x20 + four-digit address + type 00 + data written
        /// from data[31] down to data[0] + checksum.
        /// </summary>
        private string GenerateDataSection(int baseAddress, byte[] data)
        {
            string returnString = ":20" + baseAddress.ToString("X4") + "00";

            byte checksum = GenerateChecksum(baseAddress);
            for (int index = (data.Length - 1); index >= 0; index--)
            {
                // Adding 256 before the modulo keeps the value non-negative, because C# % keeps
                // the dividend's sign. The final value is the two's complement of the byte sum.
                checksum = (byte)((checksum + 256 - data[index]) % 256);
                returnString += data[index].ToString("X2");
            }

            returnString += checksum.ToString("X2");
            return returnString;
        }

        /// <summary>
        /// Subtracts the count 0x20 and the address's high and low bytes from 0, modulo 256. For
        /// 0xF400: 256 - 0x20 = 224, minus 0xF4 gives 236, minus 0x00 stays 236, so all-zero data
        /// gives checksum EC.
        /// </summary>
        private byte GenerateChecksum(int baseAddress)
        {
            return (byte)((((byte)((((0 + 256 - 0x20) % 256) + 256 - baseAddress / 256) % 256)) + 256 - baseAddress % 256) % 256);
        }
    }
}
