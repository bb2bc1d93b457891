/*
 * Length conversions run through decimal arithmetic on an exact millimetres-per-inch factor. Each
 * method from a stored unit (0.1 mm, 0.01 mm) first divides back to millimetres, then hands off to
 * the matching mm method, so rounding happens only once, at the end. For example, MMToDots(10,
 * 203) gives 2030 / 25.4 = 79.92…, which rounds to 80 dots. A dpi of zero makes every dots method
 * throw DivideByZeroException, because decimal division by zero throws.
 */
using System;

namespace Printer_Utility
{
    /// <summary>
    /// Length conversions between mm, inch and dots and their stored forms (0.1 mm, 0.01 mm,
    /// 0.01 inch). Whole units (dots, 0.1 mm, 0.01 mm, 0.01 inch) round to whole numbers, mm to
    /// 0.1 and inch to 0.01, half away from zero.
    /// </summary>
    public static class UnitConverter
    {
        /// <summary>
        /// As a decimal, 25.4 is exact, so MMToInch0_01(25.4) comes out at exactly 100, with no
        /// binary floating-point drift.
        /// </summary>
        private const decimal MMPerInch = 25.4m;

        private static decimal Round(decimal value, int decimals)
        {
            // Math.Round's default mode rounds half to even. AwayFromZero makes 2.5 round to 3
            // rather than 2, and -2.5 to -3.
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        public static decimal MMToInch(decimal mm)
        {
            return Round(mm / MMPerInch, 2);
        }

        public static decimal MMToInch0_01(decimal mm)
        {
            return Round(mm * 100 / MMPerInch, 0);
        }

        public static decimal MMToMM0_1(decimal mm)
        {
            return Round(mm * 10, 0);
        }

        public static decimal MMToDots(decimal mm, int dpi)
        {
            return Round(mm * dpi / MMPerInch, 0);
        }

        public static decimal MM0_1ToMM(decimal mm0_1)
        {
            return Round(mm0_1 / 10, 1);
        }

        public static decimal MM0_1ToMM0_1(decimal mm0_1)
        {
            // This only snaps to a whole 0.1 mm, so 12.5 becomes 13.
            return Round(mm0_1, 0);
        }

        public static decimal MM0_1ToMM0_01(decimal mm0_1)
        {
            return Round(mm0_1 * 10, 0);
        }

        public static decimal MM0_1ToInch(decimal mm0_1)
        {
            // For example, 254 becomes 25.4 mm, which MMToInch rounds to 1.00.
            return MMToInch(mm0_1 / 10);
        }

        public static decimal MM0_1ToInch0_01(decimal mm0_1)
        {
            return MMToInch0_01(mm0_1 / 10);
        }

        public static decimal MM0_1ToDots(decimal mm0_1, int dpi)
        {
            return MMToDots(mm0_1 / 10, dpi);
        }

        public static decimal MM0_01ToMM(decimal mm0_01)
        {
            return Round(mm0_01 / 100, 1);
        }

        public static decimal MM0_01ToMM0_1(decimal mm0_01)
        {
            return Round(mm0_01 / 10, 0);
        }

        public static decimal MM0_01ToInch(decimal mm0_01)
        {
            return MMToInch(mm0_01 / 100);
        }

        public static decimal MM0_01ToDots(decimal mm0_01, int dpi)
        {
            return MMToDots(mm0_01 / 100, dpi);
        }

        public static decimal InchToMM(decimal inch)
        {
            return Round(inch * MMPerInch, 1);
        }

        public static decimal InchToMM0_1(decimal inch)
        {
            return Round(inch * MMPerInch * 10, 0);
        }

        public static decimal InchToInch0_01(decimal inch)
        {
            return Round(inch * 100, 0);
        }

        public static decimal InchToDots(decimal inch, int dpi)
        {
            return Round(inch * dpi, 0);
        }

        public static decimal Inch0_01ToInch(decimal inch0_01)
        {
            return Round(inch0_01 / 100, 2);
        }

        public static decimal DotsToMM(decimal dots, int dpi)
        {
            // For example, DotsToMM(80, 203) gives 2032 / 203 = 10.0098…, which rounds to 10.0.
            return Round(dots * MMPerInch / dpi, 1);
        }

        public static decimal DotsToMM0_1(decimal dots, int dpi)
        {
            return Round(dots * MMPerInch * 10 / dpi, 0);
        }

        public static decimal DotsToInch(decimal dots, int dpi)
        {
            // For example, DotsToInch(300, 203) gives 1.4778…, which rounds to 1.48.
            return Round(dots / dpi, 2);
        }

        public static decimal DotsToInch0_01(decimal dots, int dpi)
        {
            return Round(dots * 100 / dpi, 0);
        }
    }
}
