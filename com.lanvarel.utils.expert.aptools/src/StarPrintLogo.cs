/*
 * Converts a Bitmap into a byte command that stores a monochrome logo, made of an 8-byte header
 * followed by one byte for each 8 vertical pixels. BuildLogoStoreCommand first calls
 * CalculateLogoStoreCommandSize. That method uses RoundNumberTo8 to pad the width and height up to
 * multiples of 8, rejects images that are too large, and returns the buffer length together with
 * the padded width and the number of 8-pixel bands. BuildLogoStoreCommand then writes the header
 * and walks the image column by column and band by band, packing dark pixels into bits. No state
 * is kept between calls.
 */
using System;
using System.Drawing;
using com.lanvarel.utils.expert.aptools.Properties;

namespace com.lanvarel.utils.expert.aptools
{
    public class StarPrintLogo
    {
        /// <summary>
        /// Rounds up to the next multiple of 8, so 13 becomes 16 while 16 and 0 stay unchanged.
        /// </summary>
        static int RoundNumberTo8(int roundNumber)
        {
            if (roundNumber % 8 != 0)
            {
                return roundNumber += 8 - (roundNumber % 8);
            }
            return roundNumber;
        }

        /// <summary>
        /// Returns 8 header bytes plus one byte for each column in each band. The second out value
        /// is a count of 8-pixel bands, not pixels. For a 100x50 image, the width becomes 104 and
        /// the height becomes 56/8 = 7 bands, giving 8 + 104*7 = 736 bytes.
        /// </summary>
        public static int CalculateLogoStoreCommandSize(int widthBitmap, int heightBitmap, out int roundedWidthBitmapTo8, out int roundedHeightBitmapTo8)
        {
            int lengthSize = 8;
            roundedWidthBitmapTo8 = RoundNumberTo8(widthBitmap);
            roundedHeightBitmapTo8 = RoundNumberTo8(heightBitmap) / 8;
            // The limits are checked after padding, so a width of 1017 rounds to 1024 and is
            // rejected.
            if (roundedWidthBitmapTo8 > 1023 || roundedHeightBitmapTo8 > 288)
            {
                throw new ArgumentException(Resources.Error_msg_logo_wrong_size);
            }
            lengthSize += roundedWidthBitmapTo8 * roundedHeightBitmapTo8;
            return lengthSize;
        }
        public static byte[] BuildLogoStoreCommand(Bitmap logoImage)
        {
            int widthBitmap = logoImage.Width, heightBitmap = logoImage.Height, roundedWidthBitmapTo8, roundedHeightBitmapTo8;
            int length = CalculateLogoStoreCommandSize(widthBitmap, heightBitmap, out roundedWidthBitmapTo8, out roundedHeightBitmapTo8);
            byte[] output = new byte[length];

            output[0] = 0x1b;
            output[1] = 0x1c;
            output[2] = (byte)'q';
            output[3] = 1;

            int index = 8;

            // Bytes 4 to 7 hold the width in bytes (padded width / 8) and then the band count,
            // each written low byte first and high byte second.
            int widthInBytes = roundedWidthBitmapTo8 / 8;
            output[4] = (byte)(widthInBytes % 256);
            output[5] = (byte)(widthInBytes / 256);
            output[6] = (byte)(roundedHeightBitmapTo8 % 256);
            output[7] = (byte)(roundedHeightBitmapTo8 / 256);

            // Data is written column-major: for each column, every band in order from the top. The
            // index advances once per inner step and ends exactly at length.
            for (int i = 0; i < roundedWidthBitmapTo8; i++)
            {
                for (int j = 0; j < roundedHeightBitmapTo8; j++)
                {
                    // Padding columns stay zero. Rows past the image height are also skipped, and
                    // their bits stay clear only because the new array starts zeroed and bits are
                    // set with |=.
                    if (i >= widthBitmap)
                    {
                        output[index] = 0;
                    }
                    else
                    {
                        int indexPixel = j * 8;
                        if (indexPixel < heightBitmap)
                        {
                            // A pixel counts as printed when its brightness is below 0.5. The
                            // band's top pixel goes to bit 7 and its bottom pixel to bit 0.
                            output[index] |= (byte)((logoImage.GetPixel(i, indexPixel).GetBrightness() < 0.5 ? 1 : 0) << 7);
                        }
                        if (indexPixel + 1 < heightBitmap)
                        {
                            output[index] |= (byte)((logoImage.GetPixel(i, indexPixel + 1).GetBrightness() < 0.5 ? 1 : 0) << 6);
                        }
                        if (indexPixel + 2 < heightBitmap)
                        {
                            output[index] |= (byte)((logoImage.GetPixel(i, indexPixel + 2).GetBrightness() < 0.5 ? 1 : 0) << 5);
                        }
                        if (indexPixel + 3 < heightBitmap)
                        {
                            output[index] |= (byte)((logoImage.GetPixel(i, indexPixel + 3).GetBrightness() < 0.5 ? 1 : 0) << 4);
                        }
                        if (indexPixel + 4 < heightBitmap)
                        {
                            output[index] |= (byte)((logoImage.GetPixel(i, indexPixel + 4).GetBrightness() < 0.5 ? 1 : 0) << 3);
                        }
                        if (indexPixel + 5 < heightBitmap)
                        {
                            output[index] |= (byte)((logoImage.GetPixel(i, indexPixel + 5).GetBrightness() < 0.5 ? 1 : 0) << 2);
                        }
                        if (indexPixel + 6 < heightBitmap)
                        {
                            output[index] |= (byte)((logoImage.GetPixel(i, indexPixel + 6).GetBrightness() < 0.5 ? 1 : 0) << 1);
                        }
                        if (indexPixel + 7 < heightBitmap)
                        {
                            output[index] |= (byte)((logoImage.GetPixel(i, indexPixel + 7).GetBrightness() < 0.5 ? 1 : 0));
                        }
                    }
                    index++;
                }
            }
            return output;
        }
    }
}
