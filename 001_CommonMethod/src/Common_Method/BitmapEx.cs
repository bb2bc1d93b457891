/*
 * Static helpers for GDI+ bitmaps. They classify a pixel as a 1-bit ink value, compute packed row
 * sizes, save a cropped or 1bpp image, and build a colour-coded difference of two bitmaps.
 * ConvertColorToMono uses Get1BitColor for each pixel and PerLineByte to size its output, so its
 * rows match what Save1bppIndexed(byte[]) expects when lines are unpadded. Each save method
 * derives the file extension from the ImageFormat name.
 */
using System;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Common_Method
{
    public class BitmapEx
    {
        /// <summary>
        /// Bit 1 means dark ink. A fully transparent pixel or one with HSL brightness of at least
        /// 0.8 gives 0, e.g. white (1.0) gives 0 while black (0.0) or mid gray (about 0.5) gives 1.
        /// </summary>
        public static Int32 Get1BitColor(Color color)
        {
            if (0 == color.A)
            {
                // transparenr
                return 0;
            }
            else if (0.8 <= color.GetBrightness())
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns bytes per row, rounded up to a multiple of splitSize bytes. For example, width
        /// 10, bpp 1, splitSize 1 gives (10+7)/8 = 2, splitSize 4 gives (10+31)/32*4 = 4, and width
        /// 100, bpp 24, splitSize 4 gives (2400+31)/32*4 = 300.
        /// </summary>
        public static Int32 PerLineByte(Int32 width, Int32 bpp, Int32 splitSize)
        {
            Int32 reqSize = width * bpp;
            return (reqSize + 8 * splitSize - 1) / (8 * splitSize) * splitSize;
        }

        public static void Save(String filenameWithoutExtension, ImageFormat type, Bitmap img, Int32 x, Int32 y, Int32 width, Int32 height)
        {
            // The extension comes from the format's name, e.g. ImageFormat.Png gives "Png".
            String filename = Path.ChangeExtension(filenameWithoutExtension, type.ToString());
            Rectangle rectangle = new Rectangle(x, y, width, height);
            // Cloning with the rectangle crops the image and keeps its pixel format, so the
            // rectangle has to lie within img.
            Bitmap bitmap = (Bitmap)img.Clone(rectangle, img.PixelFormat);

            bitmap.Save(filename, type);

            bitmap.Dispose();
        }

        public static void Save1bppIndexed(String filenameWithoutExtension, ImageFormat type, Bitmap img, Int32 x, Int32 y, Int32 width, Int32 height)
        {
            String filename = Path.ChangeExtension(filenameWithoutExtension, type.ToString());
            Rectangle rectangle = new Rectangle(x, y, width, height);

            // Locking as Format1bppIndexed makes GDI+ convert the region to 1 bit per pixel in the
            // locked buffer.
            BitmapData bitmapData = img.LockBits(rectangle, ImageLockMode.ReadOnly, PixelFormat.Format1bppIndexed);

            try
            {
                // This bitmap wraps the locked buffer through Scan0 rather than owning it. It
                // therefore has to be saved and disposed before UnlockBits releases that memory,
                // which is why the using block sits inside the try.
                using (Bitmap bitmap = new Bitmap(width, height, bitmapData.Stride, PixelFormat.Format1bppIndexed, bitmapData.Scan0))
                {
                    bitmap.Save(filename, type);
                }
            }
            finally
            {
                img.UnlockBits(bitmapData);
            }
        }

        /// <summary>
        /// source holds height rows of packed bits, each sourcesize/height bytes long.
        /// </summary>
        public static void Save1bppIndexed(String filenameWithoutExtension, ImageFormat type, Byte[] source, Int32 sourcesize, Int32 width, Int32 height)
        {
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format1bppIndexed);

            //写入位图信息 
            BitmapData bitmapData = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format1bppIndexed);
            IntPtr pNative = IntPtr.Zero;
            // For example, sourcesize 8 and height 4 gives lineSize 2.
            Int32 lineSize = sourcesize / height;
            Int32 lineOffset = 0;
            for (Int32 y = 0; y < height; y++)
            {
                // Rows are copied separately because the bitmap's stride is aligned and can exceed
                // lineSize. With lineSize 2 and stride 4, row y lands at Scan0 + 4y and the last 2
                // bytes of each row stay untouched.
                lineOffset = y * bitmapData.Stride;
                pNative = (IntPtr)((Int64)bitmapData.Scan0 + lineOffset);
                Marshal.Copy(source, lineSize * y, pNative, lineSize);
            }
            bitmap.UnlockBits(bitmapData);

            //色板 
            ColorPalette palette = bitmap.Palette;
            Color[] entries = palette.Entries;
            Color color = entries[0];
            entries[0] = entries[1];
            entries[1] = color;

            // The Palette getter returns a copy, so the edited palette must be assigned back to
            // take effect.
            bitmap.Palette = palette;

            String filename = Path.ChangeExtension(filenameWithoutExtension, type.ToString());
            bitmap.Save(filename, type);
            bitmap.Dispose();
        }

        /// <summary>
        /// Produces a result image as large as the bigger of the two sizes. In the overlapping
        /// area, differing pixels are red where the original is non-white and green where it is
        /// white. Equal non-white pixels are gray and equal white pixels stay white. Every pixel
        /// outside the overlap is blue and counts as a difference. The method returns true if any
        /// difference was found.
        /// </summary>
        public static Boolean Compare(Bitmap orgbmp, Bitmap comparbmp, out Bitmap resultbmp)
        {
            Int32 destwidth, destheight, sourcewidth, sourceheight;

            Boolean isdiff = false;

            if (null != comparbmp)
            {
                // For example, 100x50 against 80x60 gives a 100x60 result with an 80x50 overlap.
                destwidth = Math.Max(orgbmp.Width, comparbmp.Width);
                sourcewidth = Math.Min(orgbmp.Width, comparbmp.Width);

                destheight = Math.Max(orgbmp.Height, comparbmp.Height);
                sourceheight = Math.Min(orgbmp.Height, comparbmp.Height);
            }
            else
            {
                destwidth = orgbmp.Width;
                sourcewidth = orgbmp.Width;

                destheight = orgbmp.Height;
                sourceheight = orgbmp.Height;
            }

            resultbmp = new Bitmap(destwidth, destheight, PixelFormat.Format32bppRgb);
            using (Graphics graph = Graphics.FromImage(resultbmp))
            {
                if (null != comparbmp)
                {
                    graph.Clear(Color.White);
                }
                else
                {
                    // With nothing to compare, the result is an all-blue copy of the original's
                    // size and the method reports a difference. Returning here still disposes the
                    // Graphics.
                    graph.Clear(Color.Blue);
                    return true;
                }
            }

            Rectangle destRect = new Rectangle(0, 0, destwidth, destheight);
            BitmapData resultData = resultbmp.LockBits(destRect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            Rectangle sourceRect = new Rectangle(0, 0, sourcewidth, sourceheight);
            BitmapData orgData = orgbmp.LockBits(sourceRect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                BitmapData comparData = comparbmp.LockBits(sourceRect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                try
                {
                    IntPtr resultPtr = resultData.Scan0;
                    IntPtr orgPtr = orgData.Scan0;
                    IntPtr comparPtr = comparData.Scan0;

                    Int32 y,x, offsetX;
                    for (y = 0; y < sourceheight; y++)
                    {
                        for (x = 0; x < sourcewidth; x++)
                        {
                            // Offsets are relative to the current row pointer. Each pointer
                            // advances by its own bitmap's stride after every row, because the
                            // three strides can differ.
                            offsetX = x * 4;
                            if (Marshal.ReadInt32(orgPtr, offsetX) != Marshal.ReadInt32(comparPtr, offsetX))
                            {
                                isdiff = true;
                                if (Marshal.ReadInt32(orgPtr, offsetX) != Color.White.ToArgb())
                                {
                                    Marshal.WriteInt32(resultPtr, offsetX, Color.Red.ToArgb());
                                }
                                else
                                {
                                    Marshal.WriteInt32(resultPtr, offsetX, Color.Green.ToArgb());
                                }
                            }
                            else
                            {
                                if (Marshal.ReadInt32(orgPtr, offsetX) != Color.White.ToArgb())
                                {
                                    Marshal.WriteInt32(resultPtr, offsetX, Color.Gray.ToArgb());
                                }
                            }
                        }
                        orgPtr = new IntPtr(orgPtr.ToInt64() + orgData.Stride);
                        comparPtr = new IntPtr(comparPtr.ToInt64() + comparData.Stride);

                        // x continues from sourcewidth, so this fills the columns to the right of
                        // the overlap blue, e.g. columns 80 to 99 in the 100x50 against 80x60
                        // case.
                        for (; x < destwidth; x++)
                        {
                            isdiff = true;
                            offsetX = x * 4;
                            Marshal.WriteInt32(resultPtr, offsetX, Color.Blue.ToArgb());
                        }
                        resultPtr = new IntPtr(resultPtr.ToInt64() + resultData.Stride);
                    }
                    // y continues from sourceheight, so every row below the overlap is filled
                    // blue.
                    for (; y < destheight; y++)
                    {
                        for (x = 0; x < destwidth; x++)
                        {
                            isdiff = true;
                            offsetX = x * 4;
                            Marshal.WriteInt32(resultPtr, offsetX, Color.Blue.ToArgb());
                        }
                        resultPtr = new IntPtr(resultPtr.ToInt64() + resultData.Stride);
                    }
                }
                finally
                {
                    comparbmp.UnlockBits(comparData);
                }
            }
            finally
            {
                orgbmp.UnlockBits(orgData);
                resultbmp.UnlockBits(resultData);
            }
            return isdiff;
        }

        /// <summary>
        /// Packs the bitmap into monoData at 1 bit per pixel, most significant bit first. Each row
        /// is padded only to a whole byte. The method returns false if resizing, locking or reading
        /// fails.
        /// </summary>
        public static Boolean ConvertColorToMono(Bitmap bitmap, ref Byte[] monoData)
        {
            Int32 width = bitmap.Width;
            Int32 height = bitmap.Height;

            try
            {
                // Array.Resize also creates the array when monoData is null.
                Array.Resize<Byte>(ref monoData, PerLineByte(width, 1, 1) * height);
            }
            catch
            {
                return false;
            }

            BitmapData bitmapData = null;
            try
            {
                Int32 x, y;
                Int32 offset = 0;
                Byte mono = 0;

                Rectangle rectangle = new Rectangle(0, 0, width, height);
                bitmapData = bitmap.LockBits(rectangle, ImageLockMode.ReadOnly, PixelFormat.Format32bppRgb);

                IntPtr ptor = bitmapData.Scan0;
                Int32 inx;
                Int32 pixel;
                Color color;

                // A whole-row buffer lets each row be copied in one Marshal.Copy. If its
                // allocation fails, the loop falls back to reading pixels one at a time.
                Int32[] buffer = null;
                try
                {
                    buffer = new Int32[width];
                }
                catch
                {
                    buffer = null;
                }

                for (y = 0; y < height; y++)
                {
                    inx = y * bitmapData.Stride;

                    if (null != buffer)
                    {
                        IntPtr bufferptor = new IntPtr(ptor.ToInt64() + inx);
                        Marshal.Copy(bufferptor, buffer, 0, width);
                    }

                    for (x = 0; x < width; x++)
                    {
                        // Starts a fresh byte at every eighth pixel.
                        if (0 == (x & 7))
                        {
                            mono = 0;
                        }
                        if (null != buffer)
                        {
                            pixel = buffer[x];
                        }
                        else
                        {
                            pixel = Marshal.ReadInt32(ptor, inx);
                            inx += 4;
                        }
                        color = Color.FromArgb(pixel);
                        // Each new bit enters at the low end, so the first pixel of a group of 8
                        // ends up in bit 7.
                        mono = (Byte)((mono << 1) | Get1BitColor(color));
                        if (0 == ((x + 1) & 7))
                        {
                            monoData[offset++] = mono;
                        }
                    }
                    // Flushes a partial last byte. For width 10, x ends at 10 and x & 7 is 2, so
                    // the 2 collected bits are shifted left by 6 into the top bits, giving 2 bytes
                    // per row as PerLineByte(10, 1, 1) does.
                    x &= 7;
                    if (0 != x)
                    {
                        monoData[offset++] = (Byte)(mono << (8 - x));
                    }
                }
                return true;
            }
            catch
            {
                width = height = 0;
                return false;
            }
            finally
            {
                if (null != bitmapData)
                {
                    bitmap.UnlockBits(bitmapData);
                }
            }
        }
    }
}
