/*
 * Maps a Windows charset byte or a code page number to tables of inclusive value ranges, and
 * converts between those two numbering schemes. Each table is an array of MINMAX_L entries with a
 * min and a max bound. The two-byte tables read a value as high byte then low byte. The one
 * four-byte span is expanded on request into one entry per combination of its first three bytes.
 * The byte and int overloads of each lookup are parallel switches, and GetCodepage maps charset
 * 134 to 54936, so the byte overloads for 134 line up with the int overloads for 54936 rather than
 * 936. The ASCII and multi-byte lookups return references to the shared static arrays, while
 * Get4byteScope allocates a new array on every call.
 */
using System;

namespace Printer_Utility
{
	    /// <summary>
	    /// Holds only static members, so it is used through the class name and never needs an
	    /// instance. Every method is a pure switch on its argument. None of them reads or writes
	    /// any state besides the static tables, so results depend only on the input value.
	    /// </summary>
	    internal class Charset
    {
        /// <summary>
        /// A single inclusive span from 0x20 to 0xFF, so values below 0x20 fall outside it. Both
        /// GetASCIIScope overloads hand back this same array for every input except charset 254 and
        /// code page 1201. A caller that changes an element changes it for every later caller.
        /// </summary>
        private static MINMAX_L[] CodePage_1252 = new MINMAX_L[]{ new MINMAX_L { min = 0x0020, max = 0x00FF } };

