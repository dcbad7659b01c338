/*
 * Turns raw packets from a USB key device into display text and into fields of a KeyModel,
 * choosing the decoding from byte 2 of each packet. KeyReadByByte is the entry point. It sets
 * shared flags, runs the branch for the packet kind (key combinations, mouse buttons and motion,
 * typed text, media keys, game buttons, macros, MIDI) and returns the text it built.
 * bytesReturnString turns the modifier byte into key names. ByteToChar and ByteToCharTwo turn
 * typed bytes into characters and pass keys they cannot print to KeyStringfunction. Several kinds
 * read further packets into the same array through ReadUSB, and the text helpers rewrite bytes in
 * place, so the caller's buffer changes.
 */
using System;
using USBHandleKeyBoard_14.Model;
using NewForm = USBHandleKeyBoard_14.MainForm;

namespace USBHandleKeyBoard_14.ZALDEREN
{
    /// <summary>
    /// Has only static methods and no fields, so nothing is kept between calls. Every result
    /// depends on the arguments, the KeyModel passed in, and the static form values, settings and
    /// macro tables that some branches read.
    /// </summary>
    public class KeyReadString
    {
        /// <summary>
        /// Reads byte 3 as an eight-bit modifier mask and returns text naming the keys whose bits
        /// are set, joined by '+'. The bits are: bit 0 LCtrl, bit 1 LShift, bit 2 LAlt, bit 3 LWin,
        /// bit 4 RCtrl, bit 5 RShift, bit 6 RAlt, bit 7 RWin. Each mask has its own literal branch,
        /// so the text is not assembled from the bits, and its word order differs between some
        /// entries. The array needs at least six elements, because every matched branch also reads
        /// bytes 4 and 5.
        /// </summary>
        public static string bytesReturnString(byte[] lpByte)
        {

            // Starts as null rather than "". A mask with no branch, 0x00 among them, therefore
            // returns null. Callers that concatenate the result see nothing, but a test against ""
            // treats null as text.
            string reval = null;
            // Bit 0 alone, 0x01, is LCtrl. Tests compare the whole byte for equality, not single
            // bits, so 0x03 matches only its own branch and never the 0x01 or 0x02 branch.
            if (0x01 == lpByte[3])
            {
                // The trailing '+' is chosen when byte 4 or byte 5 is nonzero, meaning a key code
                // or second data byte follows, so the caller can append that name directly. With
                // both zero the names stand alone, for example "LCtrl" instead of "LCtrl+".
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+";
                }
                else
                {
                    reval = "LCtrl";
                }
            }
            else if (0x02 == lpByte[3])
            {
                // Mask 0x02 is bit 1 alone, LShift. Like every branch it has two spellings, with
                // and without the final '+'.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+";
                }
                else
                {
                    reval = "LShift";
                }
            }
            else if (0x04 == lpByte[3])
            {
                // 0x04 is bit 2, LAlt. Together with 0x01, 0x02 and 0x08, these single-bit masks
                // cover the left-hand keys one at a time.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+";
                }
                else
                {
                    reval = "LAlt";
                }
            }
            else if (0x08 == lpByte[3])
            {
                // 0x08 is bit 3, LWin, the highest left-hand bit. Every mask below 0x10 names only
                // left-hand keys.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+";
                }
                else
                {
                    reval = "LWin";
                }
            }
            else if (0x05 == lpByte[3])//0101
            {
                // 0x05 = 0x01 + 0x04, so LCtrl and LAlt are both held.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+";
                }
                else
                {
                    reval = "LCtrl+LAlt";
                }
            }
            else if (0x03 == lpByte[3])//0011
            {
                // 0x03 = 0x01 + 0x02, LCtrl with LShift.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+";
                }
                else
                {
                    reval = "LCtrl+LShift";
                }
            }
            else if (0x09 == lpByte[3])//1001
            {
                // 0x09 = 0x01 + 0x08, LCtrl with LWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+";
                }
                else
                {
                    reval = "LCtrl+LWin";
                }
            }
            else if (0x06 == lpByte[3])//6
            {
                // 0x06 = 0x02 + 0x04, LShift with LAlt. This literal puts LAlt first, so code that
                // matches on the returned text must use "LAlt+LShift", not the bit order.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LShift+";
                }
                else
                {
                    reval = "LAlt+LShift";
                }
            }
            else if (0x0a == lpByte[3])//10
            {
                // 0x0a = 0x02 + 0x08, LShift with LWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+";
                }
                else
                {
                    reval = "LShift+LWin";
                }
            }
            else if (0x0c == lpByte[3])//12
            {
                // 0x0c = 0x04 + 0x08. The text reads "LWin+LAlt", again not in bit order.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+LAlt+";
                }
                else
                {
                    reval = "LWin+LAlt";
                }
            }
            else if (0x07 == lpByte[3])//0111
            {
                // 0x07 = 0x01 + 0x02 + 0x04, the three lowest bits. The literal lists LCtrl, LAlt,
                // LShift in that order.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LShift+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LShift";
                }
            }
            else if (0x0d == lpByte[3])//13
            {
                // 0x0d = 0x01 + 0x04 + 0x08, so LShift is the one left-hand key not held.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin";
                }
            }
            else if (0x0b == lpByte[3])//11
            {
                // 0x0b = 0x01 + 0x02 + 0x08. The text places LWin before LShift.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+LShift+";
                }
                else
                {
                    reval = "LCtrl+LWin+LShift";
                }
            }
            else if (0x0e == lpByte[3])//14
            {
                // 0x0e = 0x02 + 0x04 + 0x08, every left-hand key but LCtrl.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+LAlt+LShift+";
                }
                else
                {
                    reval = "LWin+LAlt+LShift";
                }
            }
            else if (0x0f == lpByte[3])//15
            {
                // 0x0f sets all four left-hand bits. Its text "LCtrl+LAlt+LWin+LShift" differs in
                // order from the spelling "LCtrl+LShift+LAlt+LWin" used when right-hand keys join,
                // as in 0x1f or 0xff.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+LShift+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+LShift";
                }
            }
            else if (0x11 == lpByte[3])
            {
                // 0x11 = 0x10 + 0x01. Bit 4 is RCtrl, so this is LCtrl with RCtrl. From here the
                // masks also use the upper four bits, one per right-hand key.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RCtrl+";
                }
                else
                {
                    reval = "LCtrl+RCtrl";
                }
            }
            else if (0x13 == lpByte[3])
            {
                // 0x13 = 0x10 + 0x02 + 0x01, giving LCtrl, LShift and RCtrl.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RCtrl+";
                }
                else
                {
                    reval = "LCtrl+LShift+RCtrl";
                }
            }
            else if (0x23 == lpByte[3])
            {
                // 0x23 keeps the low bits 0x03 and sets bit 5, RShift, instead of RCtrl.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RShift+";
                }
                else
                {
                    reval = "LCtrl+LShift+RShift";
                }
            }
            else if (0x43 == lpByte[3])
            {
                // 0x43 = 0x40 + 0x03: LCtrl and LShift with bit 6, RAlt.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+RAlt";
                }
            }
            else if (0x83 == lpByte[3])
            {
                // 0x83 = 0x80 + 0x03: LCtrl and LShift with bit 7, RWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+RWin";
                }
            }
            else if (0x12 == lpByte[3])
            {
                // 0x12 = 0x10 + 0x02, LShift with RCtrl.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RCtrl+";
                }
                else
                {
                    reval = "LShift+RCtrl";
                }
            }
            else if (0x14 == lpByte[3])
            {
                // 0x14 = 0x10 + 0x04, LAlt with RCtrl.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RCtrl+";
                }
                else
                {
                    reval = "LAlt+RCtrl";
                }
            }
            else if (0x18 == lpByte[3])
            {
                // 0x18 = 0x10 + 0x08, LWin with RCtrl.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RCtrl+";
                }
                else
                {
                    reval = "LWin+RCtrl";
                }
            }
            else if (0x30 == lpByte[3])
            {
                // 0x30 = 0x10 + 0x20: right-hand Ctrl and Shift with no left-hand key.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RCtrl+RShift+";
                }
                else
                {
                    reval = "RCtrl+RShift";
                }
            }
            else if (0x50 == lpByte[3])
            {
                // 0x50 = 0x10 + 0x40, RCtrl with RAlt.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RCtrl+RAlt+";
                }
                else
                {
                    reval = "RCtrl+RAlt";
                }
            }
            else if (0x90 == lpByte[3])
            {
                // 0x90 = 0x80 + 0x10, RCtrl with RWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RCtrl+RWin+";
                }
                else
                {
                    reval = "RCtrl+RWin";
                }
            }
            else if (0x21 == lpByte[3])
            {
                // 0x21 = 0x20 + 0x01, LCtrl with RShift.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RShift+";
                }
                else
                {
                    reval = "LCtrl+RShift";
                }
            }
            else if (0x22 == lpByte[3])
            {
                // 0x22 = 0x20 + 0x02, so both Shift keys are held.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RShift+";
                }
                else
                {
                    reval = "LShift+RShift";
                }
            }
            else if (0x24 == lpByte[3])
            {
                // 0x24 = 0x20 + 0x04, LAlt with RShift.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RShift+";
                }
                else
                {
                    reval = "LAlt+RShift";
                }
            }
            else if (0x28 == lpByte[3])
            {
                // 0x28 = 0x20 + 0x08, LWin with RShift.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RShift+";
                }
                else
                {
                    reval = "LWin+RShift";
                }
            }

            else if (0x60 == lpByte[3])
            {
                // 0x60 = 0x20 + 0x40, RShift with RAlt.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RShift+RAlt+";
                }
                else
                {
                    reval = "RShift+RAlt";
                }
            }
            else if (0xa0 == lpByte[3])
            {
                // 0xa0 = 0x20 + 0x80, RShift with RWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RShift+RWin+";
                }
                else
                {
                    reval = "RShift+RWin";
                }
            }
            else if (0x41 == lpByte[3])
            {
                // 0x41 = 0x40 + 0x01, LCtrl with RAlt.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RAlt+";
                }
                else
                {
                    reval = "LCtrl+RAlt";
                }
            }
            else if (0x42 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RAlt+";
                }
                else
                {
                    reval = "LShift+RAlt";
                }
            }
            else if (0x44 == lpByte[3])
            {
                // 0x44 = 0x40 + 0x04, so both Alt keys are held.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RAlt+";
                }
                else
                {
                    reval = "LAlt+RAlt";
                }
            }
            else if (0x48 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RAlt+";
                }
                else
                {
                    reval = "LWin+RAlt";
                }
            }
            else if (0xc0 == lpByte[3])
            {
                // 0xc0 = 0x40 + 0x80, RAlt with RWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RAlt+RWin+";
                }
                else
                {
                    reval = "RAlt+RWin";
                }
            }
            else if (0x81 == lpByte[3])
            {
                // 0x81 = 0x80 + 0x01, LCtrl with RWin. The same number is also a packet kind, but
                // that is byte 2; here only byte 3 is read.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RWin+";
                }
                else
                {
                    reval = "LCtrl+RWin";
                }
            }
            else if (0x82 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RWin+";
                }
                else
                {
                    reval = "LShift+RWin";
                }
            }
            else if (0x84 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RWin+";
                }
                else
                {
                    reval = "LAlt+RWin";
                }
            }
            else if (0x88 == lpByte[3])
            {
                // 0x88 = 0x80 + 0x08, so both Windows keys are held.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RWin+";
                }
                else
                {
                    reval = "LWin+RWin";
                }
            }
            else if (0x70 == lpByte[3])
            {
                // 0x70 = 0x10 + 0x20 + 0x40, three right-hand keys without RWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "RCtrl+RShift+RAlt";
                }
            }
            else if (0xb0 == lpByte[3])
            {
                // 0xb0 = 0x80 + 0x20 + 0x10, three right-hand keys without RAlt.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "RCtrl+RShift+RWin";
                }
            }
            else if (0xe0 == lpByte[3])
            {
                // 0xe0 = 0x80 + 0x40 + 0x20, three right-hand keys without RCtrl.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "RShift+RAlt+RWin";
                }
            }
            else if (0xd0 == lpByte[3])
            {
                // 0xd0 = 0x80 + 0x40 + 0x10: RCtrl, RAlt and RWin. The branches 0xd1 to 0xdf that
                // follow add each left-hand combination 0x1 to 0xf to this same upper part.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "RCtrl+RAlt+RWin";
                }
            }
            else if (0xd1 == lpByte[3])
            {
                // 0xd1 = 0xd0 + 0x01, LCtrl added to RCtrl, RAlt and RWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+RCtrl+RAlt+RWin";
                }
            }
            else if (0xd2 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+RCtrl+RAlt+RWin";
                }
            }
            else if (0xd3 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+RCtrl+RAlt+RWin";
                }
            }
            else if (0xd4 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LAlt+RCtrl+RAlt+RWin";
                }
            }
            else if (0xd5 == lpByte[3])
            {
                // 0xd5 = 0xd0 + 0x05, so LCtrl and LAlt are added to RCtrl, RAlt and RWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RCtrl+RAlt+RWin";
                }
            }
            else if (0xd6 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+RCtrl+RAlt+RWin";
                }
            }
            else if (0xd7 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RAlt+RWin";
                }
            }
            else if (0xd8 == lpByte[3])
            {
                // 0xd8 = 0xd0 + 0x08, LWin with RCtrl, RAlt and RWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LWin+RCtrl+RAlt+RWin";
                }
            }
            else if (0xd9 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LWin+RCtrl+RAlt+RWin";
                }
            }
            else if (0xda == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+LWin+RCtrl+RAlt+RWin";
                }
            }
            else if (0xdb == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RAlt+RWin";
                }
            }
            else if (0xdc == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LAlt+LWin+RCtrl+RAlt+RWin";
                }
            }
            else if (0xdd == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RAlt+RWin";
                }
            }
            else if (0xde == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RAlt+RWin";
                }
            }
            else if (0xdf == lpByte[3])
            {
                // 0xdf = 0xd0 + 0x0f: all four left-hand keys plus RCtrl, RAlt and RWin. Only
                // RShift is not held.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RAlt+RWin";
                }
            }
            else if (0xf0 == lpByte[3])
            {
                // 0xf0 sets the four right-hand bits only.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xff == lpByte[3])
            {
                // 0xff sets all eight bits and gives the longest text this method returns.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0x16 == lpByte[3])
            {
                // 0x16 = 0x10 + 0x06, LShift and LAlt with RCtrl. From here the chain fills in
                // masks pairing one right-hand key with two or more left-hand keys.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RCtrl+";
                }
                else
                {
                    reval = "LShift+LAlt+RCtrl";
                }
            }
            else if (0x26 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RShift+";
                }
                else
                {
                    reval = "LShift+LAlt+RShift";
                }
            }
            else if (0x46 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RAlt+";
                }
                else
                {
                    reval = "LShift+LAlt+RAlt";
                }
            }
            else if (0x86 == lpByte[3])
            {
                // 0x86 = 0x80 + 0x06, LShift and LAlt with RWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+RWin";
                }
            }
            else if (0x1c == lpByte[3])
            {
                // 0x1c = 0x10 + 0x0c, LAlt and LWin with RCtrl.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RCtrl+";
                }
                else
                {
                    reval = "LAlt+LWin+RCtrl";
                }
            }
            else if (0x2c == lpByte[3])
            {
                // 0x2c = 0x20 + 0x0c, LAlt and LWin with RShift.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RShift+";
                }
                else
                {
                    reval = "LAlt+LWin+RShift";
                }
            }
            else if (0x4c == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RAlt+";
                }
                else
                {
                    reval = "LAlt+LWin+RAlt";
                }
            }
            else if (0x8c == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RWin+";
                }
                else
                {
                    reval = "LAlt+LWin+RWin";
                }
            }
            else if (0x8d == lpByte[3])
            {
                // 0x8d = 0x80 + 0x0d: LCtrl, LAlt and LWin with RWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RWin";
                }
            }
            else if (0x15 == lpByte[3])
            {
                // 0x15 = 0x10 + 0x05, LCtrl and LAlt with RCtrl.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RCtrl+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RCtrl";
                }
            }
            else if (0x25 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RShift+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RShift";
                }
            }
            else if (0x45 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RAlt";
                }
            }
            else if (0x85 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RWin";
                }
            }
            else if (0x19 == lpByte[3])
            {
                // 0x19 = 0x10 + 0x09, LCtrl and LWin with RCtrl.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RCtrl+";
                }
                else
                {
                    reval = "LCtrl+LWin+RCtrl";
                }
            }
            else if (0x1a == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RCtrl+";
                }
                else
                {
                    reval = "LShift+LWin+RCtrl";
                }
            }
            else if (0x1d == lpByte[3])
            {
                // 0x1d = 0x10 + 0x0d: RCtrl joined with LCtrl, LAlt and LWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl";
                }
            }
            else if (0x29 == lpByte[3])
            {
                // 0x29 = 0x20 + 0x09, LCtrl and LWin with RShift.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RShift+";
                }
                else
                {
                    reval = "LCtrl+LWin+RShift";
                }
            }
            else if (0x2a == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RShift+";
                }
                else
                {
                    reval = "LShift+LWin+RShift";
                }
            }
            else if (0x49 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LWin+RAlt";
                }
            }
            else if (0x4a == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RAlt+";
                }
                else
                {
                    reval = "LShift+LWin+RAlt";
                }
            }
            else if (0x89 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RWin+";
                }
                else
                {
                    reval = "LCtrl+LWin+RWin";
                }
            }
            else if (0x8a == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RWin+";
                }
                else
                {
                    reval = "LShift+LWin+RWin";
                }
            }
            else if (0x17 == lpByte[3])
            {
                // 0x17 = 0x10 + 0x07: LCtrl, LShift, LAlt and RCtrl. These three-left-key entries
                // list the left keys in bit order.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl";
                }
            }
            else if (0x27 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RShift+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RShift";
                }
            }
            else if (0x47 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RAlt";
                }
            }
            else if (0x87 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RWin";
                }
            }
            else if (0x1b == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RCtrl";
                }
            }
            else if (0x2b == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RShift+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RShift";
                }
            }
            else if (0x4b == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RAlt";
                }
            }
            else if (0x8b == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RWin";
                }
            }
            else if (0x1e == lpByte[3])
            {
                // 0x1e = 0x10 + 0x0e: every left-hand key but LCtrl, together with RCtrl.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RCtrl+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RCtrl";
                }
            }
            else if (0x1f == lpByte[3])
            {
                // 0x1f = 0x10 + 0x0f, all left-hand keys with RCtrl.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl";
                }
            }
            else if (0x2e == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RShift+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RShift";
                }
            }
            else if (0x2f == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RShift+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RShift";
                }
            }
            else if (0x4e == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RAlt+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RAlt";
                }
            }
            else if (0x4f == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RAlt";
                }
            }
            else if (0x8e == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RWin";
                }
            }
            else if (0x8f == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RWin";
                }
            }
            else if (0x10 == lpByte[3])
            {
                // 0x10 is bit 4 alone, RCtrl. This and the next three branches cover the single
                // right-hand keys.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RCtrl+";
                }
                else
                {
                    reval = "RCtrl";
                }
            }
            else if (0x20 == lpByte[3])
            {
                // 0x20 is bit 5 alone, RShift.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RShift+";
                }
                else
                {
                    reval = "RShift";
                }
            }
            else if (0x40 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RAlt+";
                }
                else
                {
                    reval = "RAlt";
                }
            }
            else if (0x80 == lpByte[3])
            {
                // 0x80 is bit 7 alone, RWin, the highest bit of the mask.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "RWin+";
                }
                else
                {
                    reval = "RWin";
                }
            }
            else if (0x31 == lpByte[3])
            {
                // 0x31 starts a run 0x31 to 0x3c whose upper part 0x30 is RCtrl with RShift. The
                // low digit adds the left-hand keys; for example, 0x39 = 0x30 + 0x09 adds LCtrl
                // and LWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RCtrl+RShift+";
                }
                else
                {
                    reval = "LCtrl+RCtrl+RShift";
                }
            }
            else if (0x32 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RCtrl+RShift+";
                }
                else
                {
                    reval = "LShift+RCtrl+RShift";
                }
            }
            else if (0x33 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RCtrl+RShift+";
                }
                else
                {
                    reval = "LCtrl+LShift+RCtrl+RShift";
                }
            }
            else if (0x34 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RCtrl+RShift+";
                }
                else
                {
                    reval = "LAlt+RCtrl+RShift";
                }
            }
            else if (0x35 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RCtrl+RShift+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RCtrl+RShift";
                }
            }
            else if (0x36 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RCtrl+RShift+";
                }
                else
                {
                    reval = "LShift+LAlt+RCtrl+RShift";
                }
            }
            else if (0x37 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RShift+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RShift";
                }
            }
            else if (0x38 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RCtrl+RShift+";
                }
                else
                {
                    reval = "LWin+RCtrl+RShift";
                }
            }
            else if (0x39 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RCtrl+RShift+";
                }
                else
                {
                    reval = "LCtrl+LWin+RCtrl+RShift";
                }
            }
            else if (0x3a == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RCtrl+RShift+";
                }
                else
                {
                    reval = "LShift+LWin+RCtrl+RShift";
                }
            }
            else if (0x3b == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RShift+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RShift";
                }
            }
            else if (0x3c == lpByte[3])
            {
                // 0x3c = 0x30 + 0x0c closes this run here. The masks 0x3d to 0x3f sit near the end
                // of the chain.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RCtrl+RShift+";
                }
                else
                {
                    reval = "LAlt+LWin+RCtrl+RShift";
                }
            }
            else if (0x51 == lpByte[3])
            {
                // 0x51 starts the run 0x51 to 0x5c with upper part 0x50, RCtrl with RAlt. For
                // example, 0x5a = 0x50 + 0x0a adds LShift and LWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LCtrl+RCtrl+RAlt";
                }
            }
            else if (0x52 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LShift+RCtrl+RAlt";
                }
            }
            else if (0x53 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+RCtrl+RAlt";
                }
            }
            else if (0x54 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LAlt+RCtrl+RAlt";
                }
            }
            else if (0x55 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RCtrl+RAlt";
                }
            }
            else if (0x56 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LShift+LAlt+RCtrl+RAlt";
                }
            }
            else if (0x57 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RAlt";
                }
            }
            else if (0x58 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LWin+RCtrl+RAlt";
                }
            }
            else if (0x59 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LWin+RCtrl+RAlt";
                }
            }
            else if (0x5a == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LShift+LWin+RCtrl+RAlt";
                }
            }
            else if (0x5b == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RAlt";
                }
            }
            else if (0x5c == lpByte[3])
            {
                // 0x5c = 0x50 + 0x0c, LAlt and LWin. The masks 0x5d to 0x5f of this run appear
                // near the end of the chain.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LAlt+LWin+RCtrl+RAlt";
                }
            }
            else if (0x91 == lpByte[3])
            {
                // 0x91 to 0x9f share the upper part 0x90, RCtrl with RWin. For example, 0x93 =
                // 0x90 + 0x03 adds LCtrl and LShift.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RCtrl+RWin+";
                }
                else
                {
                    reval = "LCtrl+RCtrl+RWin";
                }
            }
            else if (0x92 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RCtrl+RWin+";
                }
                else
                {
                    reval = "LShift+RCtrl+RWin";
                }
            }
            else if (0x93 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RCtrl+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+RCtrl+RWin";
                }
            }
            else if (0x94 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RCtrl+RWin+";
                }
                else
                {
                    reval = "LAlt+RCtrl+RWin";
                }
            }
            else if (0x95 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RCtrl+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RCtrl+RWin";
                }
            }
            else if (0x96 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RCtrl+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+RCtrl+RWin";
                }
            }
            else if (0x97 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RWin";
                }
            }
            else if (0x98 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RCtrl+RWin+";
                }
                else
                {
                    reval = "LWin+RCtrl+RWin";
                }
            }
            else if (0x99 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RCtrl+RWin+";
                }
                else
                {
                    reval = "LCtrl+LWin+RCtrl+RWin";
                }
            }
            else if (0x9a == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RCtrl+RWin+";
                }
                else
                {
                    reval = "LShift+LWin+RCtrl+RWin";
                }
            }
            else if (0x9b == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RWin";
                }
            }
            else if (0x9c == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RCtrl+RWin+";
                }
                else
                {
                    reval = "LAlt+LWin+RCtrl+RWin";
                }
            }
            else if (0x9d == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RWin";
                }
            }
            else if (0x9e == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RWin";
                }
            }
            else if (0x9f == lpByte[3])
            {
                // 0x9f = 0x90 + 0x0f, every key except RShift and RAlt.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RWin";
                }
            }
            else if (0x61 == lpByte[3])
            {
                // 0x61 to 0x6f share the upper part 0x60, RShift with RAlt. For example, 0x6c =
                // 0x60 + 0x0c adds LAlt and LWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+RShift+RAlt";
                }
            }
            else if (0x62 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RShift+RAlt+";
                }
                else
                {
                    reval = "LShift+RShift+RAlt";
                }
            }
            else if (0x63 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+RShift+RAlt";
                }
            }
            else if (0x64 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RShift+RAlt+";
                }
                else
                {
                    reval = "LAlt+RShift+RAlt";
                }
            }
            else if (0x65 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RShift+RAlt";
                }
            }
            else if (0x66 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RShift+RAlt+";
                }
                else
                {
                    reval = "LShift+LAlt+RShift+RAlt";
                }
            }
            else if (0x67 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RShift+RAlt";
                }
            }
            else if (0x68 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RShift+RAlt+";
                }
                else
                {
                    reval = "LWin+RShift+RAlt";
                }
            }
            else if (0x69 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LWin+RShift+RAlt";
                }
            }
            else if (0x6a == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RShift+RAlt+";
                }
                else
                {
                    reval = "LShift+LWin+RShift+RAlt";
                }
            }
            else if (0x6b == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RShift+RAlt";
                }
            }
            else if (0x6c == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RShift+RAlt+";
                }
                else
                {
                    reval = "LAlt+LWin+RShift+RAlt";
                }
            }
            else if (0x6d == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RShift+RAlt";
                }
            }
            else if (0x6e == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RShift+RAlt+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RShift+RAlt";
                }
            }
            else if (0x6f == lpByte[3])
            {
                // 0x6f = 0x60 + 0x0f, every key except RCtrl and RWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RShift+RAlt";
                }
            }
            else if (0xa1 == lpByte[3])
            {
                // 0xa1 to 0xaf share 0xa0, RShift with RWin. For example, 0xa6 = 0xa0 + 0x06 adds
                // LShift and LAlt.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+RShift+RWin";
                }
            }
            else if (0xa2 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RShift+RWin+";
                }
                else
                {
                    reval = "LShift+RShift+RWin";
                }
            }
            else if (0xa3 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+RShift+RWin";
                }
            }
            else if (0xa4 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RShift+RWin+";
                }
                else
                {
                    reval = "LAlt+RShift+RWin";
                }
            }
            else if (0xa5 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RShift+RWin";
                }
            }
            else if (0xa6 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RShift+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+RShift+RWin";
                }
            }
            else if (0xa7 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RShift+RWin";
                }
            }
            else if (0xa8 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RShift+RWin+";
                }
                else
                {
                    reval = "LWin+RShift+RWin";
                }
            }
            else if (0xa9 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LWin+RShift+RWin";
                }
            }
            else if (0xaa == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RShift+RWin+";
                }
                else
                {
                    reval = "LShift+LWin+RShift+RWin";
                }
            }
            else if (0xab == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RShift+RWin";
                }
            }
            else if (0xac == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RShift+RWin+";
                }
                else
                {
                    reval = "LAlt+LWin+RShift+RWin";
                }
            }
            else if (0xad == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RShift+RWin";
                }
            }
            else if (0xae == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RShift+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RShift+RWin";
                }
            }
            else if (0xaf == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RShift+RWin";
                }
            }
            else if (0xc1 == lpByte[3])
            {
                // 0xc1 to 0xcf share 0xc0, RAlt with RWin. For example, 0xc9 = 0xc0 + 0x09 adds
                // LCtrl and LWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+RAlt+RWin";
                }
            }
            else if (0xc2 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+RAlt+RWin";
                }
            }
            else if (0xc3 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+RAlt+RWin";
                }
            }
            else if (0xc4 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RAlt+RWin+";
                }
                else
                {
                    reval = "LAlt+RAlt+RWin";
                }
            }
            else if (0xc5 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RAlt+RWin";
                }
            }
            else if (0xc6 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+RAlt+RWin";
                }
            }
            else if (0xc7 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RAlt+RWin";
                }
            }
            else if (0xc8 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RAlt+RWin+";
                }
                else
                {
                    reval = "LWin+RAlt+RWin";
                }
            }
            else if (0xc9 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LWin+RAlt+RWin";
                }
            }
            else if (0xca == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+LWin+RAlt+RWin";
                }
            }
            else if (0xcb == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RAlt+RWin";
                }
            }
            else if (0xcc == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RAlt+RWin+";
                }
                else
                {
                    reval = "LAlt+LWin+RAlt+RWin";
                }
            }
            else if (0xcd == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RAlt+RWin";
                }
            }
            else if (0xce == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RAlt+RWin";
                }
            }
            else if (0xcf == lpByte[3])
            {
                // 0xcf = 0xc0 + 0x0f, every key except RCtrl and RShift.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RAlt+RWin";
                }
            }
            else if (0x71 == lpByte[3])
            {
                // 0x71 to 0x7f share 0x70: RCtrl, RShift and RAlt. For example, 0x7f = 0x70 + 0x0f
                // holds every key except RWin.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+RCtrl+RShift+RAlt";
                }
            }
            else if (0x72 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LShift+RCtrl+RShift+RAlt";
                }
            }
            else if (0x73 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+RCtrl+RShift+RAlt";
                }
            }
            else if (0x74 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LAlt+RCtrl+RShift+RAlt";
                }
            }
            else if (0x75 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RCtrl+RShift+RAlt";
                }
            }
            else if (0x76 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LShift+LAlt+RCtrl+RShift+RAlt";
                }
            }
            else if (0x77 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RShift+RAlt";
                }
            }
            else if (0x78 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LWin+RCtrl+RShift+RAlt";
                }
            }
            else if (0x79 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LWin+RCtrl+RShift+RAlt";
                }
            }
            else if (0x7a == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LShift+LWin+RCtrl+RShift+RAlt";
                }
            }
            else if (0x7b == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RShift+RAlt";
                }
            }
            else if (0x7c == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LAlt+LWin+RCtrl+RShift+RAlt";
                }
            }
            else if (0x7d == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RShift+RAlt";
                }
            }
            else if (0x7e == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RShift+RAlt";
                }
            }
            else if (0x7f == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RShift+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RShift+RAlt";
                }
            }
            else if (0xb1 == lpByte[3])
            {
                // 0xb1 to 0xbf share 0xb0: RCtrl, RShift and RWin. For example, 0xb5 = 0xb0 + 0x05
                // adds LCtrl and LAlt.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+RCtrl+RShift+RWin";
                }
            }
            else if (0xb2 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LShift+RCtrl+RShift+RWin";
                }
            }
            else if (0xb3 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+RCtrl+RShift+RWin";
                }
            }
            else if (0xb4 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LAlt+RCtrl+RShift+RWin";
                }
            }
            else if (0xb5 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RCtrl+RShift+RWin";
                }
            }
            else if (0xb6 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+RCtrl+RShift+RWin";
                }
            }
            else if (0xb7 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RShift+RWin";
                }
            }
            else if (0xb8 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LWin+RCtrl+RShift+RWin";
                }
            }
            else if (0xb9 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LWin+RCtrl+RShift+RWin";
                }
            }
            else if (0xba == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LShift+LWin+RCtrl+RShift+RWin";
                }
            }
            else if (0xbb == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RShift+RWin";
                }
            }
            else if (0xbc == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LAlt+LWin+RCtrl+RShift+RWin";
                }
            }
            else if (0xbd == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RShift+RWin";
                }
            }
            else if (0xbe == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RShift+RWin";
                }
            }
            else if (0xbf == lpByte[3])
            {
                // 0xbf = 0xb0 + 0x0f, every key except RAlt.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RShift+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RShift+RWin";
                }
            }
            else if (0xe1 == lpByte[3])
            {
                // 0xe1 to 0xef share 0xe0: RShift, RAlt and RWin. For example, 0xe3 = 0xe0 + 0x03
                // adds LCtrl and LShift.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xe2 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+RShift+RAlt+RWin";
                }
            }
            else if (0xe3 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+RShift+RAlt+RWin";
                }
            }
            else if (0xe4 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LAlt+RShift+RAlt+RWin";
                }
            }
            else if (0xe5 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RShift+RAlt+RWin";
                }
            }
            else if (0xe6 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+RShift+RAlt+RWin";
                }
            }
            else if (0xe7 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RShift+RAlt+RWin";
                }
            }
            else if (0xe8 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LWin+RShift+RAlt+RWin";
                }
            }
            else if (0xe9 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LWin+RShift+RAlt+RWin";
                }
            }
            else if (0xea == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+LWin+RShift+RAlt+RWin";
                }
            }
            else if (0xeb == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RShift+RAlt+RWin";
                }
            }
            else if (0xec == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LAlt+LWin+RShift+RAlt+RWin";
                }
            }
            else if (0xed == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RShift+RAlt+RWin";
                }
            }
            else if (0xee == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RShift+RAlt+RWin";
                }
            }
            else if (0xef == lpByte[3])
            {
                // 0xef = 0xe0 + 0x0f, every key except RCtrl.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RShift+RAlt+RWin";
                }
            }
            else if (0xf1 == lpByte[3])
            {
                // 0xf1 to 0xfa share 0xf0, all four right-hand keys. For example, 0xf4 = 0xf0 +
                // 0x04 adds LAlt alone.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xf2 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xf3 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xf4 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LAlt+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xf5 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xf6 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xf7 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xf8 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LWin+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LWin+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xf9 == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LWin+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LWin+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xfa == lpByte[3])
            {
                // 0xfa = 0xf0 + 0x0a, LShift and LWin with all right-hand keys. The run resumes
                // with 0xfb to 0xfe at the end of the chain.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LWin+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+LWin+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0x2d == lpByte[3])
            {
                // 0x2d = 0x20 + 0x0d: LCtrl, LAlt and LWin with RShift. This branch and the next
                // few fill masks that the runs above do not include.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RShift+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RShift";
                }
            }
            else if (0x4d == lpByte[3])
            {
                // 0x4d = 0x40 + 0x0d: LCtrl, LAlt and LWin with RAlt.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RAlt";
                }
            }
            else if (0x3d == lpByte[3])
            {
                // 0x3d = 0x30 + 0x0d continues the 0x30 run that stopped at 0x3c, and 0x3e and
                // 0x3f follow.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RShift+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RShift";
                }
            }
            else if (0x3e == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RShift+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RShift";
                }
            }
            else if (0x3f == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RShift+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RShift";
                }
            }

            else if (0x5d == lpByte[3])
            {
                // 0x5d = 0x50 + 0x0d continues the 0x50 run that stopped at 0x5c.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RAlt";
                }
            }
            else if (0x5e == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RAlt";
                }
            }
            else if (0x5f == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RAlt+";
                }
                else
                {
                    reval = "LCtrl+LShift+LAlt+LWin+RCtrl+RAlt";
                }
            }
            else if (0xfb == lpByte[3])
            {
                // 0xfb = 0xf0 + 0x0b: LCtrl, LShift and LWin with all right-hand keys. 0xfb to
                // 0xfe complete the 0xf0 run.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LShift+LWin+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xfc == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LAlt+LWin+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LAlt+LWin+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xfd == lpByte[3])
            {
                // 0xfd = 0xf0 + 0x0d, every key but LShift.
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LCtrl+LAlt+LWin+RCtrl+RShift+RAlt+RWin";
                }
            }
            else if (0xfe == lpByte[3])
            {
                if ((0x00 != lpByte[4]) || (0x00 != lpByte[5]))
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RShift+RAlt+RWin+";
                }
                else
                {
                    reval = "LShift+LAlt+LWin+RCtrl+RShift+RAlt+RWin";
                }
            }

            // Returns whichever literal matched, or null. Callers use it as the prefix of a
            // combination text.
            return reval;
        }

        /// <summary>
        /// Records a key that the text decoders cannot print. It stores the raw code in keytest
        /// and, for a known code, a name in stringfunc. Each call overwrites these fields, so after
        /// a packet with several such keys only the last matched name remains. ByteToChar and
        /// ByteToCharTwo convert letters, digits, punctuation, Space and Enter themselves, so from
        /// them only other codes, such as F-keys or arrows, arrive here.
        /// </summary>
        public static void KeyStringfunction(byte lpByte, KeyModel keymodel)
        {
            // Set before any test, so even an unknown code or a zero byte replaces keytest. In
            // that case stringfunc keeps its previous value.
            keymodel.keytest = lpByte;
            // F1 to F12 sit at the consecutive codes 0x3A to 0x45, so the number is the code minus
            // 0x39; for example, 0x40 - 0x39 = 7 gives "F7". F13 and above have no branch here.
            if (0x3a == lpByte)
            {
                keymodel.stringfunc = "F1";
            }
            else if (0x3b == lpByte)
            {
                keymodel.stringfunc = "F2";
            }
            else if (0x3c == lpByte)
            {
                keymodel.stringfunc = "F3";
            }
            else if (0x3d == lpByte)
            {
                keymodel.stringfunc = "F4";
            }
            else if (0x3e == lpByte)
            {
                keymodel.stringfunc = "F5";
            }
            else if (0x3f == lpByte)
            {
                keymodel.stringfunc = "F6";
            }
            else if (0x40 == lpByte)
            {
                keymodel.stringfunc = "F7";
            }
            else if (0x41 == lpByte)
            {
                keymodel.stringfunc = "F8";
            }
            else if (0x42 == lpByte)
            {
                keymodel.stringfunc = "F9";
            }
            else if (0x43 == lpByte)
            {
                keymodel.stringfunc = "F10";
            }
            else if (0x44 == lpByte)
            {
                keymodel.stringfunc = "F11";
            }
            else if (0x45 == lpByte)
            {
                keymodel.stringfunc = "F12";
            }
            else if (0x65 == lpByte)
            {
                keymodel.stringfunc = "Application";//Application
            }
            else if (0x27 == lpByte)
            {
                // 0x27 is the zero on the main row. The main-row digits 1 to 9 at 0x1E to 0x26
                // have no branch here.
                keymodel.stringfunc = "0";
            }

            else if (0x59 == lpByte)
            {
                // Keypad codes 0x59 to 0x61 are named as bare digits, the code minus 0x58; for
                // example, 0x5c gives "4", and 0x62 gives "0". Here they look the same as main-row
                // digits, unlike the "NumPad" names used in KeyReadByByte.
                keymodel.stringfunc = "1";
            }
            else if (0x5a == lpByte)
            {
                keymodel.stringfunc = "2";
            }
            else if (0x5b == lpByte)
            {
                keymodel.stringfunc = "3";
            }
            else if (0x5c == lpByte)
            {
                keymodel.stringfunc = "4";
            }
            else if (0x5d == lpByte)
            {
                keymodel.stringfunc = "5";
            }
            else if (0x5e == lpByte)
            {
                keymodel.stringfunc = "6";
            }
            else if (0x5f == lpByte)
            {
                keymodel.stringfunc = "7";
            }
            else if (0x60 == lpByte)
            {
                keymodel.stringfunc = "8";
            }
            else if (0x61 == lpByte)
            {
                keymodel.stringfunc = "9";
            }
            else if (0x62 == lpByte)
            {
                keymodel.stringfunc = "0";
            }
            else if (0x63 == lpByte)
            {
                // 0x63, the keypad dot key in the USB usage table, is named "Del", distinct from
                // "Delete" for 0x4C.
                keymodel.stringfunc = "Del";
            }
            else if (0x58 == lpByte)
            {
                // 0x58 is keypad Enter and 0x28 further down is main Enter. Both yield "Enter", so
                // the name alone does not tell them apart, but keytest keeps the code.
                keymodel.stringfunc = "Enter";
            }
            else if (0x57 == lpByte)
            {
                // Keypad operators 0x54 to 0x57 map to "/", "*", "-" and "+". "/" and "-" also
                // come from the main-row codes 0x38 and 0x2d further down.
                keymodel.stringfunc = "+";
            }
            else if (0x56 == lpByte)
            {
                keymodel.stringfunc = "-";
            }
            else if (0x55 == lpByte)
            {
                keymodel.stringfunc = "*";
            }
            else if (0x54 == lpByte)
            {
                keymodel.stringfunc = "/";
            }
            else if (0x53 == lpByte)
            {
                keymodel.stringfunc = "NumLock";
            }
            else if (0x52 == lpByte)
            {
                // Arrow keys occupy 0x4F to 0x52, which in code order are Right, Left, Down and
                // Up.
                keymodel.stringfunc = "Up";
            }
            else if (0x51 == lpByte)
            {
                keymodel.stringfunc = "Down";
            }
            else if (0x46 == lpByte)
            {
                keymodel.stringfunc = "PrintScreen";
            }

            else if (0x50 == lpByte)
            {
                keymodel.stringfunc = "Left";
            }
            else if (0x4F == lpByte)
            {
                keymodel.stringfunc = "Right";
            }
            else if (0x4E == lpByte)
            {
                // The block 0x49 to 0x4E runs Insert, Home, PageUp, Delete, End, PageDown in code
                // order. 0x46 to 0x48 are PrintScreen, ScrollLock and Pause.
                keymodel.stringfunc = "PageDown";
            }
            else if (0x4D == lpByte)
            {
                keymodel.stringfunc = "End";
            }
            else if (0x4C == lpByte)
            {
                keymodel.stringfunc = "Delete";
            }
            else if (0x4B == lpByte)
            {
                keymodel.stringfunc = "PageUp";
            }
            else if (0x4A == lpByte)
            {
                keymodel.stringfunc = "Home";
            }
            else if (0x49 == lpByte)
            {
                keymodel.stringfunc = "Insert";
            }
            else if (0x48 == lpByte)
            {
                keymodel.stringfunc = "Pause";
            }
            else if (0x47 == lpByte)
            {
                keymodel.stringfunc = "ScrollLock";
            }
            else if (0x39 == lpByte)
            {
                keymodel.stringfunc = "CapsLock";
            }
            else if (0x38 == lpByte)
            {
                // Main-row punctuation from 0x2d to 0x38 maps to single characters. 0x32 has no
                // branch, so it leaves stringfunc unchanged.
                keymodel.stringfunc = "/";
            }
            else if (0x37 == lpByte)
            {
                keymodel.stringfunc = ".";
            }
            else if (0x36 == lpByte)
            {
                keymodel.stringfunc = ",";
            }
            else if (0x35 == lpByte)
            {
                keymodel.stringfunc = "`";
            }
            else if (0x34 == lpByte)
            {
                keymodel.stringfunc = "'";
            }
            else if (0x33 == lpByte)
            {
                keymodel.stringfunc = ";";
            }
            else if (0x31 == lpByte)
            {
                keymodel.stringfunc = "\\";
            }
            else if (0x30 == lpByte)
            {
                keymodel.stringfunc = "]";
            }
            else if (0x2f == lpByte)
            {
                keymodel.stringfunc = "[";
            }
            else if (0x2e == lpByte)
            {
                keymodel.stringfunc = "=";
            }
            else if (0x2d == lpByte)
            {
                keymodel.stringfunc = "-";
            }
            else if (0x2c == lpByte)
            {
                // 0x2c Space, 0x2b Tab, 0x2a Back, 0x29 Escape and 0x28 Enter fill the codes just
                // below the punctuation, in falling code order.
                keymodel.stringfunc = "Space";
            }
            else if (0x2b == lpByte)
            {
                keymodel.stringfunc = "Tab";
            }
            else if (0x2a == lpByte)
            {
                keymodel.stringfunc = "Back";
            }
            else if (0x29 == lpByte)
            {
                keymodel.stringfunc = "Escape";
            }
            else if (0x28 == lpByte)
            {
                keymodel.stringfunc = "Enter";
            }

            else
                return;
        }


        /// <summary>
        /// Decodes one packet into keymodel and returns its display text. Byte 2 picks the kind.
        /// For the multi-key, lock and text kinds, byte 1 decides whether or how many further
        /// packets are read. The mouse and text kinds index up to byte 8, so the array needs at
        /// least nine bytes. Kinds 0x01 and 0x81 both give Combin 1, and kinds 3, 6, 9 and 0x86
        /// share Combin 3. Fields a branch does not touch keep their values from earlier calls on
        /// the same keymodel.
        /// </summary>
        public static string KeyReadByByte(byte[] lpByte, KeyModel keymodel)
        {
            // Starts empty, so kinds whose branch builds no text, such as the macro kind, return
            // "".
            string tempStrings = "";
            // Stored for every kind before branching, so for mouse, media or MIDI packets Key_byte
            // holds whatever byte 4 carries there.
            keymodel.Key_byte = lpByte[4];
            // This first pass sets only flags. The branches below read byte 2 again, so both parts
            // must use the same kind numbers.
            if (9 == lpByte[2])
            {
                // Kind 9 sets IsSuoding, but nothing here clears it for other kinds, so a keymodel
                // reused across packets keeps an earlier true.
                keymodel.IsSuoding = true;
            }
            else if (0x86 == lpByte[2])
            {
                // Kinds 0x86 and 0x06 both mark IsCombination and differ only in Islongpress:
                // false for 0x86, true for 0x06. The Combin 3 branch sets the same pair again.
                keymodel.IsCombination = true;
                keymodel.Islongpress = false;
            }
            else if (0x06 == lpByte[2])
            {
                keymodel.IsCombination = true;
                keymodel.Islongpress = true;
            }
            else
            {
                // Iswuchong is cleared here for every kind except 9, 0x86 and 0x06, which leave
                // its earlier value.
                keymodel.Iswuchong = false;
                // Only 0x81 clears Islongpress here. Every other kind reaching this else, mouse
                // and media included, sets it true, and the text kind resets it to false later.
                if (0x81 == lpByte[2])
                {
                    keymodel.Islongpress = false;
                }
                else
                {
                    keymodel.Islongpress = true;

                }
            }


            //1.2组合键
            if (0x01 == lpByte[2])
            {


                // Modifier names with a trailing '+' when byte 4 or 5 is nonzero, or null when
                // byte 3 matches no mask.
                string funcString = bytesReturnString(lpByte);

                // Digits 1 to 9 at codes 0x1E to 0x26 become characters by adding 19; for example,
                // 0x1E = 30 gives 49, '1'. The chain below repeats the same step.
                if (0x00 != lpByte[4])
                {
                    if (0x1E <= lpByte[4] && lpByte[4] <= 0x26)
                    {

                        tempStrings = "";
                        tempStrings += (char)(lpByte[4] + 19);
                    }

                }

                // Kinds 0x01 and 0x81 both store Combin 1. Islongpress, set above, is what
                // separates them.
                keymodel.Combin = 1;
                keymodel.Key_byte = lpByte[4];
                // Letters at 0x04 to 0x1D become lowercase by adding 93: 0x04 = 4 gives 97, 'a',
                // and 0x1D = 29 gives 122, 'z'. The kind 3 branch further down adds 61 and yields
                // uppercase.
                if (0x04 <= lpByte[4] && lpByte[4] <= 0x1D)
                {
                    tempStrings += (char)(lpByte[4] + 93);
                }
                else if (0x1E <= lpByte[4] && lpByte[4] <= 0x26)
                {
                    tempStrings = "";
                    tempStrings += (char)(lpByte[4] + 19);
                }
                else if (0x3A == lpByte[4])
                {
                    // F1 to F12 are 0x3A to 0x45. F13 to F24 further down are 0x68 to 0x73, where
                    // the number is the code minus 0x5B; for example, 0x6c - 0x5B = 17 gives
                    // "F17".
                    tempStrings = "F1";
                }
                else if (0x3B == lpByte[4])
                {
                    tempStrings = "F2";
                }
                else if (0x3C == lpByte[4])
                {
                    tempStrings = "F3";
                }
                else if (0x3D == lpByte[4])
                {
                    tempStrings = "F4";
                }
                else if (0x3E == lpByte[4])
                {
                    tempStrings = "F5";
                }
                else if (0x3F == lpByte[4])
                {
                    tempStrings = "F6";
                }
                else if (0x40 == lpByte[4])
                {
                    tempStrings = "F7";
                }
                else if (0x41 == lpByte[4])
                {
                    tempStrings = "F8";
                }
                else if (0x42 == lpByte[4])
                {
                    tempStrings = "F9";
                }
                else if (0x43 == lpByte[4])
                {
                    tempStrings = "F10";
                }
                else if (0x44 == lpByte[4])
                {
                    tempStrings = "F11";
                }
                else if (0x45 == lpByte[4])
                {
                    tempStrings = "F12";
                }

                else if (0x68 == lpByte[4])
                {
                    tempStrings = "F13";
                }
                else if (0x69 == lpByte[4])
                {
                    tempStrings = "F14";
                }
                else if (0x6A == lpByte[4])
                {
                    tempStrings = "F15";
                }
                else if (0x6b == lpByte[4])
                {
                    tempStrings = "F16";
                }
                else if (0x6c == lpByte[4])
                {
                    tempStrings = "F17";
                }
                else if (0x6d == lpByte[4])
                {
                    tempStrings = "F18";
                }
                else if (0x6e == lpByte[4])
                {
                    tempStrings = "F19";
                }
                else if (0x6f == lpByte[4])
                {
                    tempStrings = "F20";
                }
                else if (0x70 == lpByte[4])
                {
                    tempStrings = "F21";
                }
                else if (0x71 == lpByte[4])
                {
                    tempStrings = "F22";
                }
                else if (0x72 == lpByte[4])
                {
                    tempStrings = "F23";
                }
                else if (0x73 == lpByte[4])
                {
                    tempStrings = "F24";
                }
                else if (0x65 == lpByte[4])
                {
                    tempStrings = "Application";//Application
                }
                else if (0x27 == lpByte[4])
                {
                    // 0x27 is zero on the main row. It lies outside the 0x1E to 0x26 digit range,
                    // so it needs its own branch.
                    tempStrings = "0";
                }

                else if (lpByte[4] == 0x63)
                {
                    // Keypad codes 0x54 to 0x58 and 0x63 are named by their symbol, or as "Enter"
                    // and "Del", the same names KeyStringfunction gives them.
                    tempStrings = "Del";
                }
                else if (lpByte[4] == 0x58)
                {
                    tempStrings = "Enter";
                }
                else if (lpByte[4] == 0x57)
                {
                    tempStrings = "+";
                }
                else if (lpByte[4] == 0x56)
                {
                    tempStrings = "-";
                }
                else if (lpByte[4] == 0x55)
                {
                    tempStrings = "*";
                }
                else if (lpByte[4] == 0x54)
                {
                    tempStrings = "/";
                }
                else if (lpByte[4] == 0x53)
                {
                    tempStrings = "NumLock";
                }
                else if (lpByte[4] == 0x52)
                {
                    tempStrings = "Up";
                }
                else if (lpByte[4] == 0x51)
                {
                    tempStrings = "Down";
                }
                else if (lpByte[4] == 0x46)
                {
                    // 0x46 appears between the keypad and arrow keys. No other test in this chain
                    // uses its code, so its place in the chain does not affect the result.
                    tempStrings = "PrintScreen";
                }

                else if (lpByte[4] == 0x50)
                {
                    tempStrings = "Left";
                }
                else if (lpByte[4] == 0x4F)
                {
                    tempStrings = "Right";
                }
                else if (lpByte[4] == 0x4E)
                {
                    tempStrings = "PageDown";
                }
                else if (lpByte[4] == 0x4D)
                {
                    tempStrings = "End";
                }
                else if (lpByte[4] == 0x4C)
                {
                    tempStrings = "Delete";
                }
                else if (lpByte[4] == 0x4B)
                {
                    tempStrings = "PageUp";
                }
                else if (lpByte[4] == 0x4A)
                {
                    tempStrings = "Home";
                }
                else if (lpByte[4] == 0x49)
                {
                    tempStrings = "Insert";
                }
                else if (lpByte[4] == 0x48)
                {
                    tempStrings = "Pause";
                }
                else if (lpByte[4] == 0x47)
                {
                    tempStrings = "ScrollLock";
                }
                else if (lpByte[4] == 0x39)
                {
                    tempStrings = "CapsLock";
                }
                else if (lpByte[4] == 0x38)
                {
                    tempStrings = "/";
                }
                else if (lpByte[4] == 0x37)
                {
                    tempStrings = ".";
                }
                else if (lpByte[4] == 0x36)
                {
                    tempStrings = ",";
                }
                else if (lpByte[4] == 0x35)
                {
                    tempStrings = "`";
                }
                else if (lpByte[4] == 0x34)
                {
                    tempStrings = "'";
                }
                else if (lpByte[4] == 0x33)
                {
                    tempStrings = ";";
                }
                else if (lpByte[4] == 0x31)
                {
                    tempStrings = "\\";
                }
                else if (lpByte[4] == 0x30)
                {
                    tempStrings = "]";
                }
                else if (lpByte[4] == 0x2f)
                {
                    tempStrings = "[";
                }
                else if (lpByte[4] == 0x2e)
                {
                    tempStrings = "=";
                }
                else if (lpByte[4] == 0x2d)
                {
                    tempStrings = "-";
                }
                else if (lpByte[4] == 0x2c)
                {
                    tempStrings = "Space";
                }
                else if (lpByte[4] == 0x2b)
                {
                    tempStrings = "Tab";
                }
                else if (lpByte[4] == 0x2a)
                {
                    tempStrings = "Back";
                }
                else if (lpByte[4] == 0x29)
                {
                    tempStrings = "Escape";
                }
                else if (lpByte[4] == 0x28)
                {
                    tempStrings = "Enter";
                }
                else if (lpByte[4] == 0x59)
                {
                    // Keypad digits 0x59 to 0x62 are spelled "NumPad1" to "NumPad0" here, while
                    // KeyStringfunction names them as bare digits.
                    tempStrings = "NumPad1";
                }
                else if (lpByte[4] == 0x5a)
                {
                    tempStrings = "NumPad2";
                }
                else if (lpByte[4] == 0x5b)
                {
                    tempStrings = "NumPad3";
                }
                else if (lpByte[4] == 0x5c)
                {
                    tempStrings = "NumPad4";
                }
                else if (lpByte[4] == 0x5d)
                {
                    tempStrings = "NumPad5";
                }
                else if (lpByte[4] == 0x5e)
                {
                    tempStrings = "NumPad6";
                }
                else if (lpByte[4] == 0x5f)
                {
                    tempStrings = "NumPad7";
                }
                else if (lpByte[4] == 0x60)
                {
                    tempStrings = "NumPad8";
                }
                else if (lpByte[4] == 0x61)
                {
                    tempStrings = "NumPad9";
                }
                else if (lpByte[4] == 0x62)
                {
                    tempStrings = "NumPad0";
                }
                else if (lpByte[4] == 0x8a)
                {
                    // Codes 0x8a, 0x8b and 0x88 carry Japanese key labels. A code with no branch
                    // leaves tempStrings empty, so the text then holds only the modifiers.
                    tempStrings = "変換";
                }
                else if (lpByte[4] == 0x8b)
                {
                    tempStrings = "無変換";
                }
                else if (lpByte[4] == 0x88)
                {
                    tempStrings = "カタカナ ひらがな ローマ字";
                }

                // Inside this block byte 2 is 0x01, so this test fails and Islongpress is set
                // true, as the first pass already did.
                if (0x81 == lpByte[2])
                {
                    keymodel.Islongpress = false;
                }
                else
                {
                    keymodel.Islongpress = true;

                }


                // Modifiers come first, then the key: byte 3 = 0x02 and byte 4 = 0x04 give
                // "LShift+" + "a" = "LShift+a". A null funcString counts as empty in the
                // concatenation.
                tempStrings = funcString + tempStrings;
                // Only nonempty text replaces Key_code, so a packet with no recognised key and no
                // modifier leaves the earlier Key_code in place.
                if (tempStrings != "")
                {
                    keymodel.Key_code = tempStrings;
                }
                // When bytesReturnString returned null, this test passes and Func_code is set to
                // null.
                if (funcString != "")
                {
                    keymodel.Func_code = funcString;
                }
            }


            //3.4组合键
            if (0x81 == lpByte[2])
            {

                // Kind 0x81 builds its key text the same way as kind 0x01, but takes the modifier
                // part from its own table below instead of bytesReturnString.
                keymodel.Combin = 1;
                keymodel.Key_byte = lpByte[4];
                // Same lowercase step as kind 0x01: 0x1D = 29 + 93 = 122, 'z'.
                if (0x04 <= lpByte[4] && lpByte[4] <= 0x1D)
                {
                    tempStrings += (char)(lpByte[4] + 93);
                }
                else if (0x1E <= lpByte[4] && lpByte[4] <= 0x26)
                {
                    tempStrings = "";
                    tempStrings += (char)(lpByte[4] + 19);
                }
                else if (0x3A == lpByte[4])
                {
                    tempStrings = "F1";
                }
                else if (0x3B == lpByte[4])
                {
                    tempStrings = "F2";
                }
                else if (0x3C == lpByte[4])
                {
                    tempStrings = "F3";
                }
                else if (0x3D == lpByte[4])
                {
                    tempStrings = "F4";
                }
                else if (0x46 == lpByte[4])
                {
                    // PrintScreen and the Japanese keys sit among the F-keys. No other test here
                    // uses their codes, so moving them within the chain would not change the
                    // result.
                    tempStrings = "PrintScreen";
                }

                else if (0x3E == lpByte[4])
                {
                    tempStrings = "F5";
                }
                else if (0x3F == lpByte[4])
                {
                    tempStrings = "F6";
                }
                else if (0x40 == lpByte[4])
                {
                    tempStrings = "F7";
                }
                else if (0x41 == lpByte[4])
                {
                    tempStrings = "F8";
                }
                else if (0x8a == lpByte[4])
                {
                    tempStrings = "変換";
                }
                else if (0x8b == lpByte[4])
                {
                    tempStrings = "無変換";
                }
                else if (0x88 == lpByte[4])
                {
                    tempStrings = "カタカナ ひらがな ローマ字";
                }

                else if (0x42 == lpByte[4])
                {
                    tempStrings = "F9";
                }
                else if (0x43 == lpByte[4])
                {
                    tempStrings = "F10";
                }
                else if (0x44 == lpByte[4])
                {
                    tempStrings = "F11";
                }
                else if (0x45 == lpByte[4])
                {
                    tempStrings = "F12";
                }
                else if (0x68 == lpByte[4])
                {
                    tempStrings = "F13";
                }
                else if (0x69 == lpByte[4])
                {
                    tempStrings = "F14";
                }
                else if (0x6A == lpByte[4])
                {
                    tempStrings = "F15";
                }
                else if (0x6b == lpByte[4])
                {
                    tempStrings = "F16";
                }
                else if (0x6c == lpByte[4])
                {
                    tempStrings = "F17";
                }
                else if (0x6d == lpByte[4])
                {
                    tempStrings = "F18";
                }
                else if (0x6e == lpByte[4])
                {
                    tempStrings = "F19";
                }
                else if (0x6f == lpByte[4])
                {
                    tempStrings = "F20";
                }
                else if (0x70 == lpByte[4])
                {
                    tempStrings = "F21";
                }
                else if (0x71 == lpByte[4])
                {
                    tempStrings = "F22";
                }
                else if (0x72 == lpByte[4])
                {
                    tempStrings = "F23";
                }
                else if (0x73 == lpByte[4])
                {
                    tempStrings = "F24";
                }
                else if (0x27 == lpByte[4])
                {
                    tempStrings = "0";
                }

                else if (lpByte[4] == 0x59)
                {
                    tempStrings = "NumPad1";
                }
                else if (lpByte[4] == 0x5a)
                {
                    tempStrings = "NumPad2";
                }
                else if (lpByte[4] == 0x5b)
                {
                    tempStrings = "NumPad3";
                }
                else if (lpByte[4] == 0x5c)
                {
                    tempStrings = "NumPad4";
                }
                else if (lpByte[4] == 0x5d)
                {
                    tempStrings = "NumPad5";
                }
                else if (lpByte[4] == 0x5e)
                {
                    tempStrings = "NumPad6";
                }
                else if (lpByte[4] == 0x5f)
                {
                    tempStrings = "NumPad7";
                }
                else if (lpByte[4] == 0x60)
                {
                    tempStrings = "NumPad8";
                }
                else if (lpByte[4] == 0x61)
                {
                    tempStrings = "NumPad9";
                }
                else if (lpByte[4] == 0x62)
                {
                    tempStrings = "NumPad0";
                }
                else if (lpByte[4] == 0x65)
                {
                    tempStrings = "Application";//Application
                }
                else if (lpByte[4] == 0x63)
                {
                    tempStrings = "Del";
                }
                else if (lpByte[4] == 0x58)
                {
                    tempStrings = "Enter";
                }
                else if (lpByte[4] == 0x57)
                {
                    tempStrings = "+";
                }
                else if (lpByte[4] == 0x56)
                {
                    tempStrings = "-";
                }
                else if (lpByte[4] == 0x55)
                {
                    tempStrings = "*";
                }
                else if (lpByte[4] == 0x54)
                {
                    tempStrings = "/";
                }
                else if (lpByte[4] == 0x53)
                {
                    tempStrings = "NumLock";
                }
                else if (lpByte[4] == 0x52)
                {
                    tempStrings = "Up";
                }
                else if (lpByte[4] == 0x51)
                {
                    tempStrings = "Down";
                }

                else if (lpByte[4] == 0x50)
                {
                    tempStrings = "Left";
                }
                else if (lpByte[4] == 0x4F)
                {
                    tempStrings = "Right";
                }
                else if (lpByte[4] == 0x4E)
                {
                    tempStrings = "PageDown";
                }
                else if (lpByte[4] == 0x4D)
                {
                    tempStrings = "End";
                }
                else if (lpByte[4] == 0x4C)
                {
                    tempStrings = "Delete";
                }
                else if (lpByte[4] == 0x4B)
                {
                    tempStrings = "PageUp";
                }
                else if (lpByte[4] == 0x4A)
                {
                    tempStrings = "Home";
                }
                else if (lpByte[4] == 0x49)
                {
                    tempStrings = "Insert";
                }
                else if (lpByte[4] == 0x48)
                {
                    tempStrings = "Pause";
                }
                else if (lpByte[4] == 0x47)
                {
                    tempStrings = "ScrollLock";
                }
                else if (lpByte[4] == 0x39)
                {
                    tempStrings = "CapsLock";
                }
                else if (lpByte[4] == 0x38)
                {
                    tempStrings = "/";
                }
                else if (lpByte[4] == 0x37)
                {
                    tempStrings = ".";
                }
                else if (lpByte[4] == 0x36)
                {
                    tempStrings = ",";
                }
                else if (lpByte[4] == 0x35)
                {
                    tempStrings = "`";
                }
                else if (lpByte[4] == 0x34)
                {
                    tempStrings = "'";
                }
                else if (lpByte[4] == 0x33)
                {
                    tempStrings = ";";
                }
                else if (lpByte[4] == 0x31)
                {
                    tempStrings = "\\";
                }
                else if (lpByte[4] == 0x30)
                {
                    tempStrings = "]";
                }
                else if (lpByte[4] == 0x2f)
                {
                    tempStrings = "[";
                }
                else if (lpByte[4] == 0x2e)
                {
                    tempStrings = "=";
                }
                else if (lpByte[4] == 0x2d)
                {
                    tempStrings = "-";
                }
                else if (lpByte[4] == 0x2c)
                {
                    tempStrings = "Space";
                }
                else if (lpByte[4] == 0x2b)
                {
                    tempStrings = "Tab";
                }
                else if (lpByte[4] == 0x2a)
                {
                    tempStrings = "Back";
                }
                else if (lpByte[4] == 0x29)
                {
                    tempStrings = "Escape";
                }
                else if (lpByte[4] == 0x28)
                {
                    tempStrings = "Enter";
                }
                // Kind 0x81 takes modifier names from this shorter table: the fifteen left-hand
                // masks 0x01 to 0x0f and RCtrl alone, 0x10. Any other mask, such as 0x20, leaves
                // Func empty, so Func_code is not touched and only the key name is stored.
                string Func = "";
                if (lpByte[3] == 0x01)
                {
                    Func = "LCtrl";
                }
                else if (lpByte[3] == 0x02)
                {
                    Func = "LShift";
                }
                else if (lpByte[3] == 0x04)
                {
                    Func = "LAlt";
                }
                else if (0x08 == lpByte[3])
                {
                    Func = "LWin";
                }
                else if (0x05 == lpByte[3])
                {
                    // These names carry no trailing '+'. The separator is added once, when the key
                    // text is joined below.
                    Func = "LCtrl+LAlt";
                }
                else if (0x03 == lpByte[3])//0011
                {
                    Func = "LCtrl+LShift";
                }


                else if (0x09 == lpByte[3])//1001
                {
                    Func = "LCtrl+LWin";
                }
                else if (0x06 == lpByte[3])//6
                {
                    Func = "LAlt+LShift";
                }
                else if (0x0a == lpByte[3])//10
                {
                    Func = "LShift+LWin";
                }
                else if (0x0c == lpByte[3])//12
                {
                    Func = "LWin+LAlt";
                }
                else if (0x07 == lpByte[3])//0111
                {
                    Func = "LCtrl+LAlt+LShift";
                }
                else if (0x0d == lpByte[3])
                {
                    Func = "LCtrl+LAlt+LWin";
                }
                else if (0x0b == lpByte[3])//11
                {
                    Func = "LCtrl+LWin+LShift";
                }
                else if (0x0e == lpByte[3])//14
                {
                    Func = "LWin+LAlt+LShift";
                }
                else if (0x0f == lpByte[3])
                {
                    Func = "LCtrl+LAlt+LWin+LShift";
                }
                else if (0x10 == lpByte[3])
                {
                    Func = "RCtrl";
                }
                // Joins with '+' only when a key was named: byte 3 = 0x0c and byte 4 = 0x2c give
                // "LWin+LAlt+Space". With no key, the result is the modifier names alone.
                if (Func != "")
                {
                    keymodel.Func_code = Func;
                    if (tempStrings != "")
                        tempStrings = keymodel.Func_code + "+" + tempStrings;
                    else
                        tempStrings = keymodel.Func_code;
                }
                // Assigned unconditionally, so Key_code becomes "" when neither a modifier nor a
                // key matched.
                keymodel.Key_code = tempStrings;
            }



            //2鼠标输入
            if (lpByte[2] == 0x02)
            {
                // Mouse packet. Byte 5 holds one bit per button, and bytes 6 to 8 hold signed
                // one-byte X, Y and wheel values.
                keymodel.Combin = 2;
                bool flag = false;
                // Bit 0x01 is the left button. Bits 0x02, 0x04, 0x08 and 0x10 below are right,
                // middle, back and forward.
                if ((0x1 & lpByte[5]) == 0x1)
                {
                    // OR-ing keeps any bits already in Mouse_key. Nothing in this branch clears
                    // it, so it accumulates over packets unless the caller resets it.
                    keymodel.Mouse_key |= 0x01;
                    tempStrings = KeyStringSetter.mouseLeft;
                    flag = true;
                }
                bool flag1 = false;
                // flag, flag1, flag2 and flag3 record which buttons were already written. A lone
                // button therefore gets no '+', and two buttons get exactly one between them.
                if ((0x2 & lpByte[5]) == 0x2)
                {
                    keymodel.Mouse_key |= 0x02;
                    if (flag)
                    {
                        tempStrings = tempStrings + "+" + KeyStringSetter.mouseRight;
                    }

                    else
                    {
                        tempStrings += KeyStringSetter.mouseRight;
                    }
                    flag1 = true;
                }
                bool flag2 = false;
                if ((0x4 & lpByte[5]) == 0x4)
                {
                    keymodel.Mouse_key |= 0x04;
                    if (flag | flag1)
                    {
                        tempStrings = tempStrings + "+" + KeyStringSetter.mouseMiddle;
                        // Clearing flag here does not affect the later joins, because flag2 is set
                        // just below and every later test ORs it in.
                        flag = false;
                    }

                    else
                    {
                        tempStrings += KeyStringSetter.mouseMiddle;
                    }
                    flag2 = true;
                }
                bool flag3 = false;
                if ((0x8 & lpByte[5]) == 0x8)
                {
                    keymodel.Mouse_key |= 0x8;
                    if (flag | flag1 | flag2)
                    {
                        tempStrings = tempStrings + "+" + KeyStringSetter.mouseBack;
                    }

                    else
                    {
                        tempStrings += KeyStringSetter.mouseBack;
                    }
                    flag3 = true;
                }
                bool flag4 = false;
                if ((0x10 & lpByte[5]) == 0x10)
                {
                    keymodel.Mouse_key |= 0x10;
                    if (flag | flag1 | flag2 | flag3)
                    {
                        tempStrings = tempStrings + "+" + KeyStringSetter.mouseForward;
                    }

                    else
                    {
                        tempStrings += KeyStringSetter.mouseForward;
                    }
                    flag4 = true;
                }
                // Byte 6 is read as a signed byte: below 0x80 it is taken as is, otherwise 0x100
                // is subtracted, so 0xFB = 251 gives -5.
                if (0x00 != lpByte[6])
                {
                    if (lpByte[6] < 0x80)
                    {
                        keymodel.Mouse_x = (int)lpByte[6];
                    }
                    else
                    {
                        keymodel.Mouse_x = lpByte[6] - 0x100;
                    }
                    // "X:" follows the button text with no separator between them.
                    tempStrings = tempStrings + "X:" + keymodel.Mouse_x;
                }
                else
                {
                    // When X is zero, its text is left out if any button was written. "X:0" is
                    // written only for a packet with no buttons, and Y and wheel below follow the
                    // same rule.
                    keymodel.Mouse_x = 0;
                    if (flag | flag1 | flag2 | flag3 | flag4)
                    {
                    }
                    else
                    {
                        tempStrings += "X:0";
                    }

                }
                if (0x00 != lpByte[7])
                {
                    if (lpByte[7] < 0x80)
                    {
                        keymodel.Mouse_y = (int)lpByte[7];
                    }
                    else
                    {
                        keymodel.Mouse_y = lpByte[7] - 0x100;
                    }
                    // Y and wheel are prefixed with a space. A packet with no buttons and bytes 6
                    // to 8 = 0x05, 0xFB, 0x00 reads "X:5 Y:-5 W:0".
                    tempStrings = tempStrings + " Y:" + keymodel.Mouse_y;
                }
                else
                {
                    keymodel.Mouse_y = 0;
                    if (flag | flag1 | flag2 | flag3 | flag4)
                    {
                    }
                    else
                    {
                        tempStrings += " Y:0";
                    }
                }
                // Wheel comes from byte 8 with the same signed reading: 0x01 is 1 and 0xFF is -1.
                if (0x00 != lpByte[8])
                {
                    if (lpByte[8] < 0x80)
                    {
                        keymodel.Wheel = (int)lpByte[8];
                    }
                    else
                    {
                        keymodel.Wheel = lpByte[8] - 0x100;
                    }
                    tempStrings = tempStrings + " W:" + keymodel.Wheel;
                }
                else
                {
                    keymodel.Wheel = 0;
                    if (flag | flag1 | flag2 | flag3 | flag4)
                    {
                    }
                    else
                    {
                        tempStrings += " W:0";
                    }
                }
            }

            // Kinds 3, 6, 9 and 0x86 all store Combin 3. Kind 3 holds one key and a mouse button,
            // 6 and 0x86 a list of keys, and 9 a time followed by keys.
            if (3 == lpByte[2] || 6 == lpByte[2] || 9 == lpByte[2] || 0x86 == lpByte[2])
            {
                keymodel.Combin = 3;
                string strtempString = "";
                string strtempString1 = "";
                string strtempString2 = "";
                // For kind 9, bytes 4 and 5 hold the time, so the trailing '+' on these modifier
                // names follows the time bytes, not whether a key is present.
                strtempString = bytesReturnString(lpByte);

                if (lpByte[2] == 0x06 || lpByte[2] == 0x86)
                {
                    // Repeats the flags the first pass set for these two kinds, so this branch
                    // does not depend on that pass.
                    keymodel.IsCombination = true;
                    if (lpByte[2] == 0x06)
                    {
                        keymodel.Islongpress = true;
                    }
                    else
                    {
                        keymodel.Islongpress = false;
                    }
                    // Scans from byte 4 to the end of the array and converts each nonzero byte
                    // with KeyCodeConvertUSBCode.KeyString. A key gets a '+' only when the next
                    // byte is nonzero, so a zero between two keys joins them with no separator.
                    for (int i = 4; i < lpByte.Length; i++)
                    {
                        if (0x00 != lpByte[i])
                        {
                            // The final element has no successor to check, so byte 1 decides.
                            // Above 8, a further key is read, and the '+' links to it.
                            if (!(i == lpByte.Length - 1))
                            {
                                if (0x00 != lpByte[i + 1])
                                {
                                    strtempString1 = strtempString1 + KeyCodeConvertUSBCode.KeyString(lpByte[i]) + "+";
                                }
                                else
                                {

                                    strtempString1 += KeyCodeConvertUSBCode.KeyString(lpByte[i]);
                                }

                            }
                            else
                            {
                                if (lpByte[1] > 0x08)
                                {
                                    strtempString1 = strtempString1 + KeyCodeConvertUSBCode.KeyString(lpByte[i]) + "+";
                                }
                                else
                                {

                                    strtempString1 += KeyCodeConvertUSBCode.KeyString(lpByte[i]);
                                }
                            }
                        }
                    }
                    // When byte 1 is above 8, ReadUSB is called with the same lpByte array, and
                    // byte 1 of that array is then converted and appended. The caller's array may
                    // therefore hold different bytes afterwards. The read's result is not checked
                    // here, unlike in the text kind.
                    if (lpByte[1] > 0x8)
                    {
                        USBHandleKeyBoard.EvleNoUSB.ReadUSB(NewForm.p, lpByte, NewForm.dwBytesToRead, ref NewForm.lpNumberOfBytesRead);
                        strtempString1 += KeyCodeConvertUSBCode.KeyString(lpByte[1]);
                    }

                }
                else if (lpByte[2] == 0x09)
                {
                    keymodel.IsSuoding = true;
                    // The lock time is little-endian in bytes 4 and 5: high byte times 0x100 plus
                    // low byte, so 0x03 and 0xE8 give 3 * 256 + 232 = 1000. With byte 5 zero, both
                    // branches give byte 4.
                    if (0x00 != lpByte[5])
                    {
                        keymodel.SuoDingTime = lpByte[5] * 0x100 + lpByte[4];
                    }
                    else
                    {
                        keymodel.SuoDingTime = lpByte[4];
                    }
                    // Keys start at byte 6, after the two time bytes. The joining rules are the
                    // same as for kinds 6 and 0x86.
                    for (int i = 6; i < lpByte.Length; i++)
                    {
                        if (0x00 != lpByte[i])
                        {
                            if (!(i == lpByte.Length - 1))
                            {
                                if (0x00 != lpByte[i + 1])
                                {
                                    strtempString1 = strtempString1 + KeyCodeConvertUSBCode.KeyString(lpByte[i]) + "+";
                                }
                                else
                                {

                                    strtempString1 += KeyCodeConvertUSBCode.KeyString(lpByte[i]);
                                }

                            }
                            else
                            {
                                if (lpByte[1] > 0x08)
                                {
                                    strtempString1 = strtempString1 + KeyCodeConvertUSBCode.KeyString(lpByte[i]) + "+";
                                }
                                else
                                {

                                    strtempString1 += KeyCodeConvertUSBCode.KeyString(lpByte[i]);
                                }
                            }
                        }
                    }
                    if (lpByte[1] > 0x8)
                    {
                        USBHandleKeyBoard.EvleNoUSB.ReadUSB(NewForm.p, lpByte, NewForm.dwBytesToRead, ref NewForm.lpNumberOfBytesRead);
                        // Same further read as for kinds 6 and 0x86, here after the keys from byte
                        // 6 onward.
                        strtempString1 += KeyCodeConvertUSBCode.KeyString(lpByte[1]);
                    }
                }
                else
                {

                    // Kind 3 holds a single key in byte 4, named by the tests below. Most are
                    // separate ifs, so a later match overwrites an earlier one. Byte 4 = 0 skips
                    // naming altogether.
                    if (0x00 != lpByte[4])
                    {

                        // Letters here add 61 and come out uppercase: 0x04 = 4 gives 65, 'A'.
                        // Kinds 0x01 and 0x81 add 93 and give lowercase.
                        if (0x04 <= lpByte[4] && lpByte[4] <= 0x1D)
                        {
                            strtempString1 += (char)(lpByte[4] + 61);
                        }
                        if (0x1E <= lpByte[4] && lpByte[4] <= 0x26)
                        {
                            tempStrings = "";
                            tempStrings += (char)(lpByte[4] + 19);
                        }

                        // Main-row digits are set as the literal text "1" to "9", one test per
                        // code from 0x1E to 0x26.
                        if (0x1E == lpByte[4])
                        {
                            strtempString1 = "1";
                        }
                        if (0x1F == lpByte[4])
                        {
                            strtempString1 = "2";
                        }
                        if (0x20 == lpByte[4])
                        {
                            strtempString1 = "3";
                        }
                        if (0x21 == lpByte[4])
                        {
                            strtempString1 = "4";
                        }
                        if (0x22 == lpByte[4])
                        {
                            strtempString1 = "5";
                        }
                        if (0x23 == lpByte[4])
                        {
                            strtempString1 = "6";
                        }
                        if (0x24 == lpByte[4])
                        {
                            strtempString1 = "7";
                        }
                        if (0x25 == lpByte[4])
                        {
                            strtempString1 = "8";
                        }
                        if (0x26 == lpByte[4])
                        {
                            strtempString1 = "9";
                        }

                        if (0x27 == lpByte[4])
                        {
                            strtempString1 = "0";
                        }
                        if (0x63 == lpByte[4])
                        {
                            strtempString1 = "Del";
                        }

                        if (0x3A == lpByte[4])
                        {
                            strtempString1 = "F1";
                        }
                        if (0x3B == lpByte[4])
                        {
                            strtempString1 = "F2";
                        }
                        if (0x3C == lpByte[4])
                        {
                            strtempString1 = "F3";
                        }
                        if (0x3D == lpByte[4])
                        {
                            strtempString1 =
                                "F4";
                        }
                        if (0x3E == lpByte[4])
                        {
                            strtempString1 = "F5";
                        }
                        if (0x3F == lpByte[4])
                        {
                            strtempString1 = "F6";
                        }
                        if (0x40 == lpByte[4])
                        {
                            strtempString1 = "F7";
                        }
                        if (0x41 == lpByte[4])
                        {
                            strtempString1 = "F8";
                        }
                        if (0x42 == lpByte[4])
                        {
                            strtempString1 = "F9";
                        }
                        if (0x43 == lpByte[4])
                        {
                            strtempString1 =
                                "F10";
                        }
                        if (0x44 == lpByte[4])
                        {
                            strtempString1 = "F11";
                        }
                        if (0x45 == lpByte[4])
                        {
                            strtempString1 = "F12";
                        }
                        if (0x68 == lpByte[4])
                        {
                            strtempString1 = "F13";
                        }
                        if (0x69 == lpByte[4])
                        {
                            strtempString1 = "F14";
                        }
                        if (0x6A == lpByte[4])
                        {
                            strtempString1 = "F15";
                        }
                        if (0x6b == lpByte[4])
                        {
                            strtempString1 =
                                "F16";
                        }
                        if (0x6c == lpByte[4])
                        {
                            strtempString1 = "F17";
                        }
                        if (0x6d == lpByte[4])
                        {
                            strtempString1 = "F18";
                        }
                        if (0x6e == lpByte[4])
                        {
                            strtempString1 = "F19";
                        }
                        if (0x6f == lpByte[4])
                        {
                            strtempString1 =
                                "F20";
                        }
                        if (0x70 == lpByte[4])
                        {
                            strtempString1 = "F21";
                        }
                        if (0x71 == lpByte[4])
                        {
                            strtempString1 = "F22";
                        }
                        if (0x72 == lpByte[4])
                        {
                            strtempString1 = "F23";
                        }
                        if (0x73 == lpByte[4])
                        {
                            strtempString1 =
                                "F24";
                        }
                        if (0x27 == lpByte[4])
                        {
                            strtempString1 = "0";
                        }



                        if (0x59 == lpByte[4])
                        {
                            strtempString1 =
                                "NumPad1";
                        }
                        else if (0x5a == lpByte[4])
                        {
                            strtempString1 =
                                "NumPad2";
                        }
                        else if (0x5b == lpByte[4])
                        {
                            strtempString1 =
                                "NumPad3";
                        }
                        else if (0x5c == lpByte[4])
                        {
                            strtempString1 =
                                "NumPad4";
                        }
                        else if (0x5d == lpByte[4])
                        {
                            strtempString1 =
                                "NumPad5";
                        }
                        else if (0x5e == lpByte[4])
                        {
                            strtempString1 =
                                "NumPad6";
                        }
                        else if (0x5f == lpByte[4])
                        {
                            strtempString1 =
                                "NumPad7";
                        }
                        else if (0x60 == lpByte[4])
                        {
                            strtempString1 =
                                "NumPad8";
                        }
                        else if (0x61 == lpByte[4])
                        {
                            strtempString1 =
                                "NumPad9";
                        }
                        else if (0x62 == lpByte[4])
                        {
                            strtempString1 =
                                "NumPad0";
                        }
                        else if (0x8a == lpByte[4])
                        {
                            tempStrings = "変換";
                        }
                        else if (0x8b == lpByte[4])
                        {
                            tempStrings = "無変換";
                        }
                        else if (0x88 == lpByte[4])
                        {
                            tempStrings = "カタカナ ひらがな ローマ字";
                        }
                        // Among the keypad operators only 0x57 is named here. Codes with no test
                        // in this block, such as 0x46 or 0x65, leave strtempString1 empty.
                        if (0x57 == lpByte[4])
                        {
                            strtempString1 = "+";
                        }

                        // Arrow and block keys 0x47 to 0x52 get the same names as in the other
                        // kinds.
                        if (0x52 == lpByte[4])
                        {
                            strtempString1 =
                                "Up";
                        }
                        if (0x51 == lpByte[4])
                        {
                            strtempString1 =
                                "Down";
                        }

                        if (0x50 == lpByte[4])
                        {
                            strtempString1 =
                                "Left";
                        }
                        if (0x4f == lpByte[4])
                        {
                            strtempString1 =
                                "Right";
                        }
                        if (0x4e == lpByte[4])
                        {
                            strtempString1 =
                                "PageDown";
                        }
                        if (0x4D == lpByte[4])
                        {
                            strtempString1 =
                                "End";
                        }
                        if (0x4C == lpByte[4])
                        {
                            strtempString1 =
                                "Delete";
                        }
                        if (0x4B == lpByte[4])
                        {
                            strtempString1 =
                                "PageUp";
                        }
                        if (0x4A == lpByte[4])
                        {
                            strtempString1 =
                                "Home";
                        }
                        if (0x49 == lpByte[4])
                        {
                            strtempString1 =
                                "Insert";
                        }
                        if (0x48 == lpByte[4])
                        {
                            strtempString1 =
                                "Pause";
                        }
                        if (0x47 == lpByte[4])
                        {
                            strtempString1 =
                                "ScrollLock";
                        }
                        if (0x39 == lpByte[4])
                        {
                            strtempString1 =
                                "CapsLock";
                        }
                        if (0x38 == lpByte[4])
                        {
                            strtempString1 =
                                "/";
                        }
                        if (0x37 == lpByte[4])
                        {
                            strtempString1 =
                                ".";
                        }
                        if (0x36 == lpByte[4])
                        {
                            strtempString1 =
                                ",";
                        }
                        if (0x35 == lpByte[4])
                        {
                            strtempString1 =
                                "`";
                        }
                        if (0x34 == lpByte[4])
                        {
                            strtempString1 =
                                "'";
                        }
                        if (0x33 == lpByte[4])
                        {
                            strtempString1 =
                                ";";
                        }
                        if (0x31 == lpByte[4])
                        {
                            strtempString1 =
                                "\\";
                        }
                        if (0x30 == lpByte[4])
                        {
                            strtempString1 =
                                "]";
                        }
                        if (0x2f == lpByte[4])
                        {
                            strtempString1 =
                                "[";
                        }
                        if (0x2e == lpByte[4])
                        {
                            strtempString1 =
                                "=";
                        }
                        if (0x2d == lpByte[4])
                        {
                            strtempString1 =
                                "-";
                        }
                        if (0x2c == lpByte[4])
                        {
                            strtempString1 =
                                "Space";
                        }
                        if (0x2b == lpByte[4])
                        {
                            strtempString1 =
                                "Tab";
                        }
                        if (0x2a == lpByte[4])
                        {
                            strtempString1 =
                                "Back";
                        }
                        if (0x29 == lpByte[4])
                        {
                            strtempString1 =
                                "Escape";
                        }
                        if (0x28 == lpByte[4])
                        {
                            strtempString1 =
                                "Enter";
                        }
                    }
                    //鼠标键
                    if (0x01 == lpByte[5])
                    {
                        // Button tests compare byte 5 for equality, so only one of 0x01, 0x02 or
                        // 0x04 can match, and a combined value such as 0x03 names no button.
                        // Mouse_key is assigned, not OR-ed as in kind 2, and the '+' is added when
                        // a key in byte 4 follows.
                        if (0x00 != lpByte[4])
                            strtempString2 = "Left Mouse Button+";
                        else
                            strtempString2 = "Left Mouse Button";
                        keymodel.Mouse_key = 0x01;
                    }
                    if (0x02 == lpByte[5])
                    {
                        if (0x00 != lpByte[4])
                            strtempString2 = "Right Mouse Button+";
                        else
                            strtempString2 = "Right Mouse Button";
                        keymodel.Mouse_key = 0x02;
                    }
                    if (0x04 == lpByte[5])
                    {
                        if (0x00 != lpByte[4])
                            strtempString2 = "Middle Mouse Button+";
                        else
                            strtempString2 = "Middle Mouse Button";
                        keymodel.Mouse_key = 0x04;
                    }
                    // X, Y and wheel are signed bytes as in kind 2, but a zero byte leaves the
                    // earlier value on keymodel instead of writing 0.
                    if (0x00 != lpByte[6])
                    {
                        if (lpByte[6] < 0x80)
                            keymodel.Mouse_x = (int)lpByte[6];
                        else
                            keymodel.Mouse_x = lpByte[6] - 0x100;
                    }
                    if (0x00 != lpByte[7])
                    {
                        if (lpByte[7] < 0x80)
                            keymodel.Mouse_y = (int)lpByte[7];
                        else
                            keymodel.Mouse_y = lpByte[7] - 0x100;
                    }
                    if (0x00 != lpByte[8])
                    {
                        if (lpByte[8] < 0x80)
                            keymodel.Wheel = (int)lpByte[8];
                        else
                            keymodel.Wheel = lpByte[8] - 0x100;
                    }
                }
                // The text is modifiers, then mouse button, then key. Kind 3 with byte 3 = 0x01,
                // byte 4 = 0x04 and byte 5 = 0 gives "LCtrl+" + "" + "A" = "LCtrl+A".
                tempStrings = strtempString + strtempString2 + strtempString1;
                // Key_code and Func_code change only when their part is nonempty. A null modifier
                // string passes the second test and is stored as null.
                if (strtempString1 != "")
                {
                    keymodel.Key_code = strtempString1;
                }
                if (strtempString != "")
                {
                    keymodel.Func_code = strtempString;
                }
            }

            //鼠标移动
            if (0x05 == lpByte[2])
            {
                // Mouse-move packet with 16-bit values, high byte first: X in bytes 3 and 4, Y in
                // 5 and 6, wheel in 7 and 8.
                keymodel.Combin = 5;
                if (0x00 != lpByte[3] || 0x00 != lpByte[4])
                {
                    // High byte times 0x100 plus low byte, so 0x01 and 0x2C give 256 + 44 = 300.
                    keymodel.Mouse_x = (int)lpByte[3] * 0x100 + (int)lpByte[4];
                    // Values above 32768 are read as negative by subtracting 65536. For example,
                    // 0xFFFE = 65534 becomes -2, and 0xD8F0 becomes -10000. 32768 stays positive.
                    if (keymodel.Mouse_x > 32768)
                    {
                        keymodel.Mouse_x = keymodel.Mouse_x - 65536;
                    }
                    tempStrings = tempStrings + "X:" + keymodel.Mouse_x;
                }
                else
                {
                    keymodel.Mouse_x = 0;
                    // Unlike kind 2, a zero value is always written, so the text always has all
                    // three parts, as in "X:0 Y:0 W:0".
                    tempStrings = tempStrings + "X:0";
                }
                if (0x00 != lpByte[5] || 0x00 != lpByte[6])
                {
                    keymodel.Mouse_y = (int)lpByte[5] * 0x100 + (int)lpByte[6];
                    // Y uses the same 16-bit reading and sign rule as X. For example, 0xFF and
                    // 0x9C give 65436 - 65536 = -100.
                    if (keymodel.Mouse_y > 32768)
                    {
                        keymodel.Mouse_y = keymodel.Mouse_y - 65536;
                    }
                    tempStrings = tempStrings + " Y:" + keymodel.Mouse_y;
                }
                else
                {
                    keymodel.Mouse_y = 0;
                    tempStrings = tempStrings + " Y:0";
                }
                if (0x00 != lpByte[7] || 0x00 != lpByte[8])
                {
                    keymodel.Wheel = (int)lpByte[7] * 0x100 + (int)lpByte[8];
                    if (keymodel.Wheel > 32768)
                    {
                        keymodel.Wheel = keymodel.Wheel - 65536;
                    }
                    tempStrings = tempStrings + " W:" + keymodel.Wheel;
                }
                else
                {
                    keymodel.Wheel = 0;
                    tempStrings = tempStrings + " W:0";
                }

            }
            //按键组合4
            if (0x04 == lpByte[2])
            {
                // Typed-text packet. The characters may continue in further packets, and the
                // branch returns before any later kind is checked.
                keymodel.Combin = 4;
                // Byte 2 is 0x04 inside this block, so this test always holds and Islongpress ends
                // false for text.
                if (0x4 == lpByte[2])
                {
                    keymodel.Islongpress = false;
                }
                string strtempString1 = "";
                // Byte 1 sets how many further packets are read: none up to 8, one for 9 to 0x10,
                // two for 0x11 to 0x18, three for 0x19 to 0x20, and four for 0x21 to 0x28. Above
                // 0x28 no branch matches and the text is empty.
                if (lpByte[1] <= 0x08)
                {
                    // ByteToChar converts bytes 3 to 8 and stops at the first zero byte.
                    strtempString1 += ByteToChar(lpByte, keymodel);
                    tempStrings += strtempString1;
                }
                else if (lpByte[1] > 0x8 && lpByte[1] <= 0x10)
                {
                    //读取stm32返回值
                    strtempString1 += ByteToChar(lpByte, keymodel);

                    // A failed read shows a message box, but the code goes on and converts
                    // whatever lpByte then holds.
                    if (!USBHandleKeyBoard.EvleNoUSB.ReadUSB(NewForm.p, lpByte, NewForm.dwBytesToRead, ref NewForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    // ByteToCharTwo converts bytes 1 to 8 of the newly read packet and does not
                    // stop at zero, so zero bytes become spaces.
                    strtempString1 += ByteToCharTwo(lpByte, keymodel);

                }
                else if (0x10 < lpByte[1] && lpByte[1] <= 0x18)
                {
                    //读取stm32返回值
                    strtempString1 += ByteToChar(lpByte, keymodel);

                    // Two further reads, each converted in turn, for byte 1 from 0x11 to 0x18.
                    if (!USBHandleKeyBoard.EvleNoUSB.ReadUSB(NewForm.p, lpByte, NewForm.dwBytesToRead, ref NewForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    strtempString1 += ByteToCharTwo(lpByte, keymodel);
                    //读取stm32返回值
                    if (!USBHandleKeyBoard.EvleNoUSB.ReadUSB(NewForm.p, lpByte, NewForm.dwBytesToRead, ref NewForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail");
                    }
                    strtempString1 += ByteToCharTwo(lpByte, keymodel);
                }
                else if (0x18 < lpByte[1] && lpByte[1] <= 0x20)
                {
                    //读取stm32返回值
                    strtempString1 += ByteToChar(lpByte, keymodel);

                    // Three further reads, each converted in turn, for byte 1 from 0x19 to 0x20.
                    if (!USBHandleKeyBoard.EvleNoUSB.ReadUSB(NewForm.p, lpByte, NewForm.dwBytesToRead, ref NewForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    strtempString1 += ByteToCharTwo(lpByte, keymodel);
                    //读取stm32返回值
                    if (!USBHandleKeyBoard.EvleNoUSB.ReadUSB(NewForm.p, lpByte, NewForm.dwBytesToRead, ref NewForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    strtempString1 += ByteToCharTwo(lpByte, keymodel);
                    //读取stm32返回值
                    if (!USBHandleKeyBoard.EvleNoUSB.ReadUSB(NewForm.p, lpByte, NewForm.dwBytesToRead, ref NewForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    strtempString1 += ByteToCharTwo(lpByte, keymodel);
                }
                else if (0x20 < lpByte[1] && lpByte[1] <= 0x28)
                {
                    //读取stm32返回值
                    strtempString1 += ByteToChar(lpByte, keymodel);

                    // Four further reads, each converted in turn, for byte 1 from 0x21 to 0x28.
                    if (!USBHandleKeyBoard.EvleNoUSB.ReadUSB(NewForm.p, lpByte, NewForm.dwBytesToRead, ref NewForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    strtempString1 += ByteToCharTwo(lpByte, keymodel);
                    //读取stm32返回值
                    if (!USBHandleKeyBoard.EvleNoUSB.ReadUSB(NewForm.p, lpByte, NewForm.dwBytesToRead, ref NewForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail");
                    }
                    strtempString1 += ByteToCharTwo(lpByte, keymodel);
                    //读取stm32返回值
                    if (!USBHandleKeyBoard.EvleNoUSB.ReadUSB(NewForm.p, lpByte, NewForm.dwBytesToRead, ref NewForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    strtempString1 += ByteToCharTwo(lpByte, keymodel);
                    //读取stm32返回值
                    if (!USBHandleKeyBoard.EvleNoUSB.ReadUSB(NewForm.p, lpByte, NewForm.dwBytesToRead, ref NewForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    strtempString1 += ByteToCharTwo(lpByte, keymodel);
                }
                // Trim removes spaces at both ends, such as those from zero bytes in the last
                // packet. Spaces between characters, from keys sent to KeyStringfunction, stay in
                // Keystring.
                keymodel.Keystring = strtempString1.Trim();
                tempStrings = strtempString1.Trim();
                // lpByte now holds the last further report, whose characters the kinds below
                // would read as a kind of their own.
                return tempStrings;
            }
            //Video
            if (lpByte[2] == 0x07)
            {
                // Media-key packet. Byte 3 is compared with VideoEnum members cast to byte, and
                // Video keeps the raw value.
                keymodel.Combin = 7;
                keymodel.Video = (int)lpByte[3];

                // Language 1 selects Chinese labels, 2 English and 3 Japanese. Any other setting,
                // or a byte 3 that matches no case, leaves tempStrings "". ChangeVideo holds the
                // same three tables keyed by int.
                if (USBHandleKeyBoard_14.Properties.Settings.Default.Language == 1)
                {
                    switch (lpByte[3])
                    {
                        case (byte)VideoEnum.VolumnMinus:
                            tempStrings = "音量减";
                            break;
                        case (byte)VideoEnum.VolumePlus:
                            tempStrings = "音量加";
                            break;
                        case (byte)VideoEnum.Mute:
                            tempStrings = "静音";
                            break;
                        case (byte)VideoEnum.Play_Pause:
                            tempStrings = "播放/暂停";
                            break;
                        case (byte)VideoEnum.Forward:
                            tempStrings = "上一曲";
                            break;
                        case (byte)VideoEnum.Next:
                            tempStrings = "下一曲";
                            break;
                        case (byte)VideoEnum.StopMusic:
                            tempStrings = "停止";
                            break;
                        case (byte)VideoEnum.Open_player:
                            tempStrings = "打开播放器";
                            break;
                        case (byte)VideoEnum.Open_home:
                            tempStrings = "打开主页";
                            break;
                        case (byte)VideoEnum.Open_early_stop:
                            tempStrings = "中断加载的网页";
                            break;
                        case (byte)VideoEnum.Open_early_back:
                            tempStrings = "回到上一个浏览的网页";
                            break;
                        case (byte)VideoEnum.Open_early_forward:
                            tempStrings = "回到下一个浏览的网页";
                            break;
                        case (byte)VideoEnum.Open_early_refresh:
                            tempStrings = "刷新网页";
                            break;
                        case (byte)VideoEnum.Open_my_computer:
                            tempStrings = "打开我的电脑";
                            break;
                        case (byte)VideoEnum.Open_email:
                            tempStrings = "打开邮件";
                            break;
                        case (byte)VideoEnum.Open_calculator:
                            tempStrings = "打开计算器";
                            break;
                        case (byte)VideoEnum.Open_search_window:
                            tempStrings = "打开搜索文件窗口";
                            break;
                        case (byte)VideoEnum.System_shut_down:
                            tempStrings = "系统关机";
                            break;
                        case (byte)VideoEnum.System_sleep:
                            tempStrings = "系统睡眠";
                            break;
                    }
                }
                else if (USBHandleKeyBoard_14.Properties.Settings.Default.Language == 2)
                {
                    switch (lpByte[3])
                    {
                        case (byte)VideoEnum.VolumnMinus:
                            tempStrings = "Vol-";
                            break;
                        case (byte)VideoEnum.VolumePlus:
                            tempStrings = "Vol+";
                            break;
                        case (byte)VideoEnum.Mute:
                            tempStrings = "Mute";
                            break;
                        case (byte)VideoEnum.Play_Pause:
                            tempStrings = "Play（Pause）";
                            break;
                        // In English, Forward and Open_early_forward both read "Forward", and
                        // StopMusic and Open_early_stop both read "Stop". The text alone cannot
                        // tell them apart, but Video keeps the code.
                        case (byte)VideoEnum.Forward:
                            tempStrings = "Forward";
                            break;
                        case (byte)VideoEnum.Next:
                            tempStrings = "Next";
                            break;
                        case (byte)VideoEnum.StopMusic:
                            tempStrings = "Stop";
                            break;
                        case (byte)VideoEnum.Open_player:
                            tempStrings = "Open player";
                            break;
                        case (byte)VideoEnum.Open_home:
                            tempStrings = "Home";
                            break;
                        case (byte)VideoEnum.Open_early_stop:
                            tempStrings = "Stop";
                            break;
                        case (byte)VideoEnum.Open_early_back:
                            tempStrings = "Back";
                            break;
                        case (byte)VideoEnum.Open_early_forward:
                            tempStrings = "Forward";
                            break;
                        case (byte)VideoEnum.Open_early_refresh:
                            tempStrings = "Refresh";
                            break;
                        case (byte)VideoEnum.Open_my_computer:
                            tempStrings = "Open my computer";
                            break;
                        case (byte)VideoEnum.Open_email:
                            tempStrings = "Open the mail";
                            break;
                        case (byte)VideoEnum.Open_calculator:
                            tempStrings = "Open the calculator";
                            break;
                        case (byte)VideoEnum.Open_search_window:
                            tempStrings = "Open search window";
                            break;
                        case (byte)VideoEnum.System_shut_down:
                            tempStrings = "System shutdown";
                            break;
                        case (byte)VideoEnum.System_sleep:
                            tempStrings = "System of sleep";
                            break;
                    }
                }
                else if (USBHandleKeyBoard_14.Properties.Settings.Default.Language == 3)
                {
                    switch (lpByte[3])
                    {
                        case (byte)VideoEnum.VolumnMinus:
                            tempStrings = "音量を下げる";
                            break;
                        case (byte)VideoEnum.VolumePlus:
                            tempStrings = "音量を上げる";
                            break;
                        case (byte)VideoEnum.Mute:
                            tempStrings = "ミュート";
                            break;
                        case (byte)VideoEnum.Play_Pause:
                            tempStrings = "再生（停止）";
                            break;
                        case (byte)VideoEnum.Forward:
                            tempStrings = "戻る";
                            break;
                        case (byte)VideoEnum.Next:
                            tempStrings = "次へ";
                            break;
                        case (byte)VideoEnum.StopMusic:
                            tempStrings = "停止";
                            break;
                        case (byte)VideoEnum.Open_player:
                            tempStrings = "プレーヤーを開く";
                            break;
                        case (byte)VideoEnum.Open_home:
                            tempStrings = "ホームページを";
                            break;
                        case (byte)VideoEnum.Open_early_stop:
                            tempStrings = "ウェブの読込を停止する";
                            break;
                        case (byte)VideoEnum.Open_early_back:
                            tempStrings = "前のページに戻る";
                            break;
                        case (byte)VideoEnum.Open_early_forward:
                            tempStrings = "次のページに進む";
                            break;
                        case (byte)VideoEnum.Open_early_refresh:
                            tempStrings = "ページを更新する";
                            break;
                        case (byte)VideoEnum.Open_my_computer:
                            tempStrings = "コンピュータを開く";
                            break;
                        case (byte)VideoEnum.Open_email:
                            tempStrings = "メールを開く";
                            break;
                        case (byte)VideoEnum.Open_calculator:
                            tempStrings = "計算機を開く";
                            break;
                        case (byte)VideoEnum.Open_search_window:
                            tempStrings = "検索ウィンドウを開く";
                            break;
                        case (byte)VideoEnum.System_shut_down:
                            tempStrings = "シャットダウン";
                            break;
                        case (byte)VideoEnum.System_sleep:
                            tempStrings = "スリープ";
                            break;
                    }
                }
            }
            //Game

            if (lpByte[2] == 0x08)
            {
                // Game packet. Byte 3 is a button number, which ChangeGame turns into text in the
                // current language; for example, 5 gives "Button1".
                keymodel.Combin = 8;
                keymodel.Game = (int)lpByte[3];

                tempStrings = ChangeGame(lpByte[3]);
            }


            //Macro
            if (lpByte[2] == (byte)KeyEnum.Macro)
            {
                // Macro packet. No text is built, so the method returns "", and MacroType,
                // Keyvalue and MacroDefin describe the macro instead.
                keymodel.Combin = 9;
                // Byte 3 is used as the key into the DeviceZALDEREN macro tables, so all three tables
                // must hold an entry for this number.
                int Num = (int)lpByte[3];
                // MacroNum keeps the byte, while Num is the int used as the table key.
                keymodel.MacroNum = lpByte[3];
                keymodel.MacroType = DeviceZALDEREN.macroTypeDic[Num];
                keymodel.Keyvalue = DeviceZALDEREN.macroNumDic[Num];
                keymodel.MacroDefin = DeviceZALDEREN.macroList[Num];


            }
            //midi
            if (lpByte[2] == 0x0b || lpByte[2] == 0x8b)
            {
                // MIDI packet. Byte 3 selects the message type: 0x09 notes, 0x0b control change,
                // anything else program change. Byte 4 is a MIDI status byte whose low nibble is
                // the channel.
                keymodel.Combin = 10;

                keymodel.MidiType = lpByte[3];

                // Byte 2 is already 0x0b or 0x8b in this block, so this test always holds.
                if (lpByte[2] == 0x8b || lpByte[2] == 0x0b)
                {
                    if (lpByte[3] == 0x09)
                    {
                        // Notes set IsOnOrOff true for both kinds, 0x0b and 0x8b.
                        keymodel.IsOnOrOff = true;
                        tempStrings = "MIDI: NOTES";
                        // A status below 0x90, note-off in MIDI numbering, gives NoteStatus 0;
                        // otherwise it is note-on and gives NoteStatus 1. For example, 0x93 gives
                        // NoteStatus 1 and Chanel 3, and 0x85 gives NoteStatus 0 and Chanel 5.
                        if (lpByte[4] < 0x90)
                        {
                            keymodel.NoteStatus = 0;
                            keymodel.Chanel = lpByte[4] - 0x80;
                        }
                        else
                        {
                            keymodel.NoteStatus = 1;
                            keymodel.Chanel = lpByte[4] - 0x90;
                        }
                        // Byte 5 is the note number, and byte 6 its strength.
                        keymodel.Note = lpByte[5];
                        keymodel.Strength = lpByte[6];
                    }
                    else if (lpByte[3] == 0x0b)
                    {
                        tempStrings = "MIDI: CC";
                        // For control change, the kind byte decides IsOnOrOff: 0x8b gives true,
                        // 0x0b false.
                        if (lpByte[2] == 0x8b)
                            keymodel.IsOnOrOff = true;
                        else
                            keymodel.IsOnOrOff = false;
                        // A 0xBn status gives the channel by subtraction, so 0xB2 - 0xB0 = 2.
                        // Bytes 5 and 6 are the two data values.
                        keymodel.Chanel = lpByte[4] - 0xb0;
                        keymodel.Data1 = lpByte[5];
                        keymodel.Data2 = lpByte[6];
                    }
                    else
                    {
                        tempStrings = "MIDI: PC";
                        // A 0xCn status gives the channel by subtraction, so 0xC4 - 0xC0 = 4. Byte
                        // 5 is the program number, stored as Tone.
                        keymodel.Chanel = lpByte[4] - 0xc0;
                        keymodel.Tone = lpByte[5];
                    }
                }
            }
            // Returns the text of whichever kind branch ran. Combin on keymodel tells the caller
            // which one that was.
            return tempStrings;
        }
        /// <summary>
        /// Returns the binary digits of d as characters, most significant first; for example, 6
        /// gives '1', '1', '0'.
        /// </summary>
        public static char[] DtoB(int d)
        {
            string str = "";
            // 0 and 1 are their own binary form. A negative d also takes this branch and comes
            // back as its decimal text.
            if (d < 2)
            {
                str = d.ToString();
            }
            else
            {
                int num2;//商
                int index;
                int length = 0;
                int num3 = d;

                // Counts halvings until the value drops below 2, which equals the number of digits
                // after the leading 1. For 6, the steps 6, 3, 1 are two halvings.
                while (num3 >= 2)
                {
                    length++;
                    num3 /= 2;
                }

                int[] numArray = new int[length];
                int num5 = 0;//数字
                // Collects remainders lowest digit first and stops when the quotient falls below
                // 2, leaving the leading 1 in d. The loop runs as many times as the count above,
                // so numArray is filled without gaps.
                do
                {
                    num2 = d / 2;
                    numArray[num5] = d % 2;
                    d = num2;
                    num5++;
                }
                while (num2 >= 2);
                // The leading digit comes first, then the remainders in reverse. For 6 the
                // remainders are 0 then 1, so the text is "1" + "1" + "0" = "110".
                str = d.ToString();

                for (index = numArray.Length - 1; index >= 0; index--)
                {
                    str = str + numArray[index].ToString();
                }
            }

            return str.ToCharArray();
        }
        //传来byte[]数组,data.length!=0 传出string类型keystring
        public static string ByteToChar(byte[] lpByte, KeyModel key)
        {
            // Converts bytes 3 to 8 of a first text packet into characters, stopping at the first
            // zero byte. A code with 0x80 added stands for the shifted character of the code
            // below, and such bytes are reduced by 0x80 in the caller's array, so converting the
            // same array twice turns 'A' into 'a'. Keys it cannot print go to KeyStringfunction
            // and leave a space.
            string strTemp = "";


            char iTemp;
            // Six positions, bytes 3 to 8. KeyReadByByte reads bytes 1 and 2 as the count and the
            // kind.
            for (int i = 3; i < 0x09; i++)
            {
                // Each byte defaults to a space, which is what remains for codes handed to
                // KeyStringfunction.
                iTemp = ' ';
                // strtemp carries the multi-character words "[Space]" and "[Enter]", which replace
                // the single character.
                string strtemp = "";
                // Unshifted codes follow the USB keyboard usage order. Letters 0x04 to 0x1D add 93
                // (0x04 gives 'a'), digits 0x1E to 0x26 add 19 ('1' to '9'), and 0x27 adds 9 to
                // give '0'. 0x2E adds 15 for '=', 0x2f adds 0x2c for '[', 0x30 adds 0x2d for ']',
                // 0x31 adds 0x2b for '\', and 0x2D is already '-'.
                if (lpByte[i] >= 0x04 && lpByte[i] <= 0x1D)
                    iTemp = (char)(lpByte[i] + 93);
                else if (lpByte[i] >= 0x84 && lpByte[i] <= 0x9d)
                {
                    // Shifted letters 0x84 to 0x9D drop the 0x80 and add 61, giving uppercase:
                    // 0x84 becomes 0x04, and 0x04 + 61 = 65 is 'A'.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 61);
                }
                else if (lpByte[i] >= 0x1E && lpByte[i] <= 0x26)
                    iTemp = (char)(lpByte[i] + 19);
                else if (lpByte[i] == 0x27)
                    iTemp = (char)(lpByte[i] + 9);
                else if (lpByte[i] == 0x9e || lpByte[i] >= 0xa0 && lpByte[i] <= 0xa2)
                {
                    // 0x9e becomes 0x1e + 3 = 33, '!'. 0xa0 to 0xa2 become 0x20 to 0x22 + 3 = 35
                    // to 37, '#', '$' and '%'. 0x9f, the shifted '2', is handled next.
                    lpByte[i] -= 0x80; iTemp = (char)(lpByte[i] + 3);
                }
                else if (lpByte[i] == 0x9f)
                {
                    // 0x9f becomes 0x1f + 33 = 64, '@'.
                    lpByte[i] -= 0x80; iTemp = (char)(lpByte[i] + 33);
                }
                else if (lpByte[i] == 0xa3)
                {
                    // 0xa3 becomes 0x23 + 59 = 94, '^'.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 59);
                }
                else if (lpByte[i] == 0xa4 || lpByte[i] == 0xa6 || lpByte[i] == 0xa7)
                {
                    // 0xa4, 0xa6 and 0xa7 become 0x24, 0x26 and 0x27 + 2 = 38, 40 and 41: '&', '('
                    // and ')'.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 0x02);
                }
                else if (lpByte[i] == 0xa5)
                {
                    // 0xa5 becomes 0x25 + 5 = 42, '*'.
                    lpByte[i] -= 0x80; iTemp = (char)(lpByte[i] + 0x05);
                }
                else if (lpByte[i] == 0xad)
                {
                    // 0xad becomes 0x2d + 50 = 95, '_'.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 50);
                }
                else if (lpByte[i] == 0x2D)
                    iTemp = (char)(lpByte[i]);
                else if (lpByte[i] == 0xae)
                {
                    // 0xae becomes 0x2e - 3 = 43, '+'.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] - 3);
                }
                else if (lpByte[i] == 0x2E)
                    iTemp = (char)(lpByte[i] + 15);
                else if (lpByte[i] == 0xaf)
                {
                    // 0xaf becomes 0x2f + 76 = 123, '{'.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 76);
                }
                else if (lpByte[i] == 0x2f)
                    iTemp = (char)(lpByte[i] + 0x2c);
                else if (lpByte[i] == 0xb0)
                {
                    // 0xb0 becomes 0x30 + 77 = 125, '}'.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 77);
                }
                else if (lpByte[i] == 0x30)
                    iTemp = (char)(lpByte[i] + 0x2d);
                else if (lpByte[i] == 0xb1)
                {
                    // 0xb1 becomes 0x31 + 75 = 124, '|'.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 75);
                }
                else if (lpByte[i] == 0x31)
                    iTemp = (char)(lpByte[i] + 0x2b);
                else if (lpByte[i] == 0xb3)
                {
                    // 0xb3 becomes 0x33 + 7 = 58, ':'. The unshifted 0x33 is ';'.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 7);
                }
                else if (lpByte[i] == 0x33)
                    iTemp = ';';
                else if (lpByte[i] == 0xb4)
                {
                    // 0xb4 becomes 0x34 - 18 = 34, the double quote. The unshifted 0x34 is the
                    // single quote.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] - 18);
                }
                else if (lpByte[i] == 0x34)
                    iTemp = '\'';
                else if (lpByte[i] == 0xb5)
                {
                    // 0xb5 becomes 0x35 + 73 = 126, '~'. The unshifted 0x35 is '`', tested near
                    // the end of the chain.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 73);
                }
                else if (lpByte[i] == 0xb6)
                {
                    // 0xb6 becomes 0x36 + 6 = 60, '<'.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 6);
                }
                else if (lpByte[i] == 0x36)
                    iTemp = ',';
                else if (lpByte[i] == 0xb7 || lpByte[i] == 0xb8)
                {
                    // 0xb7 becomes 0x37 + 7 = 62, '>', and 0xb8 becomes 0x38 + 7 = 63, '?'.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 7);
                }
                else if (lpByte[i] == 0x37)
                    iTemp = '.';
                else if (lpByte[i] == 0x38)
                    iTemp = '/';
                else if (lpByte[i] == 0x35)
                    iTemp = '`';

                else if (lpByte[i] == 0x2c)
                    strtemp = "[Space]";
                else if (lpByte[i] == 0x28)
                    strtemp = "[Enter]";

                else if (lpByte[i] == 0x00)
                    break;

                else
                    KeyReadString.KeyStringfunction(lpByte[i], key);

                // Space and Enter add their bracketed word, and every other byte adds one
                // character. Bytes 3 to 8 = 0x8b, 0x08, 0x0f, 0x0f, 0x12, 0x00 give 'H' (0x0b + 61
                // = 72), 'e', 'l', 'l', 'o', and then the zero ends the loop: "Hello".
                if (strtemp != "")
                {
                    strTemp = strTemp + strtemp;
                }
                else
                {
                        strTemp = strTemp + iTemp.ToString();
                }
            }
            return strTemp;
        }
        /// <summary>
        /// Converts bytes 1 to 8 of a further text packet with the same table as ByteToChar,
        /// including the in-place removal of 0x80. It has no zero test, so each zero byte reaches
        /// KeyStringfunction, which sets keytest to 0, and adds a space.
        /// </summary>
        public static string ByteToCharTwo(byte[] lpByte, KeyModel key)
        {
            string strTemp = "";


            char iTemp;
            // Eight positions starting at byte 1, so a further packet carries characters from its
            // second byte onward.
            for (int i = 1; i < 0x09; i++)
            {
                iTemp = ' ';
                string strtemp = "";
                if (lpByte[i] >= 0x04 && lpByte[i] <= 0x1D)
                    iTemp = (char)(lpByte[i] + 93);
                else if (lpByte[i] >= 0x84 && lpByte[i] <= 0x9d)
                {
                    // The rewrite happens in the packet just read into lpByte. A following ReadUSB
                    // call in KeyReadByByte replaces those bytes.
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 61);
                }
                else if (lpByte[i] >= 0x1E && lpByte[i] <= 0x26)
                    iTemp = (char)(lpByte[i] + 19);
                else if (lpByte[i] == 0x27)
                    iTemp = (char)(lpByte[i] + 9);
                else if (lpByte[i] == 0x9e || lpByte[i] >= 0xa0 && lpByte[i] <= 0xa2)
                {
                    lpByte[i] -= 0x80; iTemp = (char)(lpByte[i] + 3);
                }
                else if (lpByte[i] == 0x9f)
                {
                    lpByte[i] -= 0x80; iTemp = (char)(lpByte[i] + 33);
                }
                else if (lpByte[i] == 0xa3)
                {
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 59);
                }
                else if (lpByte[i] == 0xa4 || lpByte[i] == 0xa6 || lpByte[i] == 0xa7)
                {
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 0x02);
                }
                else if (lpByte[i] == 0xa5)
                {
                    lpByte[i] -= 0x80; iTemp = (char)(lpByte[i] + 0x05);
                }
                else if (lpByte[i] == 0xad)
                {
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 50);
                }
                else if (lpByte[i] == 0x2D)
                    iTemp = (char)(lpByte[i]);
                else if (lpByte[i] == 0xae)
                {
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] - 3);
                }
                else if (lpByte[i] == 0x2E)
                    iTemp = (char)(lpByte[i] + 15);
                else if (lpByte[i] == 0xaf)
                {
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 76);
                }
                else if (lpByte[i] == 0x2f)
                    iTemp = (char)(lpByte[i] + 0x2c);
                else if (lpByte[i] == 0xb0)
                {
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 77);
                }
                else if (lpByte[i] == 0x30)
                    iTemp = (char)(lpByte[i] + 0x2d);
                else if (lpByte[i] == 0xb1)
                {
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 75);
                }
                else if (lpByte[i] == 0x31)
                    iTemp = (char)(lpByte[i] + 0x2b);
                else if (lpByte[i] == 0xb3)
                {
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 7);
                }
                else if (lpByte[i] == 0x33)
                    iTemp = ';';
                else if (lpByte[i] == 0xb4)
                {
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] - 18);
                }
                else if (lpByte[i] == 0x34)
                    iTemp = '\'';
                else if (lpByte[i] == 0xb5)
                {
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 73);
                }
                else if (lpByte[i] == 0xb6)
                {
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 6);
                }
                else if (lpByte[i] == 0x36)
                    iTemp = ',';
                else if (lpByte[i] == 0xb7 || lpByte[i] == 0xb8)
                {
                    lpByte[i] -= 0x80;
                    iTemp = (char)(lpByte[i] + 7);
                }
                else if (lpByte[i] == 0x37)
                    iTemp = '.';
                else if (lpByte[i] == 0x38)
                    iTemp = '/';
                else if (lpByte[i] == 0x35)
                    iTemp = '`';

                else if (lpByte[i] == 0x2c)
                    strtemp = "[Space]";
                else if (lpByte[i] == 0x28)
                    strtemp = "[Enter]";

                else
                    KeyReadString.KeyStringfunction(lpByte[i], key);

                // Same assembly as ByteToChar. A packet of only zeros yields eight spaces, which
                // the final Trim in KeyReadByByte removes when they sit at the end.
                if (strtemp != "")
                {
                    strTemp = strTemp + strtemp;
                }
                else
                {
                    strTemp = strTemp + iTemp.ToString();
                }
            }
            return strTemp;
        }
        /// <summary>
        /// Gives the media-key label for a number in the current language, matching the tables in
        /// KeyReadByByte's media branch. An unknown number, or a Language other than 1 to 3,
        /// returns "".
        /// </summary>
        public static string ChangeVideo(int num)
        {
            string tempstr = "";
            // The setting is read on each call, so a language change applies to the next label
            // with no other step.
            if (USBHandleKeyBoard_14.Properties.Settings.Default.Language == 1)
            {
                switch (num)
                {
                    case (int)VideoEnum.VolumnMinus:
                        tempstr = "音量减";
                        break;
                    case (int)VideoEnum.VolumePlus:
                        tempstr = "音量加";
                        break;
                    case (int)VideoEnum.Mute:
                        tempstr = "静音";
                        break;
                    case (int)VideoEnum.Play_Pause:
                        tempstr = "播放/暂停";
                        break;
                    case (int)VideoEnum.Forward:
                        tempstr = "上一曲";
                        break;
                    case (int)VideoEnum.Next:
                        tempstr = "下一曲";
                        break;
                    case (int)VideoEnum.StopMusic:
                        tempstr = "停止";
                        break;
                    case (int)VideoEnum.Open_player:
                        tempstr = "打开播放器";
                        break;
                    case (int)VideoEnum.Open_home:
                        tempstr = "打开主页";
                        break;
                    case (int)VideoEnum.Open_early_stop:
                        tempstr = "中断加载的网页";
                        break;
                    case (int)VideoEnum.Open_early_back:
                        tempstr = "回到上一个浏览的网页";
                        break;
                    case (int)VideoEnum.Open_early_forward:
                        tempstr = "回到下一个浏览的网页";
                        break;
                    case (int)VideoEnum.Open_early_refresh:
                        tempstr = "刷新网页";
                        break;
                    case (int)VideoEnum.Open_my_computer:
                        tempstr = "打开我的电脑";
                        break;
                    case (int)VideoEnum.Open_email:
                        tempstr = "打开邮件";
                        break;
                    case (int)VideoEnum.Open_calculator:
                        tempstr = "打开计算器";
                        break;
                    case (int)VideoEnum.Open_search_window:
                        tempstr = "打开搜索文件窗口";
                        break;
                    case (int)VideoEnum.System_shut_down:
                        tempstr = "系统关机";
                        break;
                    case (int)VideoEnum.System_sleep:
                        tempstr = "系统睡眠";
                        break;
                }
            }
            else if (USBHandleKeyBoard_14.Properties.Settings.Default.Language == 2)
            {
                switch (num)
                {

                    case (int)VideoEnum.VolumnMinus:
                        tempstr = "Vol-";
                        break;
                    case (int)VideoEnum.VolumePlus:
                        tempstr = "Vol+";
                        break;
                    case (int)VideoEnum.Mute:
                        tempstr = "Mute";
                        break;
                    case (int)VideoEnum.Play_Pause:
                        tempstr = "Play（Pause）";
                        break;
                    case (int)VideoEnum.Forward:
                        tempstr = "Forward";
                        break;
                    case (int)VideoEnum.Next:
                        tempstr = "Next";
                        break;
                    case (int)VideoEnum.StopMusic:
                        tempstr = "Stop";
                        break;
                    case (int)VideoEnum.Open_player:
                        tempstr = "Open player";
                        break;
                    case (int)VideoEnum.Open_home:
                        tempstr = "Home";
                        break;
                    case (int)VideoEnum.Open_early_stop:
                        tempstr = "Stop";
                        break;
                    case (int)VideoEnum.Open_early_back:
                        tempstr = "Back";
                        break;
                    case (int)VideoEnum.Open_early_forward:
                        tempstr = "Forward";
                        break;
                    case (int)VideoEnum.Open_early_refresh:
                        tempstr = "Refresh";
                        break;
                    case (int)VideoEnum.Open_my_computer:
                        tempstr = "Open my computer";
                        break;
                    case (int)VideoEnum.Open_email:
                        tempstr = "Open the mail";
                        break;
                    case (int)VideoEnum.Open_calculator:
                        tempstr = "Open the calculator";
                        break;
                    case (int)VideoEnum.Open_search_window:
                        tempstr = "Open search window";
                        break;
                    case (int)VideoEnum.System_shut_down:
                        tempstr = "System shutdown";
                        break;
                    case (int)VideoEnum.System_sleep:
                        tempstr = "System of sleep";
                        break;
                }
            }
            else if (USBHandleKeyBoard_14.Properties.Settings.Default.Language == 3)
            {
                switch (num)
                {
                    case (int)VideoEnum.VolumnMinus:
                        tempstr = "音量を下げる";
                        break;
                    case (int)VideoEnum.VolumePlus:
                        tempstr = "音量を上げる";
                        break;
                    case (int)VideoEnum.Mute:
                        tempstr = "ミュート";
                        break;
                    case (int)VideoEnum.Play_Pause:
                        tempstr = "再生（停止）";
                        break;
                    case (int)VideoEnum.Forward:
                        tempstr = "戻る";
                        break;
                    case (int)VideoEnum.Next:
                        tempstr = "次へ";
                        break;
                    case (int)VideoEnum.StopMusic:
                        tempstr = "停止";
                        break;
                    case (int)VideoEnum.Open_player:
                        tempstr = "プレーヤーを開く";
                        break;
                    case (int)VideoEnum.Open_home:
                        tempstr = "ホームページを";
                        break;
                    case (int)VideoEnum.Open_early_stop:
                        tempstr = "ウェブの読込を停止する";
                        break;
                    case (int)VideoEnum.Open_early_back:
                        tempstr = "前のページに戻る";
                        break;
                    case (int)VideoEnum.Open_early_forward:
                        tempstr = "次のページに進む";
                        break;
                    case (int)VideoEnum.Open_early_refresh:
                        tempstr = "ページを更新する";
                        break;
                    case (int)VideoEnum.Open_my_computer:
                        tempstr = "コンピュータを開く";
                        break;
                    case (int)VideoEnum.Open_email:
                        tempstr = "メールを開く";
                        break;
                    case (int)VideoEnum.Open_calculator:
                        tempstr = "計算機を開く";
                        break;
                    case (int)VideoEnum.Open_search_window:
                        tempstr = "検索ウィンドウを開く";
                        break;
                    case (int)VideoEnum.System_shut_down:
                        tempstr = "シャットダウン";
                        break;
                    case (int)VideoEnum.System_sleep:
                        tempstr = "スリープ";
                        break;
                }
            }
            return tempstr;
        }

        /// <summary>
        /// Gives the label for a game button number. 1 to 4 are directions in the current language,
        /// 5 to 12 are "Button1" to "Button8" in any language, and any other number returns "".
        /// </summary>
        public static string ChangeGame(int num)
        {
            string tempstr = "";
            string right = "";
            string left = "";
            string Up = "";
            string Down = "";
            // Languages 1 and 3 share the same CJK direction characters. Any other setting leaves
            // the four direction strings empty, so numbers 1 to 4 then return "".
            switch (USBHandleKeyBoard_14.Properties.Settings.Default.Language)
            {
                case 1:
                case 3:
                    right = "右";
                    left = "左";
                    Up = "上";
                    Down = "下";
                    break;
                case 2:
                    right = "Right";
                    left = "Left";
                    Up = "Up";
                    Down = "Down";
                    break;
            }
            // Button n is num minus 4; for example, 9 gives "Button5".
            switch (num)
            {
                case 1:
                    tempstr = left;
                    break;
                case 2:
                    tempstr = right;
                    break;
                case 3:
                    tempstr = Up;
                    break;
                case 4:
                    tempstr = Down;
                    break;
                case 5:
                    tempstr = "Button1";
                    break;
                case 6:
                    tempstr = "Button2";
                    break;
                case 7:
                    tempstr = "Button3";
                    break;
                case 8:
                    tempstr = "Button4";
                    break;
                case 9:
                    tempstr = "Button5";
                    break;
                case 10:
                    tempstr = "Button6";
                    break;
                case 11:
                    tempstr = "Button7";
                    break;
                case 12:
                    tempstr = "Button8";
                    break;
            }
            return tempstr;
        }
    }
}
