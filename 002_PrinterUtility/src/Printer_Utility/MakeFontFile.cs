// Ignore Spelling: pplbfontid pplafontid pplzfontid
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Printer_Utility
{
    /// <summary>
    /// Builds a bitmap font file from a GDI+ font. It renders each character code of a code page,
    /// or of a given string, into a 32-bit bitmap, crops it to the measured glyph box, turns it
    /// into 180-degree-rotated 1-bit rows and keeps them in a list with CRC-based duplicate links.
    /// Save runs SetHeader, ConvertCharToBitmap, ConvertScope, SaveHeader, SaveScope,
    /// SaveCharOffset, SaveCharBitmap and SaveHeader again, in that order: scopes are derived from
    /// the bitmap list, offsets from the scopes, the file size from the offsets and the CRC from
    /// the written bytes. The fontHeader, the scope lists and the bitmap list are shared state that
    /// these steps fill one after another. Static helpers check an existing file's header and CRC
    /// and derive font IDs from it.
    /// </summary>
    internal class MakeFontFile
    {
        /// <summary>
        /// Rows skipped above the glyph when cropping: __ConvertOneChar starts its crop at this y
        /// offset in the rendered bitmap.
        /// </summary>
        private int TopSpace;
        private int BottomSpace;

        /// <summary>
        /// Header written at the start of the file. The constructors replace it, SetHeader fills
        /// it, and dfScopeSize, dfFirstChar, dfSize and dfCRC32 are set later while saving.
        /// </summary>
        private ARX_FONT_HEADER fontHeader;
        /// <summary>
        /// Null when the instance is built with the code-page-and-height constructor; SetHeader()
        /// and the rendering path read it.
        /// </summary>
        public Font Font { get; internal set; }
        public int Codepage { get; internal set; }
        public string SavedFilename { get; internal set; }
        public string SaveCharPicturePath { get; set; }
        public bool SaveCharGraphicDrawArea { get; set; }
        public bool SaveCharGraphicDrawArea1bpp { get; set; }
        public bool SaveCharGraphicConverted1bpp { get; set; }
        /// <summary>
        /// Glyph bitmap height in rows: LayoutHeight minus the top and bottom space, never more
        /// than LayoutHeight.
        /// </summary>
        public int Height { get; internal set; }
        /// <summary>
        /// Line height in pixels measured from "W" in _init and rounded up. The drawing bitmap
        /// starts at four times this width and two times this height.
        /// </summary>
        public int LayoutHeight { get; internal set; }
        /// <summary>
        /// Shared body of the Font constructors. It rebuilds the font with the same family, size
        /// value and style, in points, with the charset for the code page. It then measures the
        /// line height, derives Height and resets the header. Example: a measured "W" height of
        /// 23.4 gives LayoutHeight 24; top 2 and bottom 3 give Height 19, while top 0 and bottom -1
        /// give min(25, 24) = 24.
        /// </summary>
        private void _init(Font font, int codepage, int topspace, int bottomspace, string savedFilename)
        {
            Font = new Font(font.FontFamily,
                font.Size,
                font.Style,
                GraphicsUnit.Point,
                Charset.GetCharset(codepage),
                font.GdiVerticalFont);
            Codepage = codepage;
            SavedFilename = savedFilename;

            // logFont is created by its field initializer, which runs before any constructor body,
            // so this call fills an existing object.
            Font.ToLogFont(logFont);
            Bitmap img = null;
            Graphics graphic = null;
            try
            {
                try
                {
                    StringFormat testformat = new()
                    {
                        Trimming = StringTrimming.None,
                        FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip
                    };

                    // Only the first character's range is measured. NoClip keeps the 1x1 layout
                    // rectangle below from cutting off the measured region.
                    testformat.SetMeasurableCharacterRanges(new CharacterRange[] { new CharacterRange(0, 1) });

                    RectangleF layoutRect = new(0, 0, 1, 1);
                    // A 1x1 bitmap is enough because only a Graphics object for measuring is
                    // needed; nothing is drawn on it.
                    img = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                    graphic = Graphics.FromImage(img);

                    Region[] regions = graphic.MeasureCharacterRanges("W", Font, layoutRect, testformat);

                    RectangleF bounds = regions[0].GetBounds(graphic);
                    // Rounded up so a fractional line height never loses a pixel row.
                    LayoutHeight = (int)Math.Ceiling(bounds.Height);

                    // If top and bottom space add up to a negative value, Math.Min keeps Height at
                    // LayoutHeight rather than letting it grow.
                    Height = Math.Min(LayoutHeight - topspace - bottomspace, LayoutHeight);

                    TopSpace = topspace;
                    BottomSpace = bottomspace;
                }
                catch
                {
                    throw;
                }
            }
            finally
            {
                // Both objects are released even when measuring throws, and the exception still
                // reaches the caller.
                if (null != img)
                {
                    img.Dispose();
                    img = null;
                }
                if (null != graphic)
                {
                    graphic.Dispose();
                    graphic = null;
                }
            }

            {
                //	file header structure

                unsafe
                {
                    //
                    //	initial file header
                    //
                    int structSize = Marshal.SizeOf(fontHeader);

                    // fontHeader is replaced by a structure read from a zero-filled buffer of the
                    // header's marshaled size.
                    byte[] buffer = new byte[structSize];
                    fontHeader = (ARX_FONT_HEADER)Common_Method.ConvertFunction.ByteArrayToStructure(buffer, fontHeader.GetType());
                }
            }

            // Debug image output stays off until a caller sets these flags and
            // SaveCharPicturePath.
            SaveCharGraphicDrawArea = false;
            SaveCharGraphicDrawArea1bpp = false;
            SaveCharGraphicConverted1bpp = false;
        }

        /// <summary>
        /// Writes debug images of one rendered glyph area into dated subfolders under
        /// SaveCharPicturePath, one folder per enabled flag. The file name carries the code in
        /// decimal and in 8-digit hex, plus width and height. Example: code 65 with a 12x24 crop
        /// gives code-65(0x00000041)-012X024.
        /// </summary>
        private void SaveBitmapToFile(Bitmap img, System.Drawing.Imaging.ImageFormat type, UInt32 charcode, int startX, int startY, int width, int height)
        {
            // The folder name is today's date in invariant format, so images from different days
            // are kept apart. A null picture path falls back to a path relative to the working
            // directory.
            string path = System.IO.Path.Combine(SaveCharPicturePath ?? "", DateTime.Now.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
            {
                if (SaveCharGraphicDrawArea)
                {
                    string photopath = System.IO.Path.Combine(path, "DrawArea_Original");
                    if (!System.IO.Directory.Exists(photopath))
                        System.IO.Directory.CreateDirectory(photopath);
                    string imgname = System.IO.Path.Combine(photopath, string.Format("code-{0}(0x{1:X8})-{2:D3}X{3:D3}", charcode, charcode, width, height));

                    Common_Method.BitmapEx.Save(imgname, type, img, startX, startY, width, height);
                }
                if (SaveCharGraphicDrawArea1bpp)
                {
                    string photopath = System.IO.Path.Combine(path, "DrawArea_1bppIndexed");
                    if (!System.IO.Directory.Exists(photopath))
                        System.IO.Directory.CreateDirectory(photopath);
                    string imgname = System.IO.Path.Combine(photopath, string.Format("code-{0}(0x{1:X8})-{2:D3}X{3:D3}", charcode, charcode, width, height));

                    // Same crop and name as the original image, written through the 1-bit indexed
                    // save instead.
                    Common_Method.BitmapEx.Save1bppIndexed(imgname, type, img, startX, startY, width, height);
                }
            }
        }
        /// <summary>
        /// When SaveCharGraphicConverted1bpp is set, writes the final 1-bit data of a character, as
        /// it is stored in the font, to the Converted_1bppIndexed folder. AddCharBitmap calls it
        /// for every added character.
        /// </summary>
        private void SaveBitmapToFile(CHAR_HEADER_EX charBitmap, System.Drawing.Imaging.ImageFormat type)
        {
            if (SaveCharGraphicConverted1bpp)
            {
                string path = System.IO.Path.Combine(SaveCharPicturePath, DateTime.Now.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
                string photopath = System.IO.Path.Combine(path, "Converted_1bppIndexed");
                if (!System.IO.Directory.Exists(photopath))
                    System.IO.Directory.CreateDirectory(photopath);

                // dfCharDataLen counts the CHAR_HEADER plus the data, so the header size is
                // subtracted to get the data length.
                int datapart_length = charBitmap.header.dfCharDataLen - Marshal.SizeOf(typeof(CHAR_HEADER));
                int datapart_width = charBitmap.header.dfCharW;
                // The row count is the data length divided by the packed row size. Example: width
                // 12 packs into 2 bytes per row, so 48 data bytes give 24 rows.
                int datapart_height = datapart_length / __PerLineByte(datapart_width, 1, 1);

                string imgname = System.IO.Path.Combine(photopath, string.Format("code-{0}(0x{1:X8})-{2:D3}X{3:D3}", charBitmap.value, charBitmap.value, datapart_width, datapart_height));

                Common_Method.BitmapEx.Save1bppIndexed(imgname, type, charBitmap.data, datapart_length, datapart_width, datapart_height);
            }
        }
        /// <summary>
        /// Maps a pixel to one bit. Transparent pixels and light pixels (brightness 0.8 or more)
        /// become 0; darker pixels become 1. Black text on white therefore sets a bit for each ink
        /// pixel.
        /// </summary>
        private int __Get1BitColor(Color color)
        {
            int result;

            if (0 == color.A)
            {
                result = 0;
            }
            else if (0.8 <= color.GetBrightness())
            {
                //	color is light, make is white
                result = 0;
            }
            else
            {
                result = 1;
            }

            return result;
        }
        /// <summary>
        /// Bytes per row when width*bpp bits are rounded up to a whole number of splitSize-byte
        /// units. Example: width 13, bpp 1, splitSize 1 gives (13+7)/8 = 2 bytes; with splitSize 4
        /// it gives (13+31)/32 = 1 unit, which is 4 bytes.
        /// </summary>
        private int __PerLineByte(int width, int bpp, int splitSize)
        {
            int bitsInLine = width * bpp;
            int loops = (bitsInLine + (8 * splitSize) - 1) / (8 * splitSize);
            int bytes = loops * splitSize;
            return bytes;
        }
        /// <summary>
        /// Packs a width x height area starting at (x, y) into 1-bit rows. Rows go top first, the
        /// leftmost pixel lands in the most significant bit, and each row is padded to a whole
        /// byte. Returns false if the buffer can't be sized or if reading the pixels throws.
        /// </summary>
        private bool __ConvertColorToMono(Bitmap bitmap, int x, int y, int width, int height, ref byte[] monoData)
        {
            bool bSuccess;

            try
            {
                // monoData is resized to exactly the packed size, which is the number of bytes the
                // loops below write for this width and height.
                Array.Resize(ref monoData, __PerLineByte(width, 1, 1) * height);
                bSuccess = true;
            }
            catch
            {
                bSuccess = false;
            }
            if (false == bSuccess)
            {
                return false;
            }

            BitmapData bmpData = null;

            try
            {
                int i, j;
                int ipos = 0;
                byte monoByte = 0;
                Color color;
                int pixelColor;
                {
                    // The locked rectangle runs from (x, y) to the bitmap's edges. Scan0 therefore
                    // addresses pixel (x, y), and row j starts j strides further on.
                    int newWidth = bitmap.Width - x;
                    int newHeight = bitmap.Height - y;
                    Rectangle bmpRect = new(x, y, newWidth, newHeight);

                    bmpData = bitmap.LockBits(bmpRect, ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                }
                IntPtr scan0 = bmpData.Scan0;

                int[] rowPixels = null;
                try
                {
                    // If a row buffer can't be allocated, rowPixels stays null and pixels are read
                    // one at a time from the locked memory instead.
                    rowPixels = new int[width];
                }
                catch
                {
                    rowPixels = null;
                }

                for (j = 0; j < height; ++j)
                {
                    // Each row starts at j*Stride rather than right after the previous row,
                    // because Stride can be larger than width*4.
                    int idx = j * bmpData.Stride;

                    if (null != rowPixels)
                    {
                        IntPtr rowAddress = new(scan0.ToInt64() + idx);
                        Marshal.Copy(rowAddress, rowPixels, 0, width);
                    }

                    for (i = 0; i < width; ++i)
                    {
                        // A new output byte starts every eight pixels.
                        if (0 == (i & 7))
                            monoByte = 0;

                        if (null != rowPixels)
                        {
                            pixelColor = rowPixels[i];
                        }
                        else
                        {
                            pixelColor = Marshal.ReadInt32(scan0, idx);
                            idx += 4;
                        }

                        color = Color.FromArgb(pixelColor);

                        // Bits are shifted in from the right, so the first pixel of each group of
                        // eight ends up in bit 7.
                        monoByte = (byte)((monoByte << 1) | __Get1BitColor(color));
                        if (0 == ((i + 1) & 7))
                        {
                            monoData[ipos++] = monoByte;
                        }
                    }
                    // Pads a partial last byte. With width 10, i & 7 is 2, so the two pending bits
                    // are shifted left by 6 into the top of the byte.
                    i &= 7;
                    if (0 != i)
                    {
                        monoData[ipos++] = (byte)(monoByte << (8 - i));
                    }
                }
                bSuccess = true;
            }
            catch
            {
                bSuccess = false;
            }
            finally
            {
                if (null != bmpData)
                {
                    bitmap.UnlockBits(bmpData);
                }
            }
            return bSuccess;
        }
        /// <summary>
        /// Same packing as __ConvertColorToMono, but rotated by 180 degrees. Rows are read bottom
        /// to top and pixels right to left, so the first stored byte holds the bottom-right pixels.
        /// This is the converter __ConvertOneChar uses for the font data.
        /// </summary>
        private bool __ConvertColorToMono180(Bitmap bitmap, int x, int y, int width, int height, ref byte[] monoData)
        {
            bool bSuccess;

            try
            {
                Array.Resize<byte>(ref monoData, __PerLineByte(width, 1, 1) * height);
                bSuccess = true;
            }
            catch
            {
                bSuccess = false;
            }
            if (false == bSuccess)
            {
                return false;
            }

            BitmapData bmpData = null;

            try
            {
                int i, j;
                int ipos = 0;
                byte monoByte = 0;
                Color color;
                int pixelColor;
                {
                    int newWidth = bitmap.Width - x;
                    int newHeight = bitmap.Height - y;
                    Rectangle bmpRect = new(x, y, newWidth, newHeight);

                    bmpData = bitmap.LockBits(bmpRect, ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                }
                IntPtr scan0 = bmpData.Scan0;

                int[] rowPixels = null;
                try
                {
                    rowPixels = new int[width];
                }
                catch
                {
                    rowPixels = null;
                }

                // j counts down from height, so the last row of the area is packed first.
                j = height;
                while (0 != j)
                {
                    --j;
                    int idx = j * bmpData.Stride;
                    if (null != rowPixels)
                    {
                        IntPtr rowAddress = new(scan0.ToInt64() + idx);
                        Marshal.Copy(rowAddress, rowPixels, 0, width);
                    }

                    // For the pixel-by-pixel fallback, idx is moved to the last pixel of the row
                    // (4 bytes per pixel) and then walks left.
                    idx += (width - 1) * 4;
                    i = width;
                    // counter counts the pixels already packed in this row, so byte boundaries
                    // follow output order, not the source column i.
                    int counter = 0;
                    while (0 != i)
                    {
                        --i;
                        if (0 == (counter & 7))
                            monoByte = 0;

                        if (null != rowPixels)
                        {
                            pixelColor = rowPixels[i];
                        }
                        else
                        {
                            pixelColor = Marshal.ReadInt32(scan0, idx);
                            idx -= 4;
                        }

                        color = Color.FromArgb(pixelColor);

                        monoByte = (byte)((monoByte << 1) | __Get1BitColor(color));
                        if (0 == ((counter + 1) & 7))
                        {
                            monoData[ipos++] = monoByte;
                        }
                        counter++;
                    }
                    // Pads the final partial byte as in the unrotated version. Example: width 13
                    // leaves counter & 7 = 5, so the bits are shifted left by 3.
                    counter &= 7;
                    if (0 != counter)
                    {
                        monoData[ipos++] = (byte)(monoByte << (8 - counter));
                    }
                }
                bSuccess = true;
            }
            catch
            {
                bSuccess = false;
            }
            finally
            {
                if (null != bmpData)
                {
                    bitmap.UnlockBits(bmpData);
                }
            }
            return bSuccess;
        }
        /// <summary>
        /// Shared CRC calculator, reset before each use: once per glyph in __ConvertOneChar and
        /// once over the file body in SaveHeader.
        /// </summary>
        private Ionic.Crc.CRC32 calcCRC32 = new();

        private LOGFONT logFont = new();


        /// <summary>
        /// Renders one character and, unless it is skipped, adds its 1-bit bitmap to the list. Only
        /// a string of exactly one UTF-16 unit is handled. The drawing bitmap and Graphics are
        /// passed by ref so they can be replaced with a larger pair, and the caller disposes
        /// whichever pair is current. The glyph box comes from MeasureCharacterRanges, or from the
        /// raw string width when the measured region is empty.
        /// </summary>
        private unsafe void __ConvertOneChar(string str, uint charcode, StringFormat sf, ref RectangleF layoutRect, ref Bitmap img, ref Graphics graphic)
        {
            RectangleF bounds;

            int charStartX = 0;
            int charWidth = 0;

            if (1 != str.Length)
                return;

            SizeF rawSize = graphic.MeasureString(str, Font);
            Debug.Assert(false == rawSize.IsEmpty);

            // Grows the drawing area to at least the raw string size in both directions. It never
            // shrinks, so later characters reuse the larger bitmap. Example: a 96x48 area and a
            // 100.3x40 string give 101x48.
            if ((layoutRect.Width < rawSize.Width) || (layoutRect.Height < rawSize.Height))
            {
                int newWidth = (int)Math.Ceiling(Math.Max(layoutRect.Width, rawSize.Width));
                int newHeight = (int)Math.Ceiling(Math.Max(layoutRect.Height, rawSize.Height));
                layoutRect = new RectangleF(0, 0, newWidth, newHeight);
                img.Dispose();
                graphic.Dispose();
                img = new Bitmap(newWidth, newHeight, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                graphic = Graphics.FromImage(img);
            }

            // The format's single character range yields one region: the box of the first
            // character.
            Region[] regions = graphic.MeasureCharacterRanges(str, Font, layoutRect, sf);

            bounds = regions[0].GetBounds(graphic);
            if (false == bounds.IsEmpty)
            {
                // Left and width are each rounded up on their own, so the crop starts at the next
                // whole pixel.
                charStartX = (int)Math.Ceiling(bounds.Left);
                charWidth = (int)Math.Ceiling(bounds.Width);
            }
            else
            {
                charStartX = 0;
                charWidth = (int)Math.Ceiling(rawSize.Width);
            }

            Debug.Assert(0.01 > (bounds.Bottom - (bounds.Top + bounds.Height)));
            Debug.Assert(0.01 > (bounds.Right - (bounds.Left + bounds.Width)));
            Debug.Assert(bounds.X == bounds.Left);
            Debug.Assert(bounds.Y == bounds.Top);
            Debug.Assert(bounds.Top == 0);

            // A negative start column skips the character entirely, and no bitmap is added.
            if (0 <= charStartX)
            {
                int drawY;
                int startX;
                int startY;

                {
                    startX = 0;
                    drawY = 0;
                    // The glyph is drawn at the top-left corner. The top TopSpace rows are left
                    // out by starting the crop lower.
                    startY = drawY + TopSpace;

                    Debug.Assert(0 == drawY);

                    // Clearing to white before each draw stops pixels of the previous character
                    // from showing up in this one.
                    graphic.Clear(Color.White);
                    graphic.DrawString(str, Font, Brushes.Black, startX, drawY);
                }

                byte[] monoData = new byte[0];

                // Debug images are written before the question-mark check, so when enabled they
                // include codes that are skipped below.
                SaveBitmapToFile(img, System.Drawing.Imaging.ImageFormat.Png, charcode, charStartX, startY, charWidth, Height);

                // A code that decodes to "?" but is not 63 is skipped. Codes the code page turns
                // into "?" therefore get no glyph of their own, and only the real question mark
                // keeps that shape.
                if ((str == "?") && (63 != charcode))
                    return;

                CHAR_HEADER_EX charBitmap = new();
                // The crop is charWidth by Height, starting at (charStartX, TopSpace). The rotated
                // 1-bit rows become the stored data.
                if (__ConvertColorToMono180(img, charStartX, startY, charWidth, Height, ref monoData))
                {
                    charBitmap.value = charcode;
                    charBitmap.data = monoData;

                    // The data length includes the CHAR_HEADER size. The length and both widths
                    // are cast to ushort.
                    charBitmap.header.dfCharDataLen = (ushort)(monoData.Length + Marshal.SizeOf(typeof(CHAR_HEADER)));
                    charBitmap.header.dfCharDelta = (ushort)charWidth;
                    charBitmap.header.dfCharOrient = 0;
                    charBitmap.header.dfCharW = (ushort)charWidth;

                    // The CRC of the packed data, together with the width, is the key
                    // SearchTheSameCharBitmap uses to find identical glyphs. The search runs
                    // before AddCharBitmap, so the character is never compared with itself.
                    calcCRC32.Reset();
                    calcCRC32.SlurpBlock(charBitmap.data, 0, charBitmap.data.Length);
                    charBitmap.crc32 = (uint)calcCRC32.Crc32Result;
                    charBitmap.theSameCharIndex = SearchTheSameCharBitmap(charBitmap);

                    AddCharBitmap(charBitmap);
                }


            }
        }

        /// <summary>
        /// Renders every code in each min..max range, inclusive. Each code is turned into unitSize
        /// big-endian bytes and decoded with the code page; with unitSize 2, code 0x8140 becomes
        /// bytes 0x81, 0x40. Bitmaps are added in range order, and that order becomes the scope
        /// order.
        /// </summary>
        private void __ConvertCharToBitmap(MINMAX_L[] charScope, int unitSize)
        {
            if (null == charScope)
                return;

            StringFormat testformat = new()
            {
                Trimming = StringTrimming.None,
                FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip
            };

            testformat.SetMeasurableCharacterRanges(new CharacterRange[] { new CharacterRange(0, 1) });

            Encoding encoding = Encoding.GetEncoding(Codepage);

            Bitmap img = null;
            Graphics graphic = null;
            RectangleF layoutRect;

            string str = string.Empty;

            // codeBytes is reused for every code. The decoded string must be a single UTF-16 unit,
            // or __ConvertOneChar ignores it.
            byte[] codeBytes = new byte[unitSize];

            try
            {
                // The initial drawing area is four line heights wide and two high;
                // __ConvertOneChar enlarges it when a character needs more room.
                layoutRect = new RectangleF(0, 0, LayoutHeight * 4, LayoutHeight * 2);
                img = new Bitmap((int)layoutRect.Width, (int)layoutRect.Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                graphic = Graphics.FromImage(img);

                foreach (MINMAX_L item in charScope)
                {
                    uint charcode = item.min;
                    while (charcode <= item.max)
                    {
                        switch (unitSize)
                        {
                            case 1:
                                codeBytes[0] = (byte)charcode;
                                break;
                            case 2:
                                codeBytes[0] = (byte)((charcode >> 8) & 0xff);
                                codeBytes[1] = (byte)(charcode & 0xff);
                                break;
                            case 4:
                                codeBytes[0] = (byte)((charcode >> 24) & 0xff);
                                codeBytes[1] = (byte)((charcode >> 16) & 0xff);
                                codeBytes[2] = (byte)((charcode >> 8) & 0xff);
                                codeBytes[3] = (byte)(charcode & 0xff);
                                break;
                            default:
                                {
                                    // Only sizes 1, 2 and 4 fill codeBytes.
                                    Debug.Assert((1 == unitSize) || (2 == unitSize) || (4 == unitSize));
                                }
                                break;
                        }

                        str = encoding.GetString(codeBytes);

                        __ConvertOneChar(str, charcode, testformat, ref layoutRect, ref img, ref graphic);

                        charcode++;
                    }
                }
            }
            finally
            {
                // Disposes the current pair, which may be the enlarged one created by
                // __ConvertOneChar.
                if (null != img)
                {
                    img.Dispose();
                    img = null;
                }
                if (null != graphic)
                {
                    graphic.Dispose();
                    graphic = null;
                }
            }
        }
        /// <summary>
        /// Renders only the characters of a given string. Each char is encoded on its own into
        /// code-page bytes and packed big-endian into a code. The codes are sorted and
        /// deduplicated, then decoded back and rendered in ascending order, which ConvertScope
        /// needs to build runs.
        /// </summary>
        private void __ConvertCharToBitmap(string strsrc)
        {
            if (string.IsNullOrEmpty(strsrc))
                return;

            StringFormat testformat = new()
            {
                Trimming = StringTrimming.None,
                FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip
            };

            testformat.SetMeasurableCharacterRanges(new CharacterRange[] { new CharacterRange(0, 1) });

            Encoding encoding = Encoding.GetEncoding(Codepage);

            Bitmap img = null;
            Graphics graphic = null;
            RectangleF layoutRect;

            string str = string.Empty;
            byte[] onebyte = new byte[1];
            byte[] twobyte = new byte[2];
            byte[] fourbyte = new byte[4];

            uint[] charcollect = null;
            uint[] uniqueCodes = null;
            charcollect = new uint[strsrc.Length];
            {
                int i;

                char[] s = strsrc.ToCharArray();
                Encoding e = Encoding.GetEncoding(Codepage);

                i = 0;
                while (i < s.Length)
                {
                    byte[] arr;
                    uint val;
                    int j;
                    // Encodes a single char and folds its bytes in high byte first. Bytes 0x81
                    // 0x40 give 0x8140, and a single byte 0x41 gives 0x41.
                    arr = e.GetBytes(s, i, 1);
                    val = 0;
                    j = 0;
                    while (j < arr.Length)
                    {
                        val = (val << 8) + arr[j];
                        j++;
                    }

                    charcollect[i] = val;

                    i++;
                }
            }

            // Sorting places equal codes next to each other, so one pass can drop the repeats.
            Array.Sort(charcollect);

            uniqueCodes = new uint[strsrc.Length];

            // strsrc is non-empty here, so charcollect has at least one entry to seed the list.
            // Each value is compared only with the last one kept, and k ends as the count of
            // distinct codes. Example: 0x41, 0x41, 0x42 gives 0x41, 0x42 and k = 2.
            uniqueCodes[0] = charcollect[0];
            int k = 1;
            for (int i = 0; i < charcollect.Length; i++)
            {
                if (uniqueCodes[k - 1] != charcollect[i])
                    uniqueCodes[k++] = charcollect[i];
            }
            Array.Resize(ref uniqueCodes, k);

            try
            {
                layoutRect = new RectangleF(0, 0, LayoutHeight * 4, LayoutHeight * 2);
                img = new Bitmap((int)layoutRect.Width, (int)layoutRect.Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                graphic = Graphics.FromImage(img);

                foreach (uint v in uniqueCodes)
                {
                    int charLen;
                    // Code page 1201 is UTF-16 big-endian, where every char takes two bytes even
                    // below 0x100. Other code pages pick the byte count from the code's size: 0x41
                    // uses one byte, 0x8140 two, and anything above 0xFFFF four.
                    if (1201 == Codepage)
                    {
                        charLen = 2;
                    }
                    else
                    {
                        if (v <= 0xff)
                            charLen = 1;
                        else if (v <= 0xffff)
                            charLen = 2;
                        else
                            charLen = 4;
                    }
                    switch (charLen)
                    {
                        case 1:
                            onebyte[0] = (byte)v;
                            str = encoding.GetString(onebyte);
                            break;
                        case 2:
                            twobyte[0] = (byte)((v >> 8) & 0xff);
                            twobyte[1] = (byte)(v & 0xff);
                            str = encoding.GetString(twobyte);
                            break;
                        case 4:
                            fourbyte[0] = (byte)((v >> 24) & 0xff);
                            fourbyte[1] = (byte)((v >> 16) & 0xff);
                            fourbyte[2] = (byte)((v >> 8) & 0xff);
                            fourbyte[3] = (byte)(v & 0xff);
                            str = encoding.GetString(fourbyte);
                            break;
                        default:
                            {
                                Debug.Assert((1 == charLen) || (2 == charLen) || (4 == charLen));
                            }
                            break;
                    }

                    // v is the code stored for the character, the same value ConvertScope groups
                    // into runs.
                    __ConvertOneChar(str, v, testformat, ref layoutRect, ref img, ref graphic);
                }
            }
            finally
            {
                if (null != img)
                {
                    img.Dispose();
                    img = null;
                }
                if (null != graphic)
                {
                    graphic.Dispose();
                    graphic = null;
                }
            }
        }
        #region	Read .ARX file

        /// <summary>
        /// Checks whether a stream holds a file in this format. The header must carry VERSION_NEW,
        /// its dfSize must equal the stream length, and the CRC32 of the bytes from OFFSET_VALUE to
        /// the end must match dfCRC32. The check moves the stream position.
        /// </summary>
        public static bool IsARXFont(Stream fileHandle)
        {
            byte[] head = new byte[Marshal.SizeOf(typeof(ARX_FONT_HEADER))];
            fileHandle.Seek(0, System.IO.SeekOrigin.Begin);
            fileHandle.Read(head, 0, head.Length);
            ARX_FONT_HEADER arxhead = (ARX_FONT_HEADER)Common_Method.ConvertFunction.ByteArrayToStructure(head, typeof(ARX_FONT_HEADER));

            if ((ARX_FONT_HEADER.VERSION_NEW != arxhead.dfVersion) || ((ulong)fileHandle.Length != arxhead.dfSize))
                return false;

            //	check CRC32
            {
                byte[] filedata = new byte[1024];
                int i, c;
                Ionic.Crc.CRC32 calcCRC32 = new();

                fileHandle.Seek(ARX_FONT_HEADER.OFFSET_VALUE, System.IO.SeekOrigin.Begin);
                calcCRC32.Reset();
                // Reads in 1024-byte chunks. i advances by the count actually read, so a short
                // last chunk is counted exactly.
                for (i = ARX_FONT_HEADER.OFFSET_VALUE; i < fileHandle.Length; i += c)
                {
                    c = fileHandle.Read(filedata, 0, 1024);
                    calcCRC32.SlurpBlock(filedata, 0, c);
                }
                // Crc32Result is an int, so the stored unsigned value is cast to int before the
                // comparison.
                if (calcCRC32.Crc32Result != (int)arxhead.dfCRC32)
                    return false;
            }

            return true;
        }

        #endregion

        #region	建立ＡＲＸ字型檔

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="font"></param>
        /// <param name="topspace">TopSpace is from txt font size text's SPACE value.</param>
        /// <param name="bottomspace">BottomSpace is from txt font size text's SPACE value.</param>
        public MakeFontFile(Font font, int topspace, int bottomspace)
        {
            // The code page is derived from the font's GDI charset.
            _init(font, Charset.GetCodepage(font.GdiCharSet), topspace, bottomspace, null);
        }
        public MakeFontFile(Font font, int topspace, int bottomspace, string savedFilename)
        {
            _init(font, Charset.GetCodepage(font.GdiCharSet), topspace, bottomspace, savedFilename);
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="font"></param>
        /// <param name="codepage"></param>
        /// <param name="topspace">TopSpace is from txt font size text's SPACE value.</param>
        /// <param name="bottomspace">BottomSpace is from txt font size text's SPACE value.</param>
        public MakeFontFile(Font font, int codepage, int topspace, int bottomspace)
        {
            _init(font, codepage, topspace, bottomspace, null);
        }
        public MakeFontFile(Font font, int codepage, int topspace, int bottomspace, string savedFilename)
        {
            _init(font, codepage, topspace, bottomspace, savedFilename);
        }

        /// <summary>
        /// Builds an instance with no Font, which is filled from ready-made bitmaps through
        /// AddCharBitmap. Because Font stays null, SetHeader() and the ConvertCharToBitmap methods,
        /// which read Font, can't run here; use the SetHeader overload that takes explicit values.
        /// Height and LayoutHeight both take the given height, and no space is trimmed.
        /// </summary>
        public MakeFontFile(int codepage, int height)
        {
            Font = null;
            Codepage = codepage;
            SavedFilename = null;
            LayoutHeight = height;
            Height = height;
            TopSpace = 0;
            BottomSpace = 0;

            unsafe
            {
                //
                //	initial file header
                //
                int structSize = Marshal.SizeOf(fontHeader);

                byte[] buffer = new byte[structSize];
                fontHeader = (ARX_FONT_HEADER)Common_Method.ConvertFunction.ByteArrayToStructure(buffer, fontHeader.GetType());
            }

            SaveCharGraphicDrawArea = false;
            SaveCharGraphicDrawArea1bpp = false;
            SaveCharGraphicConverted1bpp = false;
        }

        /// <summary>
        /// Scope records with 16-bit codes and offsets, used only when the header version is
        /// VERSION_OLD.
        /// </summary>
        private List<ARX_SCOPE_ST> charScopeList = new();
        /// <summary>
        /// Scope records with 32-bit codes and offsets, used for VERSION_NEW.
        /// </summary>
        private List<ARX_SCOPE_ST_EX> charScopeListEx = new();

        /// <summary>
        /// Character bitmaps in the order they were added. ConvertScope builds runs from this
        /// order, and SaveCharOffset replaces the list with a copy that carries file offsets.
        /// </summary>
        private List<CHAR_HEADER_EX> charBitmapList = new();

        /// <summary>
        /// Every added character goes through the converted-image dump, which writes only when its
        /// flag is set.
        /// </summary>
        public void AddCharBitmap(CHAR_HEADER_EX charBitmap)
        {
            SaveBitmapToFile(charBitmap, System.Drawing.Imaging.ImageFormat.Png);
            charBitmapList.Add(charBitmap);
        }
        /// <summary>
        /// Adds a character from raw 1-bit data whose rows are padded to multiples of bitcount
        /// bytes, repacking it into whole-byte rows. Example: width 13 and bitcount 4 give 4 bytes
        /// per source row and 2 per output row, so size 64 yields 16 rows and a 32-byte buffer. A
        /// size of zero adds nothing.
        /// </summary>
        public void AddCharBitmap(UInt32 charcode, int charWidth, int bitcount, bool toptodown, byte[] srcdata, int offset, int size)
        {
            if (0 == size)
                return;

            CHAR_HEADER_EX charBitmap = new();

            int perrow = __PerLineByte(charWidth, 1, bitcount);
            // Trailing bytes that don't make up a full row are dropped by the integer division.
            int row = size / perrow;
            int _1bppperrow = __PerLineByte(charWidth, 1, 1);
            int _1bppsize = _1bppperrow * row;

            byte[] onebitBuffer = new byte[_1bppsize];

            int startIdx;
            int outIdx;

            // With toptodown, source rows are taken last first and each one passes through
            // ReverseBits. Otherwise rows are copied in order and only their padding is dropped.
            if (toptodown)
            {
                startIdx = offset + size - perrow;
                outIdx = 0;
                for (int i = 0; i < row; ++i)
                {
                    Common_Method.ConvertFunction.ReverseBits(srcdata, startIdx, onebitBuffer, outIdx, charWidth);
                    startIdx -= perrow;
                    outIdx += _1bppperrow;
                }
            }
            else
            {
                startIdx = offset;
                outIdx = 0;
                for (int i = 0; i < row; ++i)
                {
                    // Copies only the whole-byte part of each row, skipping the extra padding
                    // between source rows.
                    Array.Copy(srcdata, startIdx, onebitBuffer, outIdx, _1bppperrow);
                    startIdx += perrow;
                    outIdx += _1bppperrow;
                }
            }

            {
                charBitmap.value = charcode;
                charBitmap.data = onebitBuffer;

                charBitmap.header.dfCharDataLen = (ushort)(onebitBuffer.Length + Marshal.SizeOf(typeof(CHAR_HEADER)));
                charBitmap.header.dfCharDelta = (ushort)charWidth;
                charBitmap.header.dfCharOrient = 0;
                charBitmap.header.dfCharW = (ushort)charWidth;

                AddCharBitmap(charBitmap);
            }
        }
        /// <summary>
        /// Duplicates are found by CRC32 of the 1-bit data and by width, not by a byte compare. The
        /// first entry with an equal CRC and width decides: a different code returns its index, and
        /// the same code returns -1.
        /// </summary>
        public int SearchTheSameCharBitmap(CHAR_HEADER_EX header)
        {
            // i tracks the list position, so a match can point at the earlier entry's index.
            int i = 0;
            foreach (CHAR_HEADER_EX ch in charBitmapList)
            {
                if (header.crc32 == ch.crc32 && header.header.dfCharW == ch.header.dfCharW)
                {
                    if (header.value != ch.value)
                        return i;
                    else
                        return -1;
                }

                ++i;
            }
            return -1;
        }

        /// <summary>
        /// Fills the header from Font for a file in the VERSION_NEW layout. dfPixWidth is the
        /// measured width of "?", rounded up, and both ascent and pixel height are Height. Size,
        /// CRC, scope size and first char are left at zero here and set later while saving.
        /// </summary>
        public unsafe void SetHeader()
        {
            fontHeader.dfVersion = ARX_FONT_HEADER.VERSION_NEW;
            fontHeader.dfSize = 0;
            fontHeader.dfCRC32 = 0;
            // The fixed text arrays are cleared in place, which leaves their lengths unchanged.
            Array.Clear(fontHeader.dfCopyright, 0, fontHeader.dfCopyright.Count());
            Array.Clear(fontHeader.dfDevice, 0, fontHeader.dfDevice.Count());
            Array.Clear(fontHeader.dfFace, 0, fontHeader.dfFace.Count());
            fontHeader.dfType = 0;
            fontHeader.dfPoints = 0;
            fontHeader.dfVertRes = 0;
            fontHeader.dfHorizRes = 0;
            fontHeader.dfAscent = (ushort)Height;
            fontHeader.dfInternalLeading = 0;
            fontHeader.dfExternalLeading = 0;
            fontHeader.dfItalic = (byte)(Font.Italic ? 1 : 0);
            fontHeader.dfUnderline = (byte)(Font.Underline ? 1 : 0);
            fontHeader.dfStrikeOut = (byte)(Font.Strikeout ? 1 : 0);
            fontHeader.dfWeight = 0;
            fontHeader.dfCharSet = Font.GdiCharSet;

            {
                using Bitmap img = new(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                using Graphics graphic = Graphics.FromImage(img);
                SizeF rawSize = graphic.MeasureString("?", Font);
                fontHeader.dfPixWidth = (ushort)Math.Ceiling(rawSize.Width);
                fontHeader.dfPixHeight = (ushort)Height;
            }
            fontHeader.dfPitchAndFamily = 0;
            fontHeader.dfAvgWidth = 0;
            fontHeader.dfMaxWidth = 0;
            fontHeader.dfDefaultChar = '?';
            fontHeader.dfBreakChar = 0;
            fontHeader.dfWidthBytes = 0;
            fontHeader.dfFlags = 0;
            fontHeader.dfScopeSize = 0;
            fontHeader.dfFirstChar = 0;
            fontHeader.dfVarWidth = 1;
        }
        /// <summary>
        /// Builds the same header as SetHeader() but from explicit values, for use when no Font is
        /// set. width becomes dfPixWidth and defaultChar becomes dfDefaultChar.
        /// </summary>
        public unsafe void SetHeader(ushort charset, bool italic, bool underline, bool strikeout, int width, ushort defaultChar)
        {
            fontHeader.dfVersion = ARX_FONT_HEADER.VERSION_NEW;
            fontHeader.dfSize = 0;
            fontHeader.dfCRC32 = 0;
            Array.Clear(fontHeader.dfCopyright, 0, fontHeader.dfCopyright.Count());
            Array.Clear(fontHeader.dfDevice, 0, fontHeader.dfDevice.Count());
            Array.Clear(fontHeader.dfFace, 0, fontHeader.dfFace.Count());
            fontHeader.dfType = 0;
            fontHeader.dfPoints = 0;
            fontHeader.dfVertRes = 0;
            fontHeader.dfHorizRes = 0;
            fontHeader.dfAscent = (ushort)Height;
            fontHeader.dfInternalLeading = 0;
            fontHeader.dfExternalLeading = 0;
            fontHeader.dfItalic = (byte)(italic ? 1 : 0);
            fontHeader.dfUnderline = (byte)(underline ? 1 : 0);
            fontHeader.dfStrikeOut = (byte)(strikeout ? 1 : 0);
            fontHeader.dfWeight = 0;
            fontHeader.dfCharSet = charset;
            fontHeader.dfPixWidth = (ushort)width;
            fontHeader.dfPixHeight = (ushort)Height;
            fontHeader.dfPitchAndFamily = 0;
            fontHeader.dfAvgWidth = 0;
            fontHeader.dfMaxWidth = 0;
            fontHeader.dfDefaultChar = defaultChar;
            fontHeader.dfBreakChar = 0;
            fontHeader.dfWidthBytes = 0;
            fontHeader.dfFlags = 0;
            fontHeader.dfScopeSize = 0;
            fontHeader.dfFirstChar = 0;
            fontHeader.dfVarWidth = 1;
        }

        /// <summary>
        /// Renders the single-byte, then the multi-byte, then the four-byte code ranges of
        /// Codepage, in that order. __ConvertCharToBitmap skips a null range array.
        /// </summary>
        public void ConvertCharToBitmap()
        {
            MINMAX_L[] asciiScope = Charset.GetASCIIScope(Codepage);
            MINMAX_L[] multibyteScope = Charset.GetMultiByteScope(Codepage);
            MINMAX_L[] char4byteScope = Charset.Get4byteScope(Codepage);

            __ConvertCharToBitmap(asciiScope, 1);
            __ConvertCharToBitmap(multibyteScope, 2);
            __ConvertCharToBitmap(char4byteScope, 4);
        }

        /// <summary>
        /// Renders one of the three range groups: 0 for single-byte, 1 for multi-byte, 2 for
        /// four-byte. Any other value does nothing.
        /// </summary>
        public void ConvertCharToBitmap(int part)
        {
            switch (part)
            {
                case 0:
                    {
                        MINMAX_L[] asciiScope = Charset.GetASCIIScope(Codepage);
                        __ConvertCharToBitmap(asciiScope, 1);
                    }
                    break;
                case 1:
                    {
                        MINMAX_L[] multibyteScope = Charset.GetMultiByteScope(Codepage);
                        __ConvertCharToBitmap(multibyteScope, 2);
                    }
                    break;
                case 2:
                    {
                        MINMAX_L[] char4byteScope = Charset.Get4byteScope(Codepage);
                        __ConvertCharToBitmap(char4byteScope, 4);
                    }
                    break;
            }
        }

        public void ConvertCharToBitmap(string str)
        {
            __ConvertCharToBitmap(str);
        }

        /// <summary>
        /// Groups the bitmap list into runs of consecutive codes and works out where each run's
        /// part of the mapping table starts. The table follows the header and the scope array, with
        /// 4 bytes per code. Example: a new-version header of H bytes, two scopes of S bytes each,
        /// and runs 0x20..0x7E (95 codes) and 0xA1..0xA3 give offsets H+2S and H+2S+380.
        /// </summary>
        public void ConvertScope()
        {
            if (ARX_FONT_HEADER.VERSION_OLD == fontHeader.dfVersion)
            {
                List<ARX_SCOPE_ST> list = new();

                uint start = 0;
                uint end = 0;

                foreach (CHAR_HEADER_EX ch in charBitmapList)
                {
                    CHAR_HEADER_EX charBitmap = ch;

                    // A start of 0 means no run has begun yet, so the first bitmap opens the first
                    // run.
                    if (0 == start)
                    {
                        start = charBitmap.value;
                        end = charBitmap.value;
                        continue;
                    }

                    // A gap in the codes closes the current run and opens a new one at this code;
                    // a consecutive code only extends end.
                    if (end + 1 != charBitmap.value)
                    {
                        ARX_SCOPE_ST arx = new()
                        {
                            dfStartCode = (ushort)start,
                            dfEndCode = (ushort)end,
                            dfMappingTableOffset = 0
                        };

                        list.Add(arx);

                        start = charBitmap.value;
                        end = charBitmap.value;
                        continue;
                    }
                    else
                    {
                        end = charBitmap.value;
                    }
                }

                // Adds the run that is still open after the loop.
                if (0 != start)
                {
                    ARX_SCOPE_ST arx = new()
                    {
                        dfStartCode = (ushort)start,
                        dfEndCode = (ushort)end,
                        dfMappingTableOffset = 0
                    };

                    list.Add(arx);
                }

                uint firstoffset = (uint)(Marshal.SizeOf(typeof(ARX_FONT_HEADER)) + (Marshal.SizeOf(typeof(ARX_SCOPE_ST)) * list.Count));
                {
                    UInt32 cnt = 0;
                    foreach (ARX_SCOPE_ST ch in list)
                    {
                        ARX_SCOPE_ST arx = ch;
                        // Old-layout offsets are 16-bit, so the table position must stay below
                        // 65536.
                        Debug.Assert(firstoffset + (cnt * 4) < 65536);
                        arx.dfMappingTableOffset = (ushort)(firstoffset + (cnt * 4));
                        // Each run moves the next table position forward by its code count.
                        cnt += (uint)arx.dfEndCode - (uint)arx.dfStartCode + 1;

                        charScopeList.Add(arx);
                    }
                }
            }
            else
            {
                Debug.Assert(ARX_FONT_HEADER.VERSION_NEW == fontHeader.dfVersion);

                List<ARX_SCOPE_ST_EX> list = new();

                uint start = 0;
                uint end = 0;

                foreach (CHAR_HEADER_EX ch in charBitmapList)
                {
                    CHAR_HEADER_EX charBitmap = ch;

                    if (0 == start)
                    {
                        start = charBitmap.value;
                        end = charBitmap.value;
                        continue;
                    }

                    if (end + 1 != charBitmap.value)
                    {
                        ARX_SCOPE_ST_EX arx = new();

                        arx.dfStartCode = start;
                        arx.dfEndCode = end;
                        arx.dfMappingTableOffset = 0;

                        list.Add(arx);

                        start = charBitmap.value;
                        end = charBitmap.value;
                        continue;
                    }
                    else
                    {
                        end = charBitmap.value;
                    }
                }

                if (0 != start)
                {
                    ARX_SCOPE_ST_EX arx = new()
                    {
                        dfStartCode = start,
                        dfEndCode = end,
                        dfMappingTableOffset = 0
                    };

                    list.Add(arx);
                }

                // Same layout as the old branch, but with 32-bit codes and offsets and the larger
                // scope record size.
                uint firstoffset = (uint)(Marshal.SizeOf(typeof(ARX_FONT_HEADER)) + (Marshal.SizeOf(typeof(ARX_SCOPE_ST_EX)) * list.Count));
                {
                    UInt32 cnt = 0;
                    foreach (ARX_SCOPE_ST_EX ch in list)
                    {
                        ARX_SCOPE_ST_EX arx = ch;
                        Debug.Assert(firstoffset + (cnt * 4) < uint.MaxValue);
                        arx.dfMappingTableOffset = firstoffset + (cnt * 4);
                        cnt += arx.dfEndCode - arx.dfStartCode + 1;

                        charScopeListEx.Add(arx);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the header at the start of the stream and, when asked, fills dfCRC32. With
        /// calcCRC, the header is written first so the CRC over the bytes from OFFSET_VALUE to the
        /// end sees its final values, and then it is written again with the CRC. An empty bitmap
        /// list makes the dfFirstChar line throw.
        /// </summary>
        public unsafe void SaveHeader(Stream fileHandle, bool calcCRC)
        {
            if (ARX_FONT_HEADER.VERSION_OLD == fontHeader.dfVersion)
            {
                // dfScopeSize is the number of scope records SaveScope writes.
                fontHeader.dfScopeSize = (ushort)charScopeList.Count;
            }
            else
            {
                Debug.Assert(ARX_FONT_HEADER.VERSION_NEW == fontHeader.dfVersion);
                fontHeader.dfScopeSize = (ushort)(charScopeListEx.Count);
            }

            // dfFirstChar takes the first code only if it fits in one byte: 0x20 gives 32, while
            // 0x8140 gives 0.
            fontHeader.dfFirstChar = charBitmapList[0].value < 256 ? (ushort)charBitmapList[0].value : (ushort)0;

            //	Save Header
            byte[] datatmp = new byte[Marshal.SizeOf(typeof(ARX_FONT_HEADER))];
            Common_Method.ConvertFunction.StructureToByteArray(fontHeader, ref datatmp);

            fileHandle.Seek(0, SeekOrigin.Begin);
            fileHandle.Write(datatmp, 0, datatmp.Length);

            //
            //	check CRC32
            //
            if (calcCRC)
            {
                byte[] filedata = new byte[1024];
                int i, c;

                fileHandle.Seek(ARX_FONT_HEADER.OFFSET_VALUE, SeekOrigin.Begin);
                calcCRC32.Reset();
                for (i = ARX_FONT_HEADER.OFFSET_VALUE; i < fileHandle.Length; i += c)
                {
                    c = fileHandle.Read(filedata, 0, 1024);
                    calcCRC32.SlurpBlock(filedata, 0, c);
                }
                // The stored CRC is the unsigned form of the calculator's int result.
                fontHeader.dfCRC32 = (uint)calcCRC32.Crc32Result;
            }

            //
            //	Save Header Again
            //
            Common_Method.ConvertFunction.StructureToByteArray(fontHeader, ref datatmp);

            fileHandle.Seek(0, SeekOrigin.Begin);
            fileHandle.Write(datatmp, 0, datatmp.Length);
        }
        /// <summary>
        /// Writes the scope records in order right after the header, which matches the offsets
        /// ConvertScope assumed.
        /// </summary>
        public unsafe void SaveScope(Stream fileHandle)
        {
            if (ARX_FONT_HEADER.VERSION_OLD == fontHeader.dfVersion)
            {
                byte[] datatmp = new byte[Marshal.SizeOf(typeof(ARX_SCOPE_ST))];

                foreach (ARX_SCOPE_ST ch in charScopeList)
                {
                    Common_Method.ConvertFunction.StructureToByteArray(ch, ref datatmp);
                    fileHandle.Write(datatmp, 0, datatmp.Length);
                }
            }
            else
            {
                Debug.Assert(ARX_FONT_HEADER.VERSION_NEW == fontHeader.dfVersion);
                byte[] datatmp = new byte[Marshal.SizeOf(typeof(ARX_SCOPE_ST_EX))];

                foreach (ARX_SCOPE_ST_EX ch in charScopeListEx)
                {
                    Common_Method.ConvertFunction.StructureToByteArray(ch, ref datatmp);
                    fileHandle.Write(datatmp, 0, datatmp.Length);
                }
            }
        }
        /// <summary>
        /// Writes one 4-byte little-endian offset per bitmap, in list order, and gives each unique
        /// bitmap its place after the mapping table. A unique bitmap advances the offset by
        /// dfCharDataLen (header plus data); a duplicate writes the offset of the entry its
        /// theSameCharIndex points at. The final offset is the end of all bitmap data and is stored
        /// as dfSize.
        /// </summary>
        public unsafe void SaveCharOffset(Stream fileHandle)
        {
            UInt32 offset = 0;

            if (ARX_FONT_HEADER.VERSION_OLD == fontHeader.dfVersion)
            {
                ARX_SCOPE_ST arx = charScopeList[charScopeList.Count - 1];
                // The first bitmap starts where the last run's part of the table ends: that run's
                // offset plus 4 bytes per code in it.
                offset = arx.dfMappingTableOffset + (4 * ((uint)arx.dfEndCode - (uint)arx.dfStartCode + 1));
            }
            else
            {
                Debug.Assert(ARX_FONT_HEADER.VERSION_NEW == fontHeader.dfVersion);
                ARX_SCOPE_ST_EX arx = charScopeListEx[charScopeListEx.Count - 1];
                offset = arx.dfMappingTableOffset + (4 * (arx.dfEndCode - arx.dfStartCode + 1));
            }

            byte[] dataAddr = new byte[4];

            // The rebuilt list keeps the same order. theSameCharIndex values are positions in the
            // old list, so they still point at the right earlier entries, which already carry
            // their offsets.
            List<CHAR_HEADER_EX> list = new(0);
            foreach (CHAR_HEADER_EX ch in charBitmapList)
            {
                CHAR_HEADER_EX charBitmap = ch;
                if (-1 == charBitmap.theSameCharIndex)
                {
                    CHAR_HEADER_EX tmp = new();

                    tmp = charBitmap;
                    tmp.offset = offset;

                    list.Add(tmp);

                    dataAddr[0] = (byte)(offset & 0xff);
                    dataAddr[1] = (byte)((offset >> 8) & 0xff);
                    dataAddr[2] = (byte)((offset >> 16) & 0xff);
                    dataAddr[3] = (byte)((offset >> 24) & 0xff);
                    fileHandle.Write(dataAddr, 0, dataAddr.Length);

                    offset += charBitmap.header.dfCharDataLen;
                }
                else
                {
                    list.Add(charBitmap);

                    uint ofs = list[charBitmap.theSameCharIndex].offset;

                    dataAddr[0] = (byte)(ofs & 0xff);
                    dataAddr[1] = (byte)((ofs >> 8) & 0xff);
                    dataAddr[2] = (byte)((ofs >> 16) & 0xff);
                    dataAddr[3] = (byte)((ofs >> 24) & 0xff);
                    fileHandle.Write(dataAddr, 0, dataAddr.Length);
                }
            }
            // From here on charBitmapList holds the offsets, and SaveCharBitmap walks it in the
            // same order.
            charBitmapList = list;
            // Bitmap data is the last part of the file, so this end offset equals the file length
            // that IsARXFont compares with dfSize.
            fontHeader.dfSize = offset;
        }
        /// <summary>
        /// Writes each unique bitmap as its CHAR_HEADER followed by its data, in the order
        /// SaveCharOffset used, so the offsets written there land on these records. Duplicates
        /// write nothing.
        /// </summary>
        public unsafe void SaveCharBitmap(Stream fileHandle)
        {
            byte[] headerTmp = new byte[Marshal.SizeOf(typeof(CHAR_HEADER))];
            foreach (CHAR_HEADER_EX ch in charBitmapList)
            {
                CHAR_HEADER_EX item = ch;
                if (-1 == item.theSameCharIndex)
                {
                    Common_Method.ConvertFunction.StructureToByteArray(item.header, ref headerTmp);
                    fileHandle.Write(headerTmp, 0, headerTmp.Length);
                    fileHandle.Write(item.data, 0, item.data.Length);
                }
            }
        }

        /// <summary>
        /// Builds the whole font and writes it to SavedFilename. The first SaveHeader reserves the
        /// header space so the scope, table and bitmaps land at their computed offsets. The last
        /// one writes the dfSize set by SaveCharOffset together with the CRC. Exceptions are shown
        /// through ShowException and not rethrown, and the stream is closed either way.
        /// </summary>
        public void Save()
        {
            FileStream fileHandle = null;
            try
            {
                // Opened for read and write because the CRC pass in SaveHeader reads back what was
                // written; FileMode.Create replaces any existing file.
                fileHandle = new FileStream(SavedFilename,
                                            FileMode.Create,
                                            FileAccess.ReadWrite,
                                            FileShare.None,
                                            2048, false);

                SetHeader();

                ConvertCharToBitmap();

                ConvertScope();

                SaveHeader(fileHandle, false);

                SaveScope(fileHandle);

                SaveCharOffset(fileHandle);

                SaveCharBitmap(fileHandle);

                SaveHeader(fileHandle, true);
            }
            catch (Exception e)
            {
                ShowException.Show(ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, e);
            }
            finally
            {
                if (null != fileHandle)
                {
                    fileHandle.Close();
                    fileHandle = null;
                }
            }
        }
        #endregion

        #region	判斷一個檔案是否是ARX或ARF格式的字型檔
        /// <summary>
        /// 判斷一個檔案是否是ARX或ARF格式的字型檔
        /// </summary>
        /// <param name="filename">檔案名</param>
        /// <returns>布林值，true：是有效的字型檔；false：不是有效的字型檔</returns>
        public static bool CheckBitmapFont(string filename)
        {
            // Returns true if the file passes this format's check or, failing that,
            // MakeARFFontFile.IsARFFont on the same stream. Any exception, such as a missing file,
            // gives false.
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None, 2048, false);
                bool ret = IsARXFont(fileStream);
                if (false == ret)
                    ret = MakeARFFontFile.IsARFFont(fileStream);
                return ret;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (null != fileStream)
                {
                    fileStream.Close();
                    fileStream = null;
                }
            }
        }
        /// <summary>
        /// Derives three ID strings from a font file. For this format they all come from the file
        /// name: the first two without the extension, the third with it. For the other format they
        /// come from its default ID, with Constant.strARX appended to the third. The IDs are
        /// emptied first, so a file that passes neither check leaves them empty.
        /// </summary>
        public static bool GetFontID(string filename,
                                            ref string pplafontid, ref string pplbfontid, ref string pplzfontid)
        {
            FileStream fileStream = null;
            pplafontid = "";
            pplbfontid = "";
            pplzfontid = "";
            try
            {
                fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None, 2048, false);

                bool ret = IsARXFont(fileStream);
                if (false == ret)
                {
                    int defaultID = 0;
                    ret = MakeARFFontFile.IsARFFont(fileStream, ref defaultID);
                    if (ret)
                    {
                        pplafontid = defaultID.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        pplbfontid = defaultID.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        pplzfontid = defaultID.ToString(System.Globalization.CultureInfo.InvariantCulture) + Printer_Utility.Constant.strARX;
                    }
                }
                else
                {
                    string filenameOnly = Path.GetFileName(filename);
                    pplafontid = Path.GetFileNameWithoutExtension(filenameOnly);
                    pplbfontid = pplafontid;
                    pplzfontid = filenameOnly;
                }
                return ret;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (null != fileStream)
                {
                    fileStream.Close();
                    fileStream = null;
                }
            }
        }

        #endregion
    }
}