        /// <summary>
        /// Ranges are listed in ascending order and do not overlap. The high bytes present are 0x81
        /// to 0x84, 0x87 to 0x9F, 0xE0 to 0xEA, 0xED, 0xEE and 0xFA to 0xFC, plus one last entry
        /// with high byte 0xFF. Most rows are split around low byte 0x7F. For example, 0x817E ends
        /// one range and 0x8180 starts the next, so 0x817F lies in no range. Entries such as 0x81FC
        /// to 0x81FC cover exactly one value.
        /// </summary>
        private static MINMAX_L[] CodePage_932 = new MINMAX_L[]
        {
	        new MINMAX_L { min = 0x8140, max = 0x817E },	new MINMAX_L { min = 0x8180, max = 0x81AC },	new MINMAX_L { min = 0x81B8, max = 0x81BF },
	        new MINMAX_L { min = 0x81C8, max = 0x81CE },	new MINMAX_L { min = 0x81DA, max = 0x81DF },	new MINMAX_L { min = 0x81E0, max = 0x81E8 },
	        new MINMAX_L { min = 0x81F0, max = 0x81F7 },	new MINMAX_L { min = 0x81FC, max = 0x81FC },	new MINMAX_L { min = 0x824F, max = 0x8258 },
	        new MINMAX_L { min = 0x8260, max = 0x8279 },	new MINMAX_L { min = 0x8281, max = 0x829A },	new MINMAX_L { min = 0x829F, max = 0x82F1 },
	        new MINMAX_L { min = 0x8340, max = 0x837E },	new MINMAX_L { min = 0x8380, max = 0x8396 },	new MINMAX_L { min = 0x839F, max = 0x83B6 },
	        new MINMAX_L { min = 0x83BF, max = 0x83D6 },	new MINMAX_L { min = 0x8440, max = 0x8460 },	new MINMAX_L { min = 0x8470, max = 0x847E },
	        new MINMAX_L { min = 0x8480, max = 0x8491 },	new MINMAX_L { min = 0x849F, max = 0x84BE },	new MINMAX_L { min = 0x8740, max = 0x875D },
	        new MINMAX_L { min = 0x875F, max = 0x8775 },	new MINMAX_L { min = 0x877E, max = 0x877E },	new MINMAX_L { min = 0x8780, max = 0x879C },
	        new MINMAX_L { min = 0x889F, max = 0x88FC },	new MINMAX_L { min = 0x8940, max = 0x897E },	new MINMAX_L { min = 0x8980, max = 0x89FC },
	        new MINMAX_L { min = 0x8A40, max = 0x8A7E },	new MINMAX_L { min = 0x8A80, max = 0x8AFC },	new MINMAX_L { min = 0x8B40, max = 0x8B7E },
	        new MINMAX_L { min = 0x8B80, max = 0x8BFC },	new MINMAX_L { min = 0x8C40, max = 0x8C7E },	new MINMAX_L { min = 0x8C80, max = 0x8CFC },
	        new MINMAX_L { min = 0x8D40, max = 0x8D7E },	new MINMAX_L { min = 0x8D80, max = 0x8DFC },	new MINMAX_L { min = 0x8E40, max = 0x8E7E },
	        new MINMAX_L { min = 0x8E80, max = 0x8EFC },	new MINMAX_L { min = 0x8F40, max = 0x8F7E },	new MINMAX_L { min = 0x8F80, max = 0x8FFC },
	        new MINMAX_L { min = 0x9040, max = 0x907E },	new MINMAX_L { min = 0x9080, max = 0x90FC },	new MINMAX_L { min = 0x9140, max = 0x917E },
	        new MINMAX_L { min = 0x9180, max = 0x91FC },	new MINMAX_L { min = 0x9240, max = 0x927E },	new MINMAX_L { min = 0x9280, max = 0x92FC },
	        new MINMAX_L { min = 0x9340, max = 0x937E },	new MINMAX_L { min = 0x9380, max = 0x93FC },	new MINMAX_L { min = 0x9440, max = 0x947E },
	        new MINMAX_L { min = 0x9480, max = 0x94FC },	new MINMAX_L { min = 0x9540, max = 0x957E },	new MINMAX_L { min = 0x9580, max = 0x95FC },
	        new MINMAX_L { min = 0x9640, max = 0x967E },	new MINMAX_L { min = 0x9680, max = 0x96FC },	new MINMAX_L { min = 0x9740, max = 0x977E },
	        new MINMAX_L { min = 0x9780, max = 0x97FC },	new MINMAX_L { min = 0x9840, max = 0x9872 },	new MINMAX_L { min = 0x989F, max = 0x98FC },
	        new MINMAX_L { min = 0x9940, max = 0x997E },	new MINMAX_L { min = 0x9980, max = 0x99FC },	new MINMAX_L { min = 0x9A40, max = 0x9A7E },
	        new MINMAX_L { min = 0x9A80, max = 0x9AFC },	new MINMAX_L { min = 0x9B40, max = 0x9B7E },	new MINMAX_L { min = 0x9B80, max = 0x9BFC },
	        new MINMAX_L { min = 0x9C40, max = 0x9C7E },	new MINMAX_L { min = 0x9C80, max = 0x9CFC },	new MINMAX_L { min = 0x9D40, max = 0x9D7E },
	        new MINMAX_L { min = 0x9D80, max = 0x9DFC },	new MINMAX_L { min = 0x9E40, max = 0x9E7E },	new MINMAX_L { min = 0x9E80, max = 0x9EFC },
	        new MINMAX_L { min = 0x9F40, max = 0x9F7E },	new MINMAX_L { min = 0x9F80, max = 0x9FFC },	new MINMAX_L { min = 0xE040, max = 0xE07E },
	        new MINMAX_L { min = 0xE080, max = 0xE0FC },	new MINMAX_L { min = 0xE140, max = 0xE17E },	new MINMAX_L { min = 0xE180, max = 0xE1FC },
	        new MINMAX_L { min = 0xE240, max = 0xE27E },	new MINMAX_L { min = 0xE280, max = 0xE2FC },	new MINMAX_L { min = 0xE340, max = 0xE37E },
	        new MINMAX_L { min = 0xE380, max = 0xE3FC },	new MINMAX_L { min = 0xE440, max = 0xE47E },	new MINMAX_L { min = 0xE480, max = 0xE4FC },
	        new MINMAX_L { min = 0xE540, max = 0xE57E },	new MINMAX_L { min = 0xE580, max = 0xE5FC },	new MINMAX_L { min = 0xE640, max = 0xE67E },
	        new MINMAX_L { min = 0xE680, max = 0xE6FC },	new MINMAX_L { min = 0xE740, max = 0xE77E },	new MINMAX_L { min = 0xE780, max = 0xE7FC },
	        new MINMAX_L { min = 0xE840, max = 0xE87E },	new MINMAX_L { min = 0xE880, max = 0xE8FC },	new MINMAX_L { min = 0xE940, max = 0xE97E },
	        new MINMAX_L { min = 0xE980, max = 0xE9FC },	new MINMAX_L { min = 0xEA40, max = 0xEA7E },	new MINMAX_L { min = 0xEA80, max = 0xEAA4 },
	        new MINMAX_L { min = 0xED40, max = 0xED7E },	new MINMAX_L { min = 0xED80, max = 0xEDFC },	new MINMAX_L { min = 0xEE40, max = 0xEE7E },
	        new MINMAX_L { min = 0xEE80, max = 0xEEEC },	new MINMAX_L { min = 0xEEEF, max = 0xEEFC },	new MINMAX_L { min = 0xFA40, max = 0xFA7E },
	        new MINMAX_L { min = 0xFA80, max = 0xFAFC },	new MINMAX_L { min = 0xFB40, max = 0xFB7E },	new MINMAX_L { min = 0xFB80, max = 0xFBFC },
	        new MINMAX_L { min = 0xFC40, max = 0xFC4B },	new MINMAX_L { min = 0xFFA1, max = 0xFFDF }
        };
        /// <summary>
        /// Ascending, non-overlapping ranges with high bytes 0x81 to 0xFE. Most rows cover low
        /// bytes 0x40 to 0x7E and 0x80 to 0xFE, so a value with low byte 0x7F, such as 0x817F, is
        /// excluded. High bytes 0xA1 to 0xA9 list shorter spans, and the rows for 0xAA to 0xAF and
        /// 0xF8 to 0xFD stop at low byte 0xA1. Both GetMultiByteScope overloads return this one
        /// array for charset 134 and for code pages 936 and 54936.
        /// </summary>
        private static MINMAX_L[] CodePage_936 = new MINMAX_L[]{

	        new MINMAX_L { min = 0x8140, max = 0x817E },	new MINMAX_L { min = 0x8180, max = 0x81FE },	new MINMAX_L { min = 0x8240, max = 0x827E },
	        new MINMAX_L { min = 0x8280, max = 0x82FE },	new MINMAX_L { min = 0x8340, max = 0x837E },	new MINMAX_L { min = 0x8380, max = 0x83FE },
	        new MINMAX_L { min = 0x8440, max = 0x847E },	new MINMAX_L { min = 0x8480, max = 0x84FE },	new MINMAX_L { min = 0x8540, max = 0x857E },
	        new MINMAX_L { min = 0x8580, max = 0x85FE },	new MINMAX_L { min = 0x8640, max = 0x867E },	new MINMAX_L { min = 0x8680, max = 0x86FE },
	        new MINMAX_L { min = 0x8740, max = 0x877E },	new MINMAX_L { min = 0x8780, max = 0x87FE },	new MINMAX_L { min = 0x8840, max = 0x887E },
	        new MINMAX_L { min = 0x8880, max = 0x88FE },	new MINMAX_L { min = 0x8940, max = 0x897E },	new MINMAX_L { min = 0x8980, max = 0x89FE },
	        new MINMAX_L { min = 0x8A40, max = 0x8A7E },	new MINMAX_L { min = 0x8A80, max = 0x8AFE },	new MINMAX_L { min = 0x8B40, max = 0x8B7E },
	        new MINMAX_L { min = 0x8B80, max = 0x8BFE },	new MINMAX_L { min = 0x8C40, max = 0x8C7E },	new MINMAX_L { min = 0x8C80, max = 0x8CFE },
	        new MINMAX_L { min = 0x8D40, max = 0x8D7E },	new MINMAX_L { min = 0x8D80, max = 0x8DFE },	new MINMAX_L { min = 0x8E40, max = 0x8E7E },
	        new MINMAX_L { min = 0x8E80, max = 0x8EFE },	new MINMAX_L { min = 0x8F40, max = 0x8F7E },	new MINMAX_L { min = 0x8F80, max = 0x8FFE },
	        new MINMAX_L { min = 0x9040, max = 0x907E },	new MINMAX_L { min = 0x9080, max = 0x90FE },	new MINMAX_L { min = 0x9140, max = 0x917E },
	        new MINMAX_L { min = 0x9180, max = 0x91FE },	new MINMAX_L { min = 0x9240, max = 0x927E },	new MINMAX_L { min = 0x9280, max = 0x92FE },
	        new MINMAX_L { min = 0x9340, max = 0x937E },	new MINMAX_L { min = 0x9380, max = 0x93FE },	new MINMAX_L { min = 0x9440, max = 0x947E },
	        new MINMAX_L { min = 0x9480, max = 0x94FE },	new MINMAX_L { min = 0x9540, max = 0x957E },	new MINMAX_L { min = 0x9580, max = 0x95FE },
	        new MINMAX_L { min = 0x9640, max = 0x967E },	new MINMAX_L { min = 0x9680, max = 0x96FE },	new MINMAX_L { min = 0x9740, max = 0x977E },
	        new MINMAX_L { min = 0x9780, max = 0x97FE },	new MINMAX_L { min = 0x9840, max = 0x987E },	new MINMAX_L { min = 0x9880, max = 0x98FE },
	        new MINMAX_L { min = 0x9940, max = 0x997E },	new MINMAX_L { min = 0x9980, max = 0x99FE },	new MINMAX_L { min = 0x9A40, max = 0x9A7E },
	        new MINMAX_L { min = 0x9A80, max = 0x9AFE },	new MINMAX_L { min = 0x9B40, max = 0x9B7E },	new MINMAX_L { min = 0x9B80, max = 0x9BFE },
	        new MINMAX_L { min = 0x9C40, max = 0x9C7E },	new MINMAX_L { min = 0x9C80, max = 0x9CFE },	new MINMAX_L { min = 0x9D40, max = 0x9D7E },
	        new MINMAX_L { min = 0x9D80, max = 0x9DFE },	new MINMAX_L { min = 0x9E40, max = 0x9E7E },	new MINMAX_L { min = 0x9E80, max = 0x9EFE },
	        new MINMAX_L { min = 0x9F40, max = 0x9F7E },	new MINMAX_L { min = 0x9F80, max = 0x9FFE },	new MINMAX_L { min = 0xA040, max = 0xA07E },
	        new MINMAX_L { min = 0xA080, max = 0xA0FE },	new MINMAX_L { min = 0xA1A1, max = 0xA1FE },	new MINMAX_L { min = 0xA2A1, max = 0xA2AA },
	        new MINMAX_L { min = 0xA2B1, max = 0xA2E2 },	new MINMAX_L { min = 0xA2E5, max = 0xA2EE },	new MINMAX_L { min = 0xA2F1, max = 0xA2FC },
	        new MINMAX_L { min = 0xA3A1, max = 0xA3FE },	new MINMAX_L { min = 0xA4A1, max = 0xA4F3 },	new MINMAX_L { min = 0xA5A1, max = 0xA5F6 },
	        new MINMAX_L { min = 0xA6A1, max = 0xA6B8 },	new MINMAX_L { min = 0xA6C1, max = 0xA6D8 },	new MINMAX_L { min = 0xA6E0, max = 0xA6EB },
	        new MINMAX_L { min = 0xA6EE, max = 0xA6F2 },	new MINMAX_L { min = 0xA6F4, max = 0xA6F5 },	new MINMAX_L { min = 0xA7A1, max = 0xA7C1 },
	        new MINMAX_L { min = 0xA7D1, max = 0xA7F1 },	new MINMAX_L { min = 0xA840, max = 0xA87E },	new MINMAX_L { min = 0xA880, max = 0xA895 },
	        new MINMAX_L { min = 0xA8A1, max = 0xA8BB },	new MINMAX_L { min = 0xA8BD, max = 0xA8BE },	new MINMAX_L { min = 0xA8C0, max = 0xA8C0 },
	        new MINMAX_L { min = 0xA8C5, max = 0xA8E9 },	new MINMAX_L { min = 0xA940, max = 0xA957 },	new MINMAX_L { min = 0xA959, max = 0xA95A },
	        new MINMAX_L { min = 0xA95C, max = 0xA95C },	new MINMAX_L { min = 0xA960, max = 0xA97E },	new MINMAX_L { min = 0xA980, max = 0xA988 },
	        new MINMAX_L { min = 0xA996, max = 0xA996 },	new MINMAX_L { min = 0xA9A4, max = 0xA9EF },	new MINMAX_L { min = 0xAA40, max = 0xAA7E },
	        new MINMAX_L { min = 0xAA80, max = 0xAAA1 },	new MINMAX_L { min = 0xAB40, max = 0xAB7E },	new MINMAX_L { min = 0xAB80, max = 0xABA1 },
	        new MINMAX_L { min = 0xAC40, max = 0xAC7E },	new MINMAX_L { min = 0xAC80, max = 0xACA1 },	new MINMAX_L { min = 0xAD40, max = 0xAD7E },
	        new MINMAX_L { min = 0xAD80, max = 0xADA1 },	new MINMAX_L { min = 0xAE40, max = 0xAE7E },	new MINMAX_L { min = 0xAE80, max = 0xAEA1 },
	        new MINMAX_L { min = 0xAF40, max = 0xAF7E },	new MINMAX_L { min = 0xAF80, max = 0xAFA1 },	new MINMAX_L { min = 0xB040, max = 0xB07E },
	        new MINMAX_L { min = 0xB080, max = 0xB0FE },	new MINMAX_L { min = 0xB140, max = 0xB17E },	new MINMAX_L { min = 0xB180, max = 0xB1FE },
	        new MINMAX_L { min = 0xB240, max = 0xB27E },	new MINMAX_L { min = 0xB280, max = 0xB2FE },	new MINMAX_L { min = 0xB340, max = 0xB37E },
	        new MINMAX_L { min = 0xB380, max = 0xB3FE },	new MINMAX_L { min = 0xB440, max = 0xB47E },	new MINMAX_L { min = 0xB480, max = 0xB4FE },
	        new MINMAX_L { min = 0xB540, max = 0xB57E },	new MINMAX_L { min = 0xB580, max = 0xB5FE },	new MINMAX_L { min = 0xB640, max = 0xB67E },
	        new MINMAX_L { min = 0xB680, max = 0xB6FE },	new MINMAX_L { min = 0xB740, max = 0xB77E },	new MINMAX_L { min = 0xB780, max = 0xB7FE },
	        new MINMAX_L { min = 0xB840, max = 0xB87E },	new MINMAX_L { min = 0xB880, max = 0xB8FE },	new MINMAX_L { min = 0xB940, max = 0xB97E },
	        new MINMAX_L { min = 0xB980, max = 0xB9FE },	new MINMAX_L { min = 0xBA40, max = 0xBA7E },	new MINMAX_L { min = 0xBA80, max = 0xBAFE },
	        new MINMAX_L { min = 0xBB40, max = 0xBB7E },	new MINMAX_L { min = 0xBB80, max = 0xBBFE },	new MINMAX_L { min = 0xBC40, max = 0xBC7E },
	        new MINMAX_L { min = 0xBC80, max = 0xBCFE },	new MINMAX_L { min = 0xBD40, max = 0xBD7E },	new MINMAX_L { min = 0xBD80, max = 0xBDFE },
	        new MINMAX_L { min = 0xBE40, max = 0xBE7E },	new MINMAX_L { min = 0xBE80, max = 0xBEFE },	new MINMAX_L { min = 0xBF40, max = 0xBF7E },
	        new MINMAX_L { min = 0xBF80, max = 0xBFFE },	new MINMAX_L { min = 0xC040, max = 0xC07E },	new MINMAX_L { min = 0xC080, max = 0xC0FE },
	        new MINMAX_L { min = 0xC140, max = 0xC17E },	new MINMAX_L { min = 0xC180, max = 0xC1FE },	new MINMAX_L { min = 0xC240, max = 0xC27E },
	        new MINMAX_L { min = 0xC280, max = 0xC2FE },	new MINMAX_L { min = 0xC340, max = 0xC37E },	new MINMAX_L { min = 0xC380, max = 0xC3FE },
	        new MINMAX_L { min = 0xC440, max = 0xC47E },	new MINMAX_L { min = 0xC480, max = 0xC4FE },	new MINMAX_L { min = 0xC540, max = 0xC57E },
	        new MINMAX_L { min = 0xC580, max = 0xC5FE },	new MINMAX_L { min = 0xC640, max = 0xC67E },	new MINMAX_L { min = 0xC680, max = 0xC6FE },
	        new MINMAX_L { min = 0xC740, max = 0xC77E },	new MINMAX_L { min = 0xC780, max = 0xC7FE },	new MINMAX_L { min = 0xC840, max = 0xC87E },
	        new MINMAX_L { min = 0xC880, max = 0xC8FE },	new MINMAX_L { min = 0xC940, max = 0xC97E },	new MINMAX_L { min = 0xC980, max = 0xC9FE },
	        new MINMAX_L { min = 0xCA40, max = 0xCA7E },	new MINMAX_L { min = 0xCA80, max = 0xCAFE },	new MINMAX_L { min = 0xCB40, max = 0xCB7E },
	        new MINMAX_L { min = 0xCB80, max = 0xCBFE },	new MINMAX_L { min = 0xCC40, max = 0xCC7E },	new MINMAX_L { min = 0xCC80, max = 0xCCFE },
	        new MINMAX_L { min = 0xCD40, max = 0xCD7E },	new MINMAX_L { min = 0xCD80, max = 0xCDFE },	new MINMAX_L { min = 0xCE40, max = 0xCE7E },
	        new MINMAX_L { min = 0xCE80, max = 0xCEFE },	new MINMAX_L { min = 0xCF40, max = 0xCF7E },	new MINMAX_L { min = 0xCF80, max = 0xCFFE },
	        new MINMAX_L { min = 0xD040, max = 0xD07E },	new MINMAX_L { min = 0xD080, max = 0xD0FE },	new MINMAX_L { min = 0xD140, max = 0xD17E },
	        new MINMAX_L { min = 0xD180, max = 0xD1FE },	new MINMAX_L { min = 0xD240, max = 0xD27E },	new MINMAX_L { min = 0xD280, max = 0xD2FE },
	        new MINMAX_L { min = 0xD340, max = 0xD37E },	new MINMAX_L { min = 0xD380, max = 0xD3FE },	new MINMAX_L { min = 0xD440, max = 0xD47E },
	        new MINMAX_L { min = 0xD480, max = 0xD4FE },	new MINMAX_L { min = 0xD540, max = 0xD57E },	new MINMAX_L { min = 0xD580, max = 0xD5FE },
	        new MINMAX_L { min = 0xD640, max = 0xD67E },	new MINMAX_L { min = 0xD680, max = 0xD6FE },	new MINMAX_L { min = 0xD740, max = 0xD77E },
	        new MINMAX_L { min = 0xD780, max = 0xD7F9 },	new MINMAX_L { min = 0xD840, max = 0xD87E },	new MINMAX_L { min = 0xD880, max = 0xD8FE },
	        new MINMAX_L { min = 0xD940, max = 0xD97E },	new MINMAX_L { min = 0xD980, max = 0xD9FE },	new MINMAX_L { min = 0xDA40, max = 0xDA7E },
	        new MINMAX_L { min = 0xDA80, max = 0xDAFE },	new MINMAX_L { min = 0xDB40, max = 0xDB7E },	new MINMAX_L { min = 0xDB80, max = 0xDBFE },
	        new MINMAX_L { min = 0xDC40, max = 0xDC7E },	new MINMAX_L { min = 0xDC80, max = 0xDCFE },	new MINMAX_L { min = 0xDD40, max = 0xDD7E },
	        new MINMAX_L { min = 0xDD80, max = 0xDDFE },	new MINMAX_L { min = 0xDE40, max = 0xDE7E },	new MINMAX_L { min = 0xDE80, max = 0xDEFE },
	        new MINMAX_L { min = 0xDF40, max = 0xDF7E },	new MINMAX_L { min = 0xDF80, max = 0xDFFE },	new MINMAX_L { min = 0xE040, max = 0xE07E },
	        new MINMAX_L { min = 0xE080, max = 0xE0FE },	new MINMAX_L { min = 0xE140, max = 0xE17E },	new MINMAX_L { min = 0xE180, max = 0xE1FE },
	        new MINMAX_L { min = 0xE240, max = 0xE27E },	new MINMAX_L { min = 0xE280, max = 0xE2FE },	new MINMAX_L { min = 0xE340, max = 0xE37E },
	        new MINMAX_L { min = 0xE380, max = 0xE3FE },	new MINMAX_L { min = 0xE440, max = 0xE47E },	new MINMAX_L { min = 0xE480, max = 0xE4FE },
	        new MINMAX_L { min = 0xE540, max = 0xE57E },	new MINMAX_L { min = 0xE580, max = 0xE5FE },	new MINMAX_L { min = 0xE640, max = 0xE67E },
	        new MINMAX_L { min = 0xE680, max = 0xE6FE },	new MINMAX_L { min = 0xE740, max = 0xE77E },	new MINMAX_L { min = 0xE780, max = 0xE7FE },
	        new MINMAX_L { min = 0xE840, max = 0xE87E },	new MINMAX_L { min = 0xE880, max = 0xE8FE },	new MINMAX_L { min = 0xE940, max = 0xE97E },
	        new MINMAX_L { min = 0xE980, max = 0xE9FE },	new MINMAX_L { min = 0xEA40, max = 0xEA7E },	new MINMAX_L { min = 0xEA80, max = 0xEAFE },
	        new MINMAX_L { min = 0xEB40, max = 0xEB7E },	new MINMAX_L { min = 0xEB80, max = 0xEBFE },	new MINMAX_L { min = 0xEC40, max = 0xEC7E },
	        new MINMAX_L { min = 0xEC80, max = 0xECFE },	new MINMAX_L { min = 0xED40, max = 0xED7E },	new MINMAX_L { min = 0xED80, max = 0xEDFE },
	        new MINMAX_L { min = 0xEE40, max = 0xEE7E },	new MINMAX_L { min = 0xEE80, max = 0xEEFE },	new MINMAX_L { min = 0xEF40, max = 0xEF7E },
	        new MINMAX_L { min = 0xEF80, max = 0xEFFE },	new MINMAX_L { min = 0xF040, max = 0xF07E },	new MINMAX_L { min = 0xF080, max = 0xF0FE },
	        new MINMAX_L { min = 0xF140, max = 0xF17E },	new MINMAX_L { min = 0xF180, max = 0xF1FE },	new MINMAX_L { min = 0xF240, max = 0xF27E },
	        new MINMAX_L { min = 0xF280, max = 0xF2FE },	new MINMAX_L { min = 0xF340, max = 0xF37E },	new MINMAX_L { min = 0xF380, max = 0xF3FE },
	        new MINMAX_L { min = 0xF440, max = 0xF47E },	new MINMAX_L { min = 0xF480, max = 0xF4FE },	new MINMAX_L { min = 0xF540, max = 0xF57E },
	        new MINMAX_L { min = 0xF580, max = 0xF5FE },	new MINMAX_L { min = 0xF640, max = 0xF67E },	new MINMAX_L { min = 0xF680, max = 0xF6FE },
	        new MINMAX_L { min = 0xF740, max = 0xF77E },	new MINMAX_L { min = 0xF780, max = 0xF7FE },	new MINMAX_L { min = 0xF840, max = 0xF87E },
	        new MINMAX_L { min = 0xF880, max = 0xF8A1 },	new MINMAX_L { min = 0xF940, max = 0xF97E },	new MINMAX_L { min = 0xF980, max = 0xF9A1 },
	        new MINMAX_L { min = 0xFA40, max = 0xFA7E },	new MINMAX_L { min = 0xFA80, max = 0xFAA1 },	new MINMAX_L { min = 0xFB40, max = 0xFB7E },
	        new MINMAX_L { min = 0xFB80, max = 0xFBA1 },	new MINMAX_L { min = 0xFC40, max = 0xFC7E },	new MINMAX_L { min = 0xFC80, max = 0xFCA1 },
	        new MINMAX_L { min = 0xFD40, max = 0xFD7E },	new MINMAX_L { min = 0xFD80, max = 0xFDA1 },	new MINMAX_L { min = 0xFE40, max = 0xFE4F }

        };

        /// <summary>
        /// Only element [0] is ever read, and it is never scanned as a plain integer interval.
        /// Taken literally, 0x81308130 to 0x8439FE39 would include 0x81308140, whose last byte 0x40
        /// is outside the 0x30 to 0x39 span of the endpoints. Get4byteScope therefore rebuilds it
        /// byte by byte. Changing these two endpoints changes the size and content of every array
        /// Get4byteScope returns.
        /// </summary>
        private static MINMAX_L[] stdwCodePage_936_4byte = new MINMAX_L[]{
            new MINMAX_L { min = 0x81308130, max = 0x8439FE39 }
        };

        /// <summary>
        /// Ascending ranges with high bytes 0x81 to 0xFD. From 0x81 through 0xC5, each row has up
        /// to three spans with low bytes 0x41 to 0x5A, 0x61 to 0x7A and 0x81 to 0xFE, a few of them
        /// shortened. Row 0xC6 keeps only 0x41 to 0x52 and 0xA1 to 0xFE. Later rows cover only 0xA1
        /// to 0xFE. High byte 0xC9 has no entry, so 0xC9A1 is outside every range, as is anything
        /// with high byte 0xFE.
        /// </summary>
        private static MINMAX_L[] CodePage_949 = new MINMAX_L[]
        {
	        new MINMAX_L { min = 0x8141, max = 0x815A },	new MINMAX_L { min = 0x8161, max = 0x817A },	new MINMAX_L { min = 0x8181, max = 0x81FE },
	        new MINMAX_L { min = 0x8241, max = 0x825A },	new MINMAX_L { min = 0x8261, max = 0x827A },	new MINMAX_L { min = 0x8281, max = 0x82FE },
	        new MINMAX_L { min = 0x8341, max = 0x835A },	new MINMAX_L { min = 0x8361, max = 0x837A },	new MINMAX_L { min = 0x8381, max = 0x83FE },
	        new MINMAX_L { min = 0x8441, max = 0x845A },	new MINMAX_L { min = 0x8461, max = 0x847A },	new MINMAX_L { min = 0x8481, max = 0x84FE },
	        new MINMAX_L { min = 0x8541, max = 0x855A },	new MINMAX_L { min = 0x8561, max = 0x857A },	new MINMAX_L { min = 0x8581, max = 0x85FE },
	        new MINMAX_L { min = 0x8641, max = 0x865A },	new MINMAX_L { min = 0x8661, max = 0x867A },	new MINMAX_L { min = 0x8681, max = 0x86FE },
	        new MINMAX_L { min = 0x8741, max = 0x875A },	new MINMAX_L { min = 0x8761, max = 0x877A },	new MINMAX_L { min = 0x8781, max = 0x87FE },
	        new MINMAX_L { min = 0x8841, max = 0x885A },	new MINMAX_L { min = 0x8861, max = 0x887A },	new MINMAX_L { min = 0x8881, max = 0x88FE },
	        new MINMAX_L { min = 0x8941, max = 0x895A },	new MINMAX_L { min = 0x8961, max = 0x897A },	new MINMAX_L { min = 0x8981, max = 0x89FE },
	        new MINMAX_L { min = 0x8A41, max = 0x8A5A },	new MINMAX_L { min = 0x8A61, max = 0x8A7A },	new MINMAX_L { min = 0x8A81, max = 0x8AFE },
	        new MINMAX_L { min = 0x8B41, max = 0x8B5A },	new MINMAX_L { min = 0x8B61, max = 0x8B7A },	new MINMAX_L { min = 0x8B81, max = 0x8BFE },
	        new MINMAX_L { min = 0x8C41, max = 0x8C5A },	new MINMAX_L { min = 0x8C61, max = 0x8C7A },	new MINMAX_L { min = 0x8C81, max = 0x8CFE },
	        new MINMAX_L { min = 0x8D41, max = 0x8D5A },	new MINMAX_L { min = 0x8D61, max = 0x8D7A },	new MINMAX_L { min = 0x8D81, max = 0x8DFE },
	        new MINMAX_L { min = 0x8E41, max = 0x8E5A },	new MINMAX_L { min = 0x8E61, max = 0x8E7A },	new MINMAX_L { min = 0x8E81, max = 0x8EFE },
	        new MINMAX_L { min = 0x8F41, max = 0x8F5A },	new MINMAX_L { min = 0x8F61, max = 0x8F7A },	new MINMAX_L { min = 0x8F81, max = 0x8FFE },
	        new MINMAX_L { min = 0x9041, max = 0x905A },	new MINMAX_L { min = 0x9061, max = 0x907A },	new MINMAX_L { min = 0x9081, max = 0x90FE },
	        new MINMAX_L { min = 0x9141, max = 0x915A },	new MINMAX_L { min = 0x9161, max = 0x917A },	new MINMAX_L { min = 0x9181, max = 0x91FE },
	        new MINMAX_L { min = 0x9241, max = 0x925A },	new MINMAX_L { min = 0x9261, max = 0x927A },	new MINMAX_L { min = 0x9281, max = 0x92FE },
	        new MINMAX_L { min = 0x9341, max = 0x935A },	new MINMAX_L { min = 0x9361, max = 0x937A },	new MINMAX_L { min = 0x9381, max = 0x93FE },
	        new MINMAX_L { min = 0x9441, max = 0x945A },	new MINMAX_L { min = 0x9461, max = 0x947A },	new MINMAX_L { min = 0x9481, max = 0x94FE },
	        new MINMAX_L { min = 0x9541, max = 0x955A },	new MINMAX_L { min = 0x9561, max = 0x957A },	new MINMAX_L { min = 0x9581, max = 0x95FE },
	        new MINMAX_L { min = 0x9641, max = 0x965A },	new MINMAX_L { min = 0x9661, max = 0x967A },	new MINMAX_L { min = 0x9681, max = 0x96FE },
	        new MINMAX_L { min = 0x9741, max = 0x975A },	new MINMAX_L { min = 0x9761, max = 0x977A },	new MINMAX_L { min = 0x9781, max = 0x97FE },
	        new MINMAX_L { min = 0x9841, max = 0x985A },	new MINMAX_L { min = 0x9861, max = 0x987A },	new MINMAX_L { min = 0x9881, max = 0x98FE },
	        new MINMAX_L { min = 0x9941, max = 0x995A },	new MINMAX_L { min = 0x9961, max = 0x997A },	new MINMAX_L { min = 0x9981, max = 0x99FE },
	        new MINMAX_L { min = 0x9A41, max = 0x9A5A },	new MINMAX_L { min = 0x9A61, max = 0x9A7A },	new MINMAX_L { min = 0x9A81, max = 0x9AFE },
	        new MINMAX_L { min = 0x9B41, max = 0x9B5A },	new MINMAX_L { min = 0x9B61, max = 0x9B7A },	new MINMAX_L { min = 0x9B81, max = 0x9BFE },
	        new MINMAX_L { min = 0x9C41, max = 0x9C5A },	new MINMAX_L { min = 0x9C61, max = 0x9C7A },	new MINMAX_L { min = 0x9C81, max = 0x9CFE },
	        new MINMAX_L { min = 0x9D41, max = 0x9D5A },	new MINMAX_L { min = 0x9D61, max = 0x9D7A },	new MINMAX_L { min = 0x9D81, max = 0x9DFE },
	        new MINMAX_L { min = 0x9E41, max = 0x9E5A },	new MINMAX_L { min = 0x9E61, max = 0x9E7A },	new MINMAX_L { min = 0x9E81, max = 0x9EFE },
	        new MINMAX_L { min = 0x9F41, max = 0x9F5A },	new MINMAX_L { min = 0x9F61, max = 0x9F7A },	new MINMAX_L { min = 0x9F81, max = 0x9FFE },
	        new MINMAX_L { min = 0xA041, max = 0xA05A },	new MINMAX_L { min = 0xA061, max = 0xA07A },	new MINMAX_L { min = 0xA081, max = 0xA0FE },
	        new MINMAX_L { min = 0xA141, max = 0xA15A },	new MINMAX_L { min = 0xA161, max = 0xA17A },	new MINMAX_L { min = 0xA181, max = 0xA1FE },
	        new MINMAX_L { min = 0xA241, max = 0xA25A },	new MINMAX_L { min = 0xA261, max = 0xA27A },	new MINMAX_L { min = 0xA281, max = 0xA2E7 },
	        new MINMAX_L { min = 0xA341, max = 0xA35A },	new MINMAX_L { min = 0xA361, max = 0xA37A },	new MINMAX_L { min = 0xA381, max = 0xA3FE },
	        new MINMAX_L { min = 0xA441, max = 0xA45A },	new MINMAX_L { min = 0xA461, max = 0xA47A },	new MINMAX_L { min = 0xA481, max = 0xA4FE },
	        new MINMAX_L { min = 0xA541, max = 0xA55A },	new MINMAX_L { min = 0xA561, max = 0xA57A },	new MINMAX_L { min = 0xA581, max = 0xA5AA },
	        new MINMAX_L { min = 0xA5B0, max = 0xA5B9 },	new MINMAX_L { min = 0xA5C1, max = 0xA5D8 },	new MINMAX_L { min = 0xA5E1, max = 0xA5F8 },
	        new MINMAX_L { min = 0xA641, max = 0xA65A },	new MINMAX_L { min = 0xA661, max = 0xA67A },	new MINMAX_L { min = 0xA681, max = 0xA6E4 },
	        new MINMAX_L { min = 0xA741, max = 0xA75A },	new MINMAX_L { min = 0xA761, max = 0xA77A },	new MINMAX_L { min = 0xA781, max = 0xA7EF },
	        new MINMAX_L { min = 0xA841, max = 0xA85A },	new MINMAX_L { min = 0xA861, max = 0xA87A },	new MINMAX_L { min = 0xA881, max = 0xA8A4 },
	        new MINMAX_L { min = 0xA8A6, max = 0xA8A6 },	new MINMAX_L { min = 0xA8A8, max = 0xA8AF },	new MINMAX_L { min = 0xA8B1, max = 0xA8FE },
	        new MINMAX_L { min = 0xA941, max = 0xA95A },	new MINMAX_L { min = 0xA961, max = 0xA97A },	new MINMAX_L { min = 0xA981, max = 0xA9FE },
	        new MINMAX_L { min = 0xAA41, max = 0xAA5A },	new MINMAX_L { min = 0xAA61, max = 0xAA7A },	new MINMAX_L { min = 0xAA81, max = 0xAAF4 },
	        new MINMAX_L { min = 0xAB41, max = 0xAB5A },	new MINMAX_L { min = 0xAB61, max = 0xAB7A },	new MINMAX_L { min = 0xAB81, max = 0xABF6 },
	        new MINMAX_L { min = 0xAC41, max = 0xAC5A },	new MINMAX_L { min = 0xAC61, max = 0xAC7A },	new MINMAX_L { min = 0xAC81, max = 0xACC1 },
	        new MINMAX_L { min = 0xACD1, max = 0xACF1 },	new MINMAX_L { min = 0xAD41, max = 0xAD5A },	new MINMAX_L { min = 0xAD61, max = 0xAD7A },
	        new MINMAX_L { min = 0xAD81, max = 0xADA0 },	new MINMAX_L { min = 0xAE41, max = 0xAE5A },	new MINMAX_L { min = 0xAE61, max = 0xAE7A },
	        new MINMAX_L { min = 0xAE81, max = 0xAEA0 },	new MINMAX_L { min = 0xAF41, max = 0xAF5A },	new MINMAX_L { min = 0xAF61, max = 0xAF7A },
	        new MINMAX_L { min = 0xAF81, max = 0xAFA0 },	new MINMAX_L { min = 0xB041, max = 0xB05A },	new MINMAX_L { min = 0xB061, max = 0xB07A },
	        new MINMAX_L { min = 0xB081, max = 0xB0FE },	new MINMAX_L { min = 0xB141, max = 0xB15A },	new MINMAX_L { min = 0xB161, max = 0xB17A },
	        new MINMAX_L { min = 0xB181, max = 0xB1FE },	new MINMAX_L { min = 0xB241, max = 0xB25A },	new MINMAX_L { min = 0xB261, max = 0xB27A },
	        new MINMAX_L { min = 0xB281, max = 0xB2FE },	new MINMAX_L { min = 0xB341, max = 0xB35A },	new MINMAX_L { min = 0xB361, max = 0xB37A },
	        new MINMAX_L { min = 0xB381, max = 0xB3FE },	new MINMAX_L { min = 0xB441, max = 0xB45A },	new MINMAX_L { min = 0xB461, max = 0xB47A },
	        new MINMAX_L { min = 0xB481, max = 0xB4FE },	new MINMAX_L { min = 0xB541, max = 0xB55A },	new MINMAX_L { min = 0xB561, max = 0xB57A },
	        new MINMAX_L { min = 0xB581, max = 0xB5FE },	new MINMAX_L { min = 0xB641, max = 0xB65A },	new MINMAX_L { min = 0xB661, max = 0xB67A },
	        new MINMAX_L { min = 0xB681, max = 0xB6FE },	new MINMAX_L { min = 0xB741, max = 0xB75A },	new MINMAX_L { min = 0xB761, max = 0xB77A },
	        new MINMAX_L { min = 0xB781, max = 0xB7FE },	new MINMAX_L { min = 0xB841, max = 0xB85A },	new MINMAX_L { min = 0xB861, max = 0xB87A },
	        new MINMAX_L { min = 0xB881, max = 0xB8FE },	new MINMAX_L { min = 0xB941, max = 0xB95A },	new MINMAX_L { min = 0xB961, max = 0xB97A },
	        new MINMAX_L { min = 0xB981, max = 0xB9FE },	new MINMAX_L { min = 0xBA41, max = 0xBA5A },	new MINMAX_L { min = 0xBA61, max = 0xBA7A },
	        new MINMAX_L { min = 0xBA81, max = 0xBAFE },	new MINMAX_L { min = 0xBB41, max = 0xBB5A },	new MINMAX_L { min = 0xBB61, max = 0xBB7A },
	        new MINMAX_L { min = 0xBB81, max = 0xBBFE },	new MINMAX_L { min = 0xBC41, max = 0xBC5A },	new MINMAX_L { min = 0xBC61, max = 0xBC7A },
	        new MINMAX_L { min = 0xBC81, max = 0xBCFE },	new MINMAX_L { min = 0xBD41, max = 0xBD5A },	new MINMAX_L { min = 0xBD61, max = 0xBD7A },
	        new MINMAX_L { min = 0xBD81, max = 0xBDFE },	new MINMAX_L { min = 0xBE41, max = 0xBE5A },	new MINMAX_L { min = 0xBE61, max = 0xBE7A },
	        new MINMAX_L { min = 0xBE81, max = 0xBEFE },	new MINMAX_L { min = 0xBF41, max = 0xBF5A },	new MINMAX_L { min = 0xBF61, max = 0xBF7A },
	        new MINMAX_L { min = 0xBF81, max = 0xBFFE },	new MINMAX_L { min = 0xC041, max = 0xC05A },	new MINMAX_L { min = 0xC061, max = 0xC07A },
	        new MINMAX_L { min = 0xC081, max = 0xC0FE },	new MINMAX_L { min = 0xC141, max = 0xC15A },	new MINMAX_L { min = 0xC161, max = 0xC17A },
	        new MINMAX_L { min = 0xC181, max = 0xC1FE },	new MINMAX_L { min = 0xC241, max = 0xC25A },	new MINMAX_L { min = 0xC261, max = 0xC27A },
	        new MINMAX_L { min = 0xC281, max = 0xC2FE },	new MINMAX_L { min = 0xC341, max = 0xC35A },	new MINMAX_L { min = 0xC361, max = 0xC37A },
	        new MINMAX_L { min = 0xC381, max = 0xC3FE },	new MINMAX_L { min = 0xC441, max = 0xC45A },	new MINMAX_L { min = 0xC461, max = 0xC47A },
	        new MINMAX_L { min = 0xC481, max = 0xC4FE },	new MINMAX_L { min = 0xC541, max = 0xC55A },	new MINMAX_L { min = 0xC561, max = 0xC57A },
	        new MINMAX_L { min = 0xC581, max = 0xC5FE },	new MINMAX_L { min = 0xC641, max = 0xC652 },	new MINMAX_L { min = 0xC6A1, max = 0xC6FE },
	        new MINMAX_L { min = 0xC7A1, max = 0xC7FE },	new MINMAX_L { min = 0xC8A1, max = 0xC8FE },	new MINMAX_L { min = 0xCAA1, max = 0xCAFE },
	        new MINMAX_L { min = 0xCBA1, max = 0xCBFE },	new MINMAX_L { min = 0xCCA1, max = 0xCCFE },	new MINMAX_L { min = 0xCDA1, max = 0xCDFE },
	        new MINMAX_L { min = 0xCEA1, max = 0xCEFE },	new MINMAX_L { min = 0xCFA1, max = 0xCFFE },	new MINMAX_L { min = 0xD0A1, max = 0xD0FE },
	        new MINMAX_L { min = 0xD1A1, max = 0xD1FE },	new MINMAX_L { min = 0xD2A1, max = 0xD2FE },	new MINMAX_L { min = 0xD3A1, max = 0xD3FE },
	        new MINMAX_L { min = 0xD4A1, max = 0xD4FE },	new MINMAX_L { min = 0xD5A1, max = 0xD5FE },	new MINMAX_L { min = 0xD6A1, max = 0xD6FE },
	        new MINMAX_L { min = 0xD7A1, max = 0xD7FE },	new MINMAX_L { min = 0xD8A1, max = 0xD8FE },	new MINMAX_L { min = 0xD9A1, max = 0xD9FE },
	        new MINMAX_L { min = 0xDAA1, max = 0xDAFE },	new MINMAX_L { min = 0xDBA1, max = 0xDBFE },	new MINMAX_L { min = 0xDCA1, max = 0xDCFE },
	        new MINMAX_L { min = 0xDDA1, max = 0xDDFE },	new MINMAX_L { min = 0xDEA1, max = 0xDEFE },	new MINMAX_L { min = 0xDFA1, max = 0xDFFE },
	        new MINMAX_L { min = 0xE0A1, max = 0xE0FE },	new MINMAX_L { min = 0xE1A1, max = 0xE1FE },	new MINMAX_L { min = 0xE2A1, max = 0xE2FE },
	        new MINMAX_L { min = 0xE3A1, max = 0xE3FE },	new MINMAX_L { min = 0xE4A1, max = 0xE4FE },	new MINMAX_L { min = 0xE5A1, max = 0xE5FE },
	        new MINMAX_L { min = 0xE6A1, max = 0xE6FE },	new MINMAX_L { min = 0xE7A1, max = 0xE7FE },	new MINMAX_L { min = 0xE8A1, max = 0xE8FE },
	        new MINMAX_L { min = 0xE9A1, max = 0xE9FE },	new MINMAX_L { min = 0xEAA1, max = 0xEAFE },	new MINMAX_L { min = 0xEBA1, max = 0xEBFE },
	        new MINMAX_L { min = 0xECA1, max = 0xECFE },	new MINMAX_L { min = 0xEDA1, max = 0xEDFE },	new MINMAX_L { min = 0xEEA1, max = 0xEEFE },
	        new MINMAX_L { min = 0xEFA1, max = 0xEFFE },	new MINMAX_L { min = 0xF0A1, max = 0xF0FE },	new MINMAX_L { min = 0xF1A1, max = 0xF1FE },
	        new MINMAX_L { min = 0xF2A1, max = 0xF2FE },	new MINMAX_L { min = 0xF3A1, max = 0xF3FE },	new MINMAX_L { min = 0xF4A1, max = 0xF4FE },
	        new MINMAX_L { min = 0xF5A1, max = 0xF5FE },	new MINMAX_L { min = 0xF6A1, max = 0xF6FE },	new MINMAX_L { min = 0xF7A1, max = 0xF7FE },
	        new MINMAX_L { min = 0xF8A1, max = 0xF8FE },	new MINMAX_L { min = 0xF9A1, max = 0xF9FE },	new MINMAX_L { min = 0xFAA1, max = 0xFAFE },
	        new MINMAX_L { min = 0xFBA1, max = 0xFBFE },	new MINMAX_L { min = 0xFCA1, max = 0xFCFE },	new MINMAX_L { min = 0xFDA1, max = 0xFDFE }

        };

        /// <summary>
        /// Ascending ranges with high bytes 0xA1 to 0xF9. Each row covers low bytes 0x40 to 0x7E
        /// and 0xA1 to 0xFE, so 0x7F to 0xA0 in the low byte is excluded throughout. Row 0xA3 stops
        /// at 0xA3BF and adds the single value 0xA3E1. Row 0xC6 has only its 0x40 to 0x7E span, and
        /// rows 0xC7 and 0xC8 are absent, so 0xC7A1 matches nothing.
        /// </summary>
        private static MINMAX_L[] CodePage_950 = new MINMAX_L[]
        {
	        new MINMAX_L { min = 0xA140, max = 0xA17E },		new MINMAX_L { min = 0xA1A1, max = 0xA1FE },	new MINMAX_L { min = 0xA240, max = 0xA27E },
	        new MINMAX_L { min = 0xA2A1, max = 0xA2FE },		new MINMAX_L { min = 0xA340, max = 0xA37E },	new MINMAX_L { min = 0xA3A1, max = 0xA3BF },
	        new MINMAX_L { min = 0xA3E1, max = 0xA3E1 },		new MINMAX_L { min = 0xA440, max = 0xA47E },	new MINMAX_L { min = 0xA4A1, max = 0xA4FE },
	        new MINMAX_L { min = 0xA540, max = 0xA57E },		new MINMAX_L { min = 0xA5A1, max = 0xA5FE },	new MINMAX_L { min = 0xA640, max = 0xA67E },
	        new MINMAX_L { min = 0xA6A1, max = 0xA6FE },		new MINMAX_L { min = 0xA740, max = 0xA77E },	new MINMAX_L { min = 0xA7A1, max = 0xA7FE },
	        new MINMAX_L { min = 0xA840, max = 0xA87E },		new MINMAX_L { min = 0xA8A1, max = 0xA8FE },	new MINMAX_L { min = 0xA940, max = 0xA97E },
	        new MINMAX_L { min = 0xA9A1, max = 0xA9FE },		new MINMAX_L { min = 0xAA40, max = 0xAA7E },	new MINMAX_L { min = 0xAAA1, max = 0xAAFE },
	        new MINMAX_L { min = 0xAB40, max = 0xAB7E },		new MINMAX_L { min = 0xABA1, max = 0xABFE },	new MINMAX_L { min = 0xAC40, max = 0xAC7E },
	        new MINMAX_L { min = 0xACA1, max = 0xACFE },		new MINMAX_L { min = 0xAD40, max = 0xAD7E },	new MINMAX_L { min = 0xADA1, max = 0xADFE },
	        new MINMAX_L { min = 0xAE40, max = 0xAE7E },		new MINMAX_L { min = 0xAEA1, max = 0xAEFE },	new MINMAX_L { min = 0xAF40, max = 0xAF7E },
	        new MINMAX_L { min = 0xAFA1, max = 0xAFFE },		new MINMAX_L { min = 0xB040, max = 0xB07E },	new MINMAX_L { min = 0xB0A1, max = 0xB0FE },
	        new MINMAX_L { min = 0xB140, max = 0xB17E },		new MINMAX_L { min = 0xB1A1, max = 0xB1FE },	new MINMAX_L { min = 0xB240, max = 0xB27E },
	        new MINMAX_L { min = 0xB2A1, max = 0xB2FE },		new MINMAX_L { min = 0xB340, max = 0xB37E },	new MINMAX_L { min = 0xB3A1, max = 0xB3FE },
	        new MINMAX_L { min = 0xB440, max = 0xB47E },		new MINMAX_L { min = 0xB4A1, max = 0xB4FE },	new MINMAX_L { min = 0xB540, max = 0xB57E },
	        new MINMAX_L { min = 0xB5A1, max = 0xB5FE },		new MINMAX_L { min = 0xB640, max = 0xB67E },	new MINMAX_L { min = 0xB6A1, max = 0xB6FE },
	        new MINMAX_L { min = 0xB740, max = 0xB77E },		new MINMAX_L { min = 0xB7A1, max = 0xB7FE },	new MINMAX_L { min = 0xB840, max = 0xB87E },
	        new MINMAX_L { min = 0xB8A1, max = 0xB8FE },		new MINMAX_L { min = 0xB940, max = 0xB97E },	new MINMAX_L { min = 0xB9A1, max = 0xB9FE },
	        new MINMAX_L { min = 0xBA40, max = 0xBA7E },		new MINMAX_L { min = 0xBAA1, max = 0xBAFE },	new MINMAX_L { min = 0xBB40, max = 0xBB7E },
	        new MINMAX_L { min = 0xBBA1, max = 0xBBFE },		new MINMAX_L { min = 0xBC40, max = 0xBC7E },	new MINMAX_L { min = 0xBCA1, max = 0xBCFE },
	        new MINMAX_L { min = 0xBD40, max = 0xBD7E },		new MINMAX_L { min = 0xBDA1, max = 0xBDFE },	new MINMAX_L { min = 0xBE40, max = 0xBE7E },
	        new MINMAX_L { min = 0xBEA1, max = 0xBEFE },		new MINMAX_L { min = 0xBF40, max = 0xBF7E },	new MINMAX_L { min = 0xBFA1, max = 0xBFFE },
	        new MINMAX_L { min = 0xC040, max = 0xC07E },		new MINMAX_L { min = 0xC0A1, max = 0xC0FE },	new MINMAX_L { min = 0xC140, max = 0xC17E },
	        new MINMAX_L { min = 0xC1A1, max = 0xC1FE },		new MINMAX_L { min = 0xC240, max = 0xC27E },	new MINMAX_L { min = 0xC2A1, max = 0xC2FE },
	        new MINMAX_L { min = 0xC340, max = 0xC37E },		new MINMAX_L { min = 0xC3A1, max = 0xC3FE },	new MINMAX_L { min = 0xC440, max = 0xC47E },
	        new MINMAX_L { min = 0xC4A1, max = 0xC4FE },		new MINMAX_L { min = 0xC540, max = 0xC57E },	new MINMAX_L { min = 0xC5A1, max = 0xC5FE },
	        new MINMAX_L { min = 0xC640, max = 0xC67E },		new MINMAX_L { min = 0xC940, max = 0xC97E },	new MINMAX_L { min = 0xC9A1, max = 0xC9FE },
	        new MINMAX_L { min = 0xCA40, max = 0xCA7E },		new MINMAX_L { min = 0xCAA1, max = 0xCAFE },	new MINMAX_L { min = 0xCB40, max = 0xCB7E },
	        new MINMAX_L { min = 0xCBA1, max = 0xCBFE },		new MINMAX_L { min = 0xCC40, max = 0xCC7E },	new MINMAX_L { min = 0xCCA1, max = 0xCCFE },
	        new MINMAX_L { min = 0xCD40, max = 0xCD7E },		new MINMAX_L { min = 0xCDA1, max = 0xCDFE },	new MINMAX_L { min = 0xCE40, max = 0xCE7E },
	        new MINMAX_L { min = 0xCEA1, max = 0xCEFE },		new MINMAX_L { min = 0xCF40, max = 0xCF7E },	new MINMAX_L { min = 0xCFA1, max = 0xCFFE },
	        new MINMAX_L { min = 0xD040, max = 0xD07E },		new MINMAX_L { min = 0xD0A1, max = 0xD0FE },	new MINMAX_L { min = 0xD140, max = 0xD17E },
	        new MINMAX_L { min = 0xD1A1, max = 0xD1FE },		new MINMAX_L { min = 0xD240, max = 0xD27E },	new MINMAX_L { min = 0xD2A1, max = 0xD2FE },
	        new MINMAX_L { min = 0xD340, max = 0xD37E },		new MINMAX_L { min = 0xD3A1, max = 0xD3FE },	new MINMAX_L { min = 0xD440, max = 0xD47E },
	        new MINMAX_L { min = 0xD4A1, max = 0xD4FE },		new MINMAX_L { min = 0xD540, max = 0xD57E },	new MINMAX_L { min = 0xD5A1, max = 0xD5FE },
	        new MINMAX_L { min = 0xD640, max = 0xD67E },		new MINMAX_L { min = 0xD6A1, max = 0xD6FE },	new MINMAX_L { min = 0xD740, max = 0xD77E },
	        new MINMAX_L { min = 0xD7A1, max = 0xD7FE },		new MINMAX_L { min = 0xD840, max = 0xD87E },	new MINMAX_L { min = 0xD8A1, max = 0xD8FE },
	        new MINMAX_L { min = 0xD940, max = 0xD97E },		new MINMAX_L { min = 0xD9A1, max = 0xD9FE },	new MINMAX_L { min = 0xDA40, max = 0xDA7E },
	        new MINMAX_L { min = 0xDAA1, max = 0xDAFE },		new MINMAX_L { min = 0xDB40, max = 0xDB7E },	new MINMAX_L { min = 0xDBA1, max = 0xDBFE },
	        new MINMAX_L { min = 0xDC40, max = 0xDC7E },		new MINMAX_L { min = 0xDCA1, max = 0xDCFE },	new MINMAX_L { min = 0xDD40, max = 0xDD7E },
	        new MINMAX_L { min = 0xDDA1, max = 0xDDFE },		new MINMAX_L { min = 0xDE40, max = 0xDE7E },	new MINMAX_L { min = 0xDEA1, max = 0xDEFE },
	        new MINMAX_L { min = 0xDF40, max = 0xDF7E },		new MINMAX_L { min = 0xDFA1, max = 0xDFFE },	new MINMAX_L { min = 0xE040, max = 0xE07E },
	        new MINMAX_L { min = 0xE0A1, max = 0xE0FE },		new MINMAX_L { min = 0xE140, max = 0xE17E },	new MINMAX_L { min = 0xE1A1, max = 0xE1FE },
	        new MINMAX_L { min = 0xE240, max = 0xE27E },		new MINMAX_L { min = 0xE2A1, max = 0xE2FE },	new MINMAX_L { min = 0xE340, max = 0xE37E },
	        new MINMAX_L { min = 0xE3A1, max = 0xE3FE },		new MINMAX_L { min = 0xE440, max = 0xE47E },	new MINMAX_L { min = 0xE4A1, max = 0xE4FE },
	        new MINMAX_L { min = 0xE540, max = 0xE57E },		new MINMAX_L { min = 0xE5A1, max = 0xE5FE },	new MINMAX_L { min = 0xE640, max = 0xE67E },
	        new MINMAX_L { min = 0xE6A1, max = 0xE6FE },		new MINMAX_L { min = 0xE740, max = 0xE77E },	new MINMAX_L { min = 0xE7A1, max = 0xE7FE },
	        new MINMAX_L { min = 0xE840, max = 0xE87E },		new MINMAX_L { min = 0xE8A1, max = 0xE8FE },	new MINMAX_L { min = 0xE940, max = 0xE97E },
	        new MINMAX_L { min = 0xE9A1, max = 0xE9FE },		new MINMAX_L { min = 0xEA40, max = 0xEA7E },	new MINMAX_L { min = 0xEAA1, max = 0xEAFE },
	        new MINMAX_L { min = 0xEB40, max = 0xEB7E },		new MINMAX_L { min = 0xEBA1, max = 0xEBFE },	new MINMAX_L { min = 0xEC40, max = 0xEC7E },
	        new MINMAX_L { min = 0xECA1, max = 0xECFE },		new MINMAX_L { min = 0xED40, max = 0xED7E },	new MINMAX_L { min = 0xEDA1, max = 0xEDFE },
	        new MINMAX_L { min = 0xEE40, max = 0xEE7E },		new MINMAX_L { min = 0xEEA1, max = 0xEEFE },	new MINMAX_L { min = 0xEF40, max = 0xEF7E },
	        new MINMAX_L { min = 0xEFA1, max = 0xEFFE },		new MINMAX_L { min = 0xF040, max = 0xF07E },	new MINMAX_L { min = 0xF0A1, max = 0xF0FE },
	        new MINMAX_L { min = 0xF140, max = 0xF17E },		new MINMAX_L { min = 0xF1A1, max = 0xF1FE },	new MINMAX_L { min = 0xF240, max = 0xF27E },
	        new MINMAX_L { min = 0xF2A1, max = 0xF2FE },		new MINMAX_L { min = 0xF340, max = 0xF37E },	new MINMAX_L { min = 0xF3A1, max = 0xF3FE },
	        new MINMAX_L { min = 0xF440, max = 0xF47E },		new MINMAX_L { min = 0xF4A1, max = 0xF4FE },	new MINMAX_L { min = 0xF540, max = 0xF57E },
	        new MINMAX_L { min = 0xF5A1, max = 0xF5FE },		new MINMAX_L { min = 0xF640, max = 0xF67E },	new MINMAX_L { min = 0xF6A1, max = 0xF6FE },
	        new MINMAX_L { min = 0xF740, max = 0xF77E },		new MINMAX_L { min = 0xF7A1, max = 0xF7FE },	new MINMAX_L { min = 0xF840, max = 0xF87E },
	        new MINMAX_L { min = 0xF8A1, max = 0xF8FE },		new MINMAX_L { min = 0xF940, max = 0xF97E },	new MINMAX_L { min = 0xF9A1, max = 0xF9FE }

        };

        /// <summary>
        /// One span from 0x20 to 0xFFFF, covering every 16-bit value from 0x20 upward. It is the
        /// multi-byte scope for charset 254 and code page 1201, which are also the only inputs for
        /// which GetASCIIScope returns null.
        /// </summary>
        private static MINMAX_L[] CodePage_1201 = new MINMAX_L[]{ new MINMAX_L { min = 0x0020, max = 0xFFFF } };

        /// <summary>
        /// Only charset 254 changes the outcome. The four listed multi-byte charsets and the
        /// default both return the shared CodePage_1252 array. For example, GetASCIIScope(0),
        /// GetASCIIScope(128) and GetASCIIScope(200) all return the same array reference, while
        /// GetASCIIScope(254) returns null.
        /// </summary>
        public static MINMAX_L[] GetASCIIScope(byte charset)
        {
            // Starts as null, which is also what the 254 case assigns. A case that ended without
            // an assignment would therefore return null.
            MINMAX_L[] ASCII_Scope = null;

            switch( charset)
            {
                    // Multibyte default continues ASCII range
                case 128:			// CP_ACP=932
                // Charsets 129, 134 and 136 share the 128 branch through fall-through, so all four
                // get the same 0x20 to 0xFF span as single-byte charsets.
                case 129:			// CP_ACP=949
                case 134:			// CP_ACP=936
                case 136:			// CP_ACP=950
                    ASCII_Scope = CodePage_1252;
                    break;
                // This is the one charset for which the result is null, so any code that loops
                // over the returned array must test for null first. For 254, the full 0x20 to
                // 0xFFFF span comes from GetMultiByteScope instead.
                case 254:			// unicode
                    ASCII_Scope = null;
                    break;
                // Catches 0, 135 and any other byte not listed above. Its result equals the
                // multi-byte branch, so a charset absent from this switch is not rejected.
                default:
                    // SBCS default 127 region is control case
                    ASCII_Scope = CodePage_1252;
                    break;
            }

            // Returns the shared static array itself, not a copy.
            return ASCII_Scope;
        }

        /// <summary>
        /// Parallel to the byte overload, keyed by code page: only 1201 returns null. Code page
        /// 54936 is not listed, but it reaches the default and still gets CodePage_1252, so
        /// GetASCIIScope(54936) equals GetASCIIScope(134) and GetASCIIScope(936).
        /// </summary>
        public static MINMAX_L[] GetASCIIScope(int codepage)
        {
            // Null doubles as the result for code page 1201, which assigns null again explicitly.
            MINMAX_L[] ASCII_Scope = null;

            switch( codepage)
            {
                    // Multibyte default continues ASCII range
                case 932:			// CP_ACP=932
                // Fall-through groups 949, 936 and 950 with 932, so all four multi-byte code pages
                // get the same span as the default branch.
                case 949:			// CP_ACP=949
                case 936:			// CP_ACP=936
                case 950:			// CP_ACP=950
                    ASCII_Scope = CodePage_1252;
                    break;
                // Code page 1201 is the null case here, matching charset 254 in the byte overload.
                // Its 16-bit range comes from GetMultiByteScope(1201).
                case 1201:			// unicode
                    ASCII_Scope = null;
                    break;
                // Covers 1252, 54936 and any unknown code page such as 437, all of which receive
                // the 0x20 to 0xFF span.
                default:
                    // SBCS default 127 region is control case
                    ASCII_Scope = CodePage_1252;
                    break;
            }

            // The returned reference is the shared table, so an edit made through it would be
            // visible to every caller.
            return ASCII_Scope; 
        }

        /// <summary>
        /// Each listed charset selects one two-byte table. Charset 254 selects the 0x20 to 0xFFFF
        /// span. Every other byte, including 0 and 135, yields null. For 134, only the two-byte
        /// ranges come from here, and the four-byte ranges must be fetched from Get4byteScope(134).
        /// GetMultiByteScope(134) returns the very same array as GetMultiByteScope(54936).
        /// </summary>
        public static MINMAX_L[] GetMultiByteScope(byte charset)// returns the range of code-points for specific charset
        {
	        // Null is the result for every charset that no case assigns.
	        MINMAX_L[]	 mulByte_Scope = null;

            switch( charset)
            {
                // Charset 128 selects the table whose high bytes are 0x81 to 0x9F, 0xE0 to 0xFC
                // and 0xFF.
                case 128:			// CP_ACP=932
                    mulByte_Scope = CodePage_932;
                    break;
                // Charset 129 selects the table whose high bytes run from 0x81 to 0xFD.
                case 129:			// CP_ACP=949
                    mulByte_Scope = CodePage_949;
                    break;
                // Charset 134 returns only two-byte ranges. Its four-byte ranges are kept apart
                // and built by Get4byteScope.
                case 134:			// CP_ACP=936
                    mulByte_Scope = CodePage_936;
                    break;
                // Charset 136 selects the table whose high bytes run from 0xA1 to 0xF9.
                case 136:			// CP_ACP=950
                    mulByte_Scope = CodePage_950;
                    break;
                // Charset 254 gets a single range rather than a row-by-row table, because every
                // value from 0x20 to 0xFFFF is accepted.
                case 254:			// unicode
                    mulByte_Scope = CodePage_1201;
                    break;
                // Although listed, 135 only falls into the default branch and returns null. It
                // does not share charset 134's table, and GetCodepage also maps it to 1252.
                case 135:			// cs_gb18030
                case 0:				// SBCS default
                default:
                    // SBCS default return NULL;
                    break; 
            }
	        // A null result means the charset has no multi-byte ranges in this class.
	        return mulByte_Scope;
        }

        /// <summary>
        /// Keyed by code page. Code pages 936 and 54936 share one table, so both return the same
        /// array reference. Unknown code pages and 1252 return null. The results mirror the byte
        /// overload through GetCharset: for example, GetMultiByteScope(949) and
        /// GetMultiByteScope(129) return the same array.
        /// </summary>
        public static MINMAX_L[] GetMultiByteScope(int codepage)// returns the range of code-points for specific charset
        {	
	        // Stays null for any code page that no case assigns, including 1252.
	        MINMAX_L[]	mulByte_Scope = null;

            switch( codepage)
            {
                case 932:			// CP_ACP=932
                    mulByte_Scope = CodePage_932;
                    break;
                case 949:			// CP_ACP=949
                    mulByte_Scope = CodePage_949;
                    break;
                case 936:			// CP_ACP=936
                // Code page 54936 is what GetCodepage returns for charset 134. Listing it here
                // keeps the int lookup in step with the byte lookup for 134.
                case 54936:			// CS_GB18030(CodePage)
                    mulByte_Scope = CodePage_936;
                    break;
                case 950:			// CP_ACP=950
                    mulByte_Scope = CodePage_950;

                    break;
                // Code page 1201 pairs with charset 254 in GetCharset and GetCodepage, and gets
                // the same 0x20 to 0xFFFF span.
                case 1201:			// unicode
                    mulByte_Scope = CodePage_1201;
                    break;
                // Returns null for any code page not listed above, so a caller cannot tell an
                // unknown code page apart from a single-byte one.
                default:
                    // SBCS default return NULL;
                    break; 
            }
            // Returns the shared static table, not a copy.
            return mulByte_Scope ;
        }

        /// <summary>
        /// Builds a new array on every call, and only for charset 134. Every other charset,
        /// including 135, returns null. With the current span the array has 5040 entries, each
        /// covering one run of ten values whose last byte goes from 0x30 to 0x39. The first entry
        /// is 0x81308130 to 0x81308139, and the last is 0x8439FE30 to 0x8439FE39.
        /// </summary>
        public static MINMAX_L[] Get4byteScope( byte charset)
        {
            // Null is the result for every charset except 134.
            MINMAX_L[] c = null;
            uint min1, min2, min3;
            uint max1, max2, max3;
            uint min4, max4, index;
            uint x, y;

            switch (charset)
            {
                // Charsets 128 and 129 break out with c still null. Their ranges are all two-byte
                // and come from GetMultiByteScope.
                case 128:			// CP_ACP=932
                case 129:			// CP_ACP=949
                    break;
                case 134:			// CP_ACP=936
                    // The span is split into its four bytes. min1 to min3 and max1 to max3 bound the
                    // first three bytes, and min4 and max4 are the min and max of the last
                    // byte. With the current span the first byte runs 0x81-0x84, the second
                    // 0x30-0x39, the third 0x81-0xFE and the last 0x30-0x39.
                    min1 = ((stdwCodePage_936_4byte[0].min >> 24) & 0xff);
                    // Each shift-and-mask extracts one byte. For the max 0x8439FE39, shifting by
                    // 24 gives 0x84, by 16 and masking gives 0x39, and by 8 and masking gives
                    // 0xFE.
                    max1 = ((stdwCodePage_936_4byte[0].max >> 24) & 0xff);
                    min2 = ((stdwCodePage_936_4byte[0].min >> 16) & 0xff);
                    max2 = ((stdwCodePage_936_4byte[0].max >> 16) & 0xff);
                    min3 = ((stdwCodePage_936_4byte[0].min >> 8) & 0xff);
                    max3 = ((stdwCodePage_936_4byte[0].max >> 8) & 0xff);
                    // min4 and max4 bound only the last byte, which is the one range that each
                    // generated entry covers.
                    min4 = (stdwCodePage_936_4byte[0].min) & 0xff;
                    max4 = (stdwCodePage_936_4byte[0].max) & 0xff;

                    // Sets the entry count as the product of the three byte spans: (0x84-0x81+1) *
                    // (0x39-0x30+1) * (0xFE-0x81+1) = 4 * 10 * 126 = 5040. The arithmetic is
                    // unsigned, so the span must keep each max byte at or above its min byte. A
                    // smaller max byte would wrap around to a huge count.
                    x = (max1 - min1 + 1) * (max2 - min2 + 1) * (max3 - min3 + 1);
                    c = new MINMAX_L[x];
                    // The count in x has already sized the array, so x is free to be reused as the
                    // outer loop variable. Index restarts at zero to fill the array from its first
                    // slot.
                    index = 0;
                    // The first byte is the outermost loop and the third byte the innermost, so
                    // entries come out in ascending packed order. Entry 1 is 0x81308230 to
                    // 0x81308239, and entry 126 is 0x81318130 to 0x81318139 once the third byte
                    // wraps.
                    for (x = min1; x <= max1; x++)
                        for (y = min2; y <= max2; y++)
                            for (int z = (int) min3; z <= max3; z++)
                            {
                                // The entries of the new array are written field by field in
                                // place. Each min and max differ only in the last byte, so no
                                // entry spans more than ten values. The largest shifted first
                                // byte, 0x84 << 24, still fits in a uint.
                                c[index].min = (x << 24 | y << 16 | (uint)z << 8 | min4); 
                                c[index].max = (x << 24 | y << 16 | (uint)z << 8 | max4);
                                // After the loops, index equals the allocated length of 5040, so
                                // every slot has been written exactly once.
                                index++;
                            }

                    break;
                // Charsets 136 and 254, and 135 as well, return null here. Only 134 gets four-byte
                // ranges from this overload.
                case 136:			// CP_ACP=950
                case 254:			// unicode
                case 135:			// cs_gb18030
                    break;
                default:
                    break;
            }

            // Either null or an array owned by this call alone, since it is built fresh each time.
            return c;
        }
        /// <summary>
        /// Only code page 54936 builds the four-byte array, with the same 5040 entries as
        /// Get4byteScope(134). Code page 936 returns null here even though GetMultiByteScope(936)
        /// returns the same two-byte table as 54936. A caller working from 936 therefore gets no
        /// four-byte ranges.
        /// </summary>
        public static MINMAX_L[] Get4byteScope(int codepage)
        {
            // Stays null for every code page except 54936.
            MINMAX_L[] c = null;
            uint min1, min2, min3;
            uint max1, max2, max3;
            uint min4, max4, index;
            uint x, y, z;

            switch (codepage)
            {
                case 932:			// CP_ACP=932
                case 949:			// CP_ACP=949
                // Code page 936 breaks out with null. The byte overload builds the array for
                // charset 134, but GetCodepage maps 134 to 54936, not 936.
                case 936:			// CP_ACP=936
                    break;
                case 54936:			// CS_GB18030(CodePage)
                    
            
                    // Same byte extraction as the byte overload: min1 and max1 become 0x81 and
                    // 0x84, min2 and max2 become 0x30 and 0x39, and min3 and max3 become 0x81 and
                    // 0xFE.
                    min1 = ((stdwCodePage_936_4byte[0].min >> 24) & 0xff);
                    max1 = ((stdwCodePage_936_4byte[0].max >> 24) & 0xff);
                    min2 = ((stdwCodePage_936_4byte[0].min >> 16) & 0xff);
                    max2 = ((stdwCodePage_936_4byte[0].max >> 16) & 0xff);
                    min3 = ((stdwCodePage_936_4byte[0].min >> 8) & 0xff);
                    max3 = ((stdwCodePage_936_4byte[0].max >> 8) & 0xff);
                    // The last byte of each bound, 0x30 and 0x39, becomes the low end and high end
                    // of every generated entry.
                    min4 = (stdwCodePage_936_4byte[0].min) & 0xff;
                    max4 = (stdwCodePage_936_4byte[0].max) & 0xff;

                    // Index first holds the count, 4 * 10 * 126 = 5040, which sizes the array. It
                    // is then reset to zero and reused as the write position.
                    index = (max1 - min1 + 1) * (max2 - min2 + 1) * (max3 - min3 + 1);
                    c = new MINMAX_L[index];
                    index = 0;
                    // Here z is a uint, unlike the int in the byte overload, but the three nested
                    // loops run the same way and produce the same ascending 5040 entries.
                    for (x = min1; x <= max1; x++)
                        for (y = min2; y <= max2; y++)
                            for (z = min3; z <= max3; z++)
                            {
                                // Same packing as the byte overload: first byte << 24, second <<
                                // 16, third << 8, and the last byte is either min4 or max4.
                                c[index].min = (x << 24 | y << 16 | z << 8 | min4); 
                                c[index].max = (x << 24 | y << 16 | z << 8 | max4);
                                index++;
                            }
                    // Each pass of the innermost loop has written exactly one entry, so index ends
                    // equal to the array length.
                    break;
                // Code pages 950 and 1201 return null, as does any unknown code page.
                case 950:			// CP_ACP=950
                case 1201:			// unicode
                    break;
                default:
                    break;
            }

            // Returns either null or an array built by this call, which no other call shares.
            return c;
        }

        /// <summary>
        /// Charsets 128, 129, 136 and 254 map to the code page in their matching comment. Charset
        /// 134 maps to 54936 rather than 936, which is why the int overloads list 54936 wherever
        /// the byte overloads handle 134. Every other byte, including 0 and 135, gives 1252.
        /// </summary>
        public static int GetCodepage(byte charset)
        {
            // Starts at 1252, so any charset without a case returns 1252.
            int	n_codepage = 1252;	// ANSI

            switch (charset)
            {
            case 128:   n_codepage = 932;   break;
            case 129:   n_codepage = 949;   break;
            // Because of this mapping, Get4byteScope(GetCodepage(134)) still builds the four-byte
            // array, while Get4byteScope(936) would not.
            case 134:   n_codepage = 54936; break;
            case 136:   n_codepage = 950;   break;
            case 254:   n_codepage = 1201;  break;
            // Charsets 135 and 0 share the default and keep 1252. Charset 135 is not treated as
            // 134 here.
            case 135:   // SBCS Default
            case 0: 
                default:
                    break;
            }

	        return n_codepage;
        }

        /// <summary>
        /// Inverse of GetCodepage for the listed values, except that 936 and 54936 both give 134.
        /// So GetCodepage(GetCharset(936)) returns 54936, not 936. Code page 1252 and any unknown
        /// code page, such as 437, give 0, and GetCodepage(0) then returns 1252.
        /// </summary>
        public static byte GetCharset(int codepage)
        {
	        // Starts at 0, the value the default also assigns, so every unlisted code page maps to
	        // 0.
	        byte n_charset = 0;	// Single Byte

	        switch( codepage )
	        {
		        case 932:   n_charset = 128;    break;
		        case 949:   n_charset = 129;    break;// iHangul = 129;
		        case 936:   
                // Both Chinese simplified code page values collapse to 134, so which one the
                // caller started with is lost.
                case 54936: n_charset = 134;    break;//	iSimpChin = 134;
		        case 950:   n_charset = 136;    break;// 	iChin = 136;
		        case 1201:  n_charset = 254;  break;// 	iUnicode = 254;

		        // Code page 1252 shares the default label. It gives 0, and GetCodepage(0) maps
		        // back to 1252, so this pair round-trips.
		        case 1252:  // ANSI
               default: n_charset = 0;         break;// Single Byte
	        }

	        return n_charset;
        }
    }

}
