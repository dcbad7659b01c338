/*
 * Translates between three key numberings used for a USB HID device: Windows key codes, HID usage
 * IDs, and text such as key names or typed characters. KeyConvert turns a key code into a usage
 * and KeyConverttoKeyNumber turns it back, while KeyString and GetByte do the same between a usage
 * and a display name. RetrunByte and GetMouseByte map a single character or a label to a usage,
 * adding 128 for a character that is the shifted form of a key. GetVideo and GetSpecial cover a
 * few extra labels. Every method is static and keeps no state, and each returns 0 (or an empty
 * string) for codes or labels it doesn't list.
 */
using System;
using System.Windows.Forms;

namespace USBHandleKeyBoard_14.ZALDEREN
{
    /**
     * キーコードを変換 USB HIDのUsage IDに変換する
     */
    public class KeyCodeConvertUSBCode
    {
        //キーボード情報をUSBDevice情報に変換する。
        public static byte KeyConvert(byte KeyNumber)
        {
            // Tests run top to bottom and return at the first match, but no code matches two
            // branches, so reordering them changes nothing. Blocks move by one offset. 65 - 61 = 4
            // through 90 - 61 = 29 are the usages KeyString names "A" to "Z". 49–57 minus 19 give
            // 30–38 ("1"–"9"), while 48 goes alone to 39 ("0"). 112–123 minus 54 give 58–69
            // ("F1"–"F12"). 97–105 minus 8 give 89–97 ("NumPad1"–"NumPad9"), and 96 gives 98.
            // Input 0 and any unlisted code both return 0.
            if (KeyNumber == 0) return 0;
            else if (KeyNumber >= 65 && KeyNumber <= 90) return (byte)(KeyNumber - 61);
            else if (KeyNumber == 48) return (byte)(39);
            else if (KeyNumber >= 49 && KeyNumber <= 57) return (byte)(KeyNumber - 19);
            else if (KeyNumber == 110) return (byte)(99);
            else if (KeyNumber >= 112 && KeyNumber <= 123) return (byte)(KeyNumber - 54);
            else if (KeyNumber == 8) return (byte)(42);
            else if (KeyNumber == 9) return (byte)(43);
            else if (KeyNumber == 13) return (byte)(40);
            else if (KeyNumber == 19) return (byte)(72);
            else if (KeyNumber == 20) return (byte)(57);
            else if (KeyNumber == 27) return (byte)(41);
            else if (KeyNumber == 32) return (byte)(44);
            else if (KeyNumber == 33) return (byte)(75);
            else if (KeyNumber == 34) return (byte)(78);
            else if (KeyNumber == 35) return (byte)(77);
            else if (KeyNumber == 36) return (byte)(74);
            else if (KeyNumber == 37) return (byte)(80);
            else if (KeyNumber == 38) return (byte)(82);
            else if (KeyNumber == 39) return (byte)(79);
            else if (KeyNumber == 40) return (byte)(81);
            else if (KeyNumber == 45) return (byte)(73);
            else if (KeyNumber == 46) return (byte)(76);
            else if (KeyNumber == 144) return (byte)(83);
            else if (KeyNumber == 44) return (byte)(70);
            else if (KeyNumber == 145) return (byte)(71);
            else if (KeyNumber == 189) return (byte)(45);
            else if (KeyNumber == 187) return (byte)(46);
            else if (KeyNumber == 219) return (byte)(47);
            else if (KeyNumber == 221) return (byte)(48);
            else if (KeyNumber == 220) return (byte)(49);
            else if (KeyNumber == 186) return (byte)(51);
            else if (KeyNumber == 222) return (byte)(52);
            else if (KeyNumber == 111) return (byte)(84);
            else if (KeyNumber == 106) return (byte)(85);
            else if (KeyNumber == 109) return (byte)(86);
            else if (KeyNumber == 107) return (byte)(87);
            else if (KeyNumber == 188) return (byte)(54);
            else if (KeyNumber == 190) return (byte)(55);
            else if (KeyNumber == 191) return (byte)(56);
            else if (KeyNumber == 192) return (byte)(53);
            else if (KeyNumber == 93) return (byte)(101);
            // Ctrl and Shift alone give their left modifier bits, 1 and 2, which no key usage
            // takes.
            else if (KeyNumber == 17) return (byte)(1);
            else if (KeyNumber == 16) return (byte)(2);
            else if (KeyNumber == 96) return (byte)(98);
            else if (KeyNumber >= 97 && KeyNumber <= 105) return (byte)(KeyNumber - 8);
            else return 0;

        }

        /// <summary>
        /// Reverses KeyConvert: for every code KeyConvert maps, passing its result here gives that
        /// code back. For example, usage 4 + 61 = 65, and usage 98 returns 96. Usages outside that
        /// set, such as 138 from GetByte or 104–115 for F13–F24, give 0, so a round trip through
        /// both methods loses those keys.
        /// </summary>
        public static byte KeyConverttoKeyNumber(byte KeyNumber)
        {
            // No usage falls in two branches, so each one has a single result regardless of order.
            // Inputs 1 and 2, the left Ctrl and Shift bits that KeyConvert produces, come back as
            // 17 and 16.
            if (KeyNumber == 0) return 0;
            else if (KeyNumber >= 4 && KeyNumber <= 29) return (byte)(KeyNumber + 61);
            else if (KeyNumber == 39) return (byte)(48);
            else if (KeyNumber >= 30 && KeyNumber <= 38) { Console.WriteLine(KeyNumber); return (byte)(KeyNumber + 19); }
            else if (KeyNumber == 99) return (byte)(110);
            else if (KeyNumber >= 58 && KeyNumber <= 69) return (byte)(KeyNumber + 54);
            else if (KeyNumber == 42) return (byte)(8);
            else if (KeyNumber == 43) return (byte)(9);
            else if (KeyNumber == 40) return (byte)(13);
            else if (KeyNumber == 72) return (byte)(19);
            else if (KeyNumber == 57) return (byte)(20);
            else if (KeyNumber == 41) return (byte)(27);
            else if (KeyNumber == 44) return (byte)(32);
            else if (KeyNumber == 75) return (byte)(33);
            else if (KeyNumber == 78) return (byte)(34);
            else if (KeyNumber == 77) return (byte)(35);
            else if (KeyNumber == 74) return (byte)(36);
            else if (KeyNumber == 80) return (byte)(37);
            else if (KeyNumber == 82) return (byte)(38);
            else if (KeyNumber == 79) return (byte)(39);
            else if (KeyNumber == 81) return (byte)(40);
            else if (KeyNumber == 73) return (byte)(45);
            else if (KeyNumber == 76) return (byte)(46);
            else if (KeyNumber == 83) return (byte)(144);
            else if (KeyNumber == 70) return (byte)(44);
            else if (KeyNumber == 71) return (byte)(145);
            else if (KeyNumber == 45) return (byte)(189);
            else if (KeyNumber == 46) return (byte)(187);
            else if (KeyNumber == 47) return (byte)(219);
            else if (KeyNumber == 48) return (byte)(221);
            else if (KeyNumber == 49) return (byte)(220);
            else if (KeyNumber == 51) return (byte)(186);
            else if (KeyNumber == 52) return (byte)(222);
            else if (KeyNumber == 84) return (byte)(111);
            else if (KeyNumber == 85) return (byte)(106);
            else if (KeyNumber == 86) return (byte)(109);
            else if (KeyNumber == 87) return (byte)(107);
            else if (KeyNumber == 54) return (byte)(188);
            else if (KeyNumber == 55) return (byte)(190);
            else if (KeyNumber == 56) return (byte)(191);
            else if (KeyNumber == 53) return (byte)(192);
            else if (KeyNumber == 101) return (byte)(93);
            else if (KeyNumber == 1) return (byte)(17);
            else if (KeyNumber == 2) return (byte)(16);
            else if (KeyNumber == 98) return (byte)(96);
            else if (KeyNumber >= 89 && KeyNumber <= 97) return (byte)(KeyNumber + 8);
            else return 0;

        }
        /// <summary>
        /// Gives the usage for one typed character. When the character is the shifted form of a
        /// key, it adds 128, so the low seven bits name the key and the top bit marks the shifted
        /// character. Each branch returns at once, and only the first matching test counts.
        /// </summary>
        public static byte RetrunByte(char a)
        {
            // Stays 0 for any character no branch lists, and that 0 is what the final return hands
            // back.
            byte b = 0;
            // '〇' gets 40, the usage KeyString names "Enter", with no shift flag.
            if (a == '〇') { b = 40; return b; }
            // Lower-case letters map straight to their key: 'a' (97) - 93 = 4 and 'z' (122) - 93 =
            // 29.
            if (a >= 'a' && a <= 'z')
            {
                b = (byte)(a - 93);
                return b;
            }
            // Capitals reach the same key as their lower-case form and then add the flag: 'A' (65)
            // - 61 = 4, then 4 + 128 = 132. GetByte differs here, since "A" and "a" both give 4
            // there.
            if (a >= 'A' && a <= 'Z')
            {
                b = (byte)(a - 61);
                // Adding 128 can't overflow the byte, because every base value in this method is
                // below 128.
                b += (byte)(128);
                return b;
            }

            // '1' (49) - 19 = 30 up to '9' (57) - 19 = 38, matching KeyString's "1"–"9".
            if (a >= '1' && a <= '9')
            {
                b = (byte)(a - 19);
                return b;
            }
            // '0' (48) - 9 = 39, placing zero after nine as KeyConvert does.
            if (a == '0')
            {
                b = (byte)(a - 9);
                return b;
            }

            // '!' (33) - 3 = 30, the '1' key, and adding the flag gives 158.
            if (a == '!')
            {
                b = (byte)(a - 3);
                b += (byte)(128);
                return b;
            }
            // '#', '$' and '%' (35–37) drop by 3 to land on the '3'–'5' keys, 32–34, and are
            // flagged.
            if (a >= '#' && a <= '%')
            {
                b = (byte)(a - 3);
                b += (byte)(128);
                return b;
            }
            // '@' (64) - 33 = 31, the '2' key, flagged.
            if (a == '@')
            {
                b = (byte)(a - 33);
                b += (byte)(128);
                return b;
            }
            // '^' (94) - 59 = 35, the '6' key, flagged.
            if (a == '^')
            {
                b = (byte)(a - 59);
                b += (byte)(128);
                return b;
            }
            // These three share one offset: '&' (38) gives 36, '(' (40) gives 38 and ')' (41)
            // gives 39, which are the '7', '9' and '0' keys, each flagged. '*' can't join them,
            // because its key '8' is 37 while '*' is 42.
            if (a == '&' || a == '(' || a == ')')
            {
                b = (byte)(a - 2);
                b += (byte)(128);
                return b;
            }
            if (a == '*')
            {
                // '*' (42) - 5 = 37, the '8' key.
                b = (byte)(a - 5);
                b += (byte)(128);
                return b;
            }
            if (a == '_')
            {
                // '_' (95) - 50 = 45, the key KeyString names "-", flagged.
                b = (byte)(a - 50);
                b += (byte)(128);
                return b;
            }
            if (a == '-')
            {
                // '-' is 45 both as a character code and as a usage, so it passes through
                // unchanged and unflagged.
                b = (byte)(a);
                return b;
            }
            if (a == '+')
            {
                // '+' (43) + 3 = 46, the "=" key, flagged; together with '"' it is one of two
                // characters here whose offset is added rather than subtracted.
                b = (byte)(a + 3);
                b += (byte)(128);
                return b;
            }
            if (a == '=')
            {
                // '=' (61) - 15 = 46, unflagged.
                b = (byte)(a - 15);
                return b;
            }
            if (a == '{')
            {
                // '{' (123) - 76 = 47, the "[" key, flagged.
                b = (byte)(a - 76);
                b += (byte)(128);
                return b;
            }
            if (a == '[')
            {
                // '[' (91) - 44 = 47.
                b = (byte)(a - 44);
                return b;
            }
            if (a == '}')
            {
                // '}' (125) - 77 = 48, the ']' key, shifted.
                b = (byte)(a - 77);
                b += (byte)(128);
                return b;
            }
            if (a == ']')
            {
                // ']' (93) - 45 = 48, the unflagged counterpart of '}'.
                b = (byte)(a - 45);
                return b;
            }
            if (a == '|')
            {
                // '|' (124) - 75 = 49, the "\" key, flagged.
                b = (byte)(a - 75);
                b += (byte)(128);
                return b;
            }
            if (a == '\\')
            {
                // '\' (92) - 43 = 49.
                b = (byte)(a - 43);
                return b;
            }
            if (a == ' ')
            {
                // Space is a fixed 44, the usage KeyString names "Space"; the unshifted
                // punctuation below also uses fixed values instead of offsets.
                b = (byte)(44);
                return b;
            }
            if (a == ':')
            {
                // ':' (58) - 7 = 51, the ";" key, flagged.
                b = (byte)(a - 7);
                b += (byte)(128);
                return b;
            }
            if (a == ';')
            {
                b = (byte)(51);
                return b;
            }
            if (a == '"')
            {
                // '"' (34) + 18 = 52, the "'" key, flagged.
                b = (byte)(a + 18);
                b += (byte)(128);
                return b;
            }
            if (a == '\'')
            {
                b = (byte)(52);
                return b;
            }
            if (a == '~')
            {
                // '~' (126) - 73 = 53, the "`" key, flagged.
                b = (byte)(a - 73);
                b += (byte)(128);
                return b;
            }
            if (a == '<')
            {
                // '<' (60) - 6 = 54, the "," key, flagged.
                b = (byte)(a - 6);
                b += (byte)(128);
                return b;
            }
            if (a == ',')
            {
                b = (byte)(54);
                return b;
            }
            if (a == '>' || a == '?')
            {
                // One offset serves both: '>' (62) gives 55, the "." key, and '?' (63) gives 56,
                // the "/" key, each flagged.
                b = (byte)(a - 7);
                b += (byte)(128);
                return b;
            }
            if (a == '.')
            {
                b = (byte)(55);
                return b;
            }
            if (a == '`')
            {
                b = (byte)(53);
                return b;
            }
            if (a == '/')
            {
                b = (byte)(56);
                return b;
            }
            // Any other character, such as a tab, a newline or non-ASCII text other than '〇',
            // reaches here and returns 0.
            return b;
        }
        /// <summary>
        /// Turns a label into one byte. The three mouse labels held in KeyStringSetter give the
        /// single bits 1, 2 and 4, "PageUp" and "PageDown" give usages 75 and 78, and any
        /// one-character string goes through RetrunByte. The tests are separate ifs rather than a
        /// chain, so every one runs and the last match wins. A null string throws on the first
        /// Equals call, since that call is made on str itself.
        /// </summary>
        public static byte GetMouseByte(String str)
        {
            // Stays 0 when no test below matches.
            byte b = 0;
            if (str.Equals(KeyStringSetter.mouseLeft))b=(byte)(1);
            if (str.Equals(KeyStringSetter.mouseRight)) b = (byte)(2);
            if (str.Equals(KeyStringSetter.mouseMiddle)) b = (byte)(4);
            if (str.Equals("PageUp"))b = (byte)(75);
            if (str.Equals("PageDown")) b = (byte)(78);
            // Runs last, so for a one-character string its result replaces any value set above.
            // That result is 0 for a character RetrunByte doesn't list; for example, "a" gives 4
            // and "A" gives 132.
            if (str.Length == 1)
            {
                b = RetrunByte(str.ToCharArray()[0]);
            }
            return b;
            
        }
        /// <summary>
        /// Gives the display name for a usage, the reverse of GetByte: every name returned here
        /// except "Del" (usage 99) is read back by GetByte to the same number. Where GetByte
        /// accepts several spellings, this returns one of them, e.g. "Up" rather than "UpArrow",
        /// "Back" rather than "Backspace", and lower-case "numlock".
        /// </summary>
        public static string KeyString(byte KeyNumber)
        {
            // Returned unchanged for any usage without a branch, such as 0 or 138, so callers get
            // "" rather than null.
            string keystr = "";
            // 76 is named "Delete" while 99 is named "Del", so two different usages get similar
            // names.
            if (KeyNumber == 30) keystr = "1";
            else if (KeyNumber == 31) keystr = "2";
            else if (KeyNumber == 32) keystr = "3";
            else if (KeyNumber == 33) keystr = "4";
            else if (KeyNumber == 34) keystr = "5";
            else if (KeyNumber == 35) keystr = "6";
            else if (KeyNumber == 36) keystr = "7";
            else if (KeyNumber == 37) keystr = "8";
            else if (KeyNumber == 38) keystr = "9";
            else if (KeyNumber == 39) keystr = "0";
            else if (KeyNumber == 4) keystr = "A";
            else if (KeyNumber == 5) keystr = "B";
            else if (KeyNumber == 6) keystr = "C";
            else if (KeyNumber == 7) keystr = "D";
            else if (KeyNumber == 8) keystr = "E";
            else if (KeyNumber == 9) keystr = "F";
            else if (KeyNumber == 10) keystr = "G";
            else if (KeyNumber == 11) keystr = "H";
            else if (KeyNumber == 12) keystr = "I";
            else if (KeyNumber == 13) keystr = "J";
            else if (KeyNumber == 14) keystr = "K";
            else if (KeyNumber == 15) keystr = "L";
            else if (KeyNumber == 16) keystr = "M";
            else if (KeyNumber == 17) keystr = "N";
            else if (KeyNumber == 18) keystr = "O";
            else if (KeyNumber == 19) keystr = "P";
            else if (KeyNumber == 20) keystr = "Q";
            else if (KeyNumber == 21) keystr = "R";
            else if (KeyNumber == 22) keystr = "S";
            else if (KeyNumber == 23) keystr = "T";
            else if (KeyNumber == 24) keystr = "U";
            else if (KeyNumber == 25) keystr = "V";
            else if (KeyNumber == 26) keystr = "W";
            else if (KeyNumber == 27) keystr = "X";
            else if (KeyNumber == 28) keystr = "Y";
            else if (KeyNumber == 29) keystr = "Z";
            else if (KeyNumber == 99) keystr = "Del";
            else if (58 == KeyNumber) keystr = "F1";
            else if (59 == KeyNumber) keystr = "F2";
            else if (60 == KeyNumber) keystr = "F3";
            else if (61 == KeyNumber) keystr = "F4";
            else if (62 == KeyNumber) keystr = "F5";
            else if (63 == KeyNumber) keystr = "F6";
            else if (64 == KeyNumber) keystr = "F7";
            else if (65 == KeyNumber) keystr = "F8";
            else if (66 == KeyNumber) keystr = "F9";
            else if (67 == KeyNumber) keystr = "F10";
            else if (68 == KeyNumber) keystr = "F11";
            else if (69 == KeyNumber) keystr = "F12";
            else if (104 == KeyNumber) keystr = "F13";
            else if (105 == KeyNumber) keystr = "F14";
            else if (106 == KeyNumber) keystr = "F15";
            else if (107 == KeyNumber) keystr = "F16";
            else if (108 == KeyNumber) keystr = "F17";
            else if (109 == KeyNumber) keystr = "F18";
            else if (110 == KeyNumber) keystr = "F19";
            else if (111 == KeyNumber) keystr = "F20";
            else if (112 == KeyNumber) keystr = "F21";
            else if (113 == KeyNumber) keystr = "F22";
            else if (114 == KeyNumber) keystr = "F23";
            else if (115 == KeyNumber) keystr = "F24";
            else if (39 == KeyNumber) keystr = "0";
            else if (KeyNumber == 89) keystr = "NumPad1";
            else if (KeyNumber == 90) keystr = "NumPad2";
            else if (KeyNumber == 91) keystr = "NumPad3";
            else if (KeyNumber == 92) keystr = "NumPad4";
            else if (KeyNumber == 93) keystr = "NumPad5";
            else if (KeyNumber == 94) keystr = "NumPad6";
            else if (KeyNumber == 95) keystr = "NumPad7";
            else if (KeyNumber == 96) keystr = "NumPad8";
            else if (KeyNumber == 97) keystr = "NumPad9";
            else if (KeyNumber == 98) keystr = "NumPad0";
            else if (KeyNumber == 82) keystr = "Up";
            else if (KeyNumber == 81) keystr = "Down";
            else if (KeyNumber == 80) keystr = "Left";
            else if (KeyNumber == 79) keystr = "Right";
            else if (KeyNumber == 78) keystr = "PageDown";
            else if (KeyNumber == 77) keystr = "End";
            else if (KeyNumber == 76) keystr = "Delete";
            else if (KeyNumber == 75) keystr = "PageUp";
            else if (KeyNumber == 74) keystr = "Home";
            else if (KeyNumber == 73) keystr = "Insert";
            else if (KeyNumber == 72) keystr = "Pause";
            else if (KeyNumber == 71) keystr = "ScrollLock";
            else if (KeyNumber == 57) keystr = "CapsLock";
            else if (KeyNumber == 56) keystr = "/";
            else if (KeyNumber == 55) keystr = ".";
            else if (KeyNumber == 54) keystr = ",";
            else if (KeyNumber == 53) keystr = "`";
            else if (KeyNumber == 52) keystr = "'";
            else if (KeyNumber == 51) keystr = ";";
            else if (KeyNumber == 49) keystr = "\\";
            else if (KeyNumber == 48) keystr = "]";
            else if (KeyNumber == 47) keystr = "[";
            else if (KeyNumber == 46) keystr = "=";
            else if (KeyNumber == 45) keystr = "-";
            else if (KeyNumber == 44) keystr = "Space";
            else if (KeyNumber == 43) keystr = "Tab";
            else if (KeyNumber == 42) keystr = "Back";
            else if (KeyNumber == 41) keystr = "Escape";
            else if (KeyNumber == 40) keystr = "Enter";
            else if (KeyNumber == 87) keystr = "✚";
            else if (KeyNumber == 86) keystr = "(-)";
            else if (KeyNumber == 85) keystr = "(*)";
            else if (KeyNumber == 84) keystr = "(/)";
            else if (KeyNumber == 83) keystr = "numlock";
            else if (KeyNumber == 70) keystr = "PrintScreen";
            // Usages 104–115 are named F13–F24 here even though KeyConvert never produces them;
            // only GetByte and GetSpecial return those values.
            return keystr;
        }
        /// <summary>
        /// Looks up a key name or a single character and returns its usage. Letters, function keys
        /// and numpad keys accept the capitalised spelling and the all-lower-case one, and a letter
        /// gives the same usage in either case with no shift flag. Other names accept only the
        /// spellings listed, so "enter" or "Numpad0" gives 0. Each test is "literal".Equals(str),
        /// so a null str simply matches nothing and gives 0.
        /// </summary>
        public static byte GetByte(String str)
        {
            // Left at 0 when no branch matches, the same value KeyConvert uses for unknown keys.
            byte getkey = 0;
            // Digits 1–9 give 30–38. "0" is matched much further down but still gives 39, so the
            // digit usages run in one unbroken block.
            if ("1".Equals(str))
            {
                getkey = 30;
            }
            else if ("2".Equals(str))
            {
                getkey = 31;
            }
            else if ("3".Equals(str))
            {
                getkey = 32;
            }
            else if ("4".Equals(str))
            {
                getkey = 33;
            }
            else if ("5".Equals(str))
            {
                getkey = 34;
            }
            else if ("6".Equals(str))
            {
                getkey = 35;
            }
            else if ("7".Equals(str))
            {
                getkey = 36;
            }
            else if ("8".Equals(str))
            {
                getkey = 37;
            }
            else if ("9".Equals(str))
            {
                getkey = 38;
            }
            else if ("A".Equals(str) || "a".Equals(str) || "A ".Equals(str))
            {
                // "A " with a trailing space is accepted only for A; any other letter followed by
                // a space gives 0.
                getkey = 4;
            }
            else if ("B".Equals(str) || "b".Equals(str))
            {
                getkey = 5;
            }
            else if ("C".Equals(str) || "c".Equals(str))
            {
                getkey = 6;
            }
            else if ("D".Equals(str) || "d".Equals(str))
            {
                getkey = 7;
            }
            else if ("E".Equals(str) || "e".Equals(str))
            {
                getkey = 8;
            }
            else if ("F".Equals(str) || "f".Equals(str))
            {
                getkey = 9;
            }
            else if ("G".Equals(str) || "g".Equals(str))
            {
                getkey = 10;
            }
            else if ("H".Equals(str) || "h".Equals(str))
            {
                getkey = 11;
            }
            else if ("I".Equals(str) || "i".Equals(str))
            {
                getkey = 12;
            }
            else if ("J".Equals(str) || "j".Equals(str))
            {
                getkey = 13;
            }
            else if ("K".Equals(str) || "k".Equals(str))
            {
                getkey = 14;
            }
            else if ("L".Equals(str) || "l".Equals(str))
            {
                getkey = 15;
            }
            else if ("M".Equals(str) || "m".Equals(str))
            {
                getkey = 16;
            }
            else if ("N".Equals(str) || "n".Equals(str))
            {
                getkey = 17;
            }
            else if ("O".Equals(str) || "o".Equals(str))
            {
                getkey = 18;
            }
            else if ("P".Equals(str) || "p".Equals(str))
            {
                getkey = 19;
            }
            else if ("Q".Equals(str) || "q".Equals(str))
            {
                getkey = 20;
            }
            else if ("R".Equals(str) || "r".Equals(str))
            {
                getkey = 21;
            }
            else if ("S".Equals(str) || "s".Equals(str))
            {
                getkey = 22;
            }
            else if ("T".Equals(str) || "t".Equals(str))
            {
                getkey = 23;
            }
            else if ("U".Equals(str) || "u".Equals(str))
            {
                getkey = 24;
            }
            else if ("V".Equals(str) || "v".Equals(str))
            {
                getkey = 25;
            }
            else if ("W".Equals(str) || "w".Equals(str))
            {
                getkey = 26;
            }
            else if ("X".Equals(str) || "x".Equals(str))
            {
                getkey = 27;
            }
            else if ("Y".Equals(str) || "y".Equals(str))
            {
                getkey = 28;
            }
            else if ("Z".Equals(str) || "z".Equals(str))
            {
                getkey = 29;
            }
            else if ("F1".Equals(str) || "f1".Equals(str))
            {
                // F1–F12 give 58–69 and F13–F24 jump to 104–115, the same values GetSpecial
                // returns in hex.
                getkey = 58;
            }
            else if ("F2".Equals(str) || "f2".Equals(str))
            {
                getkey = 59;
            }
            else if ("F3".Equals(str) || "f3".Equals(str))
            {
                getkey = 60;
            }
            else if ("F4".Equals(str) || "f4".Equals(str))
            {
                getkey = 61;
            }
            else if ("F5".Equals(str) || "f5".Equals(str))
            {
                getkey = 62;
            }
            else if ("F6".Equals(str) || "f6".Equals(str))
            {
                getkey = 63;
            }
            else if ("F7".Equals(str) || "f7".Equals(str))
            {
                getkey = 64;
            }
            else if ("F8".Equals(str) || "f8".Equals(str))
            {
                getkey = 65;
            }
            else if ("F9".Equals(str) || "f9".Equals(str))
            {
                getkey = 66;
            }
            else if ("F10".Equals(str) || "f10".Equals(str))
            {
                getkey = 67;
            }
            else if ("F11".Equals(str) || "f11".Equals(str))
            {
                getkey = 68;
            }
            else if ("F12".Equals(str) || "f12".Equals(str))
            {
                getkey = 69;
            }
            else if ("F13".Equals(str) || "f13".Equals(str))
            {
                getkey = 104;
            }
            else if ("F14".Equals(str) || "f14".Equals(str))
            {
                getkey = 105;
            }
            else if ("F15".Equals(str) || "f15".Equals(str))
            {
                getkey = 106;
            }
            else if ("F16".Equals(str) || "f16".Equals(str))
            {
                getkey = 107;
            }
            else if ("F17".Equals(str) || "f17".Equals(str))
            {
                getkey = 108;
            }
            else if ("F18".Equals(str) || "f18".Equals(str))
            {
                getkey = 109;
            }
            else if ("F19".Equals(str) || "f19".Equals(str))
            {
                getkey = 110;
            }
            else if ("F20".Equals(str) || "f20".Equals(str))
            {
                getkey = 111;
            }
            else if ("F21".Equals(str) || "f21".Equals(str))
            {
                getkey = 112;
            }
            else if ("F22".Equals(str) || "f22".Equals(str))
            {
                getkey = 113;
            }
            else if ("F23".Equals(str) || "f23".Equals(str))
            {
                getkey = 114;
            }
            else if ("F24".Equals(str) || "f24".Equals(str))
            {
                getkey = 115;
            }
            else if ("NumPad0".Equals(str) || "numpad0".Equals(str))
            {
                // NumPad0 is 98, one after NumPad9's 97, matching KeyConvert's numpad mapping.
                getkey = 98;
            }
            else if ("NumPad1".Equals(str) || "numpad1".Equals(str))
            {
                getkey = 89;
            }
            else if ("NumPad2".Equals(str) || "numpad2".Equals(str))
            {
                getkey = 90;
            }
            else if ("NumPad3".Equals(str) || "numpad3".Equals(str))
            {
                getkey = 91;
            }
            else if ("NumPad4".Equals(str) || "numpad4".Equals(str))
            {
                getkey = 92;
            }
            else if ("NumPad5".Equals(str) || "numpad5".Equals(str))
            {
                getkey = 93;
            }
            else if ("NumPad6".Equals(str) || "numpad6".Equals(str))
            {
                getkey = 94;
            }
            else if ("NumPad7".Equals(str) || "numpad7".Equals(str))
            {
                getkey = 95;
            }
            else if ("NumPad8".Equals(str) || "numpad8".Equals(str))
            {
                getkey = 96;
            }
            else if ("NumPad9".Equals(str) || "numpad9".Equals(str))
            {
                getkey = 97;
            }
            else if ("Space".Equals(str))
            {
                getkey = 44;
            }
            else if ("Enter".Equals(str))
            {
                getkey = 40;
            }
            else if ("Home".Equals(str))
            {
                getkey = 74;
            }
            else if ("End".Equals(str))
            {
                getkey = 77;
            }
            else if ("Escape".Equals(str))
            {
                getkey = 41;
            }
            else if ("Delete".Equals(str))
            {
                getkey = 76;
            }
            else if ("Tab".Equals(str))
            {
                getkey = 43;
            }
            else if ("PageDown".Equals(str))
            {
                getkey = 78;
            }
            else if ("PageUp".Equals(str))
            {
                getkey = 75;
            }
            else if ("RightArrow".Equals(str))
            {

                // The "…Arrow" names and the short "Right", "Left", "Down" and "Up" further down
                // give the same usages, 79–82; KeyString returns only the short forms.
                getkey = 79;
            }
            else if ("LeftArrow".Equals(str))
            {
                getkey = 80;
            }
            else if ("DownArrow".Equals(str))
            {
                getkey = 81;
            }
            else if ("UpArrow".Equals(str))
            {
                getkey = 82;
            }
            else if ("PrintScreen".Equals(str) || "printscreen".Equals(str))
            {
                getkey = 70;
            }
            else if ("Pause".Equals(str))
            {
                getkey = 72;
            }
            else if ("ScrollLock".Equals(str) || "scroll".Equals(str) || "Scroll".Equals(str))
            {
                getkey = 71;
            }
            else if ("Insert".Equals(str))
            {
                getkey = 73;
            }
            else if ("CapsLock".Equals(str))
            {
                getkey = 57;
            }
            else if ("Backspace".Equals(str))
            {
                // "Backspace" and "Back" both give 42, and KeyString returns "Back".
                getkey = 42;
            }
            else if ("変換".Equals(str))
            {
                // "変換" gives 138, the value GetSpecial writes as 0x8A. KeyConverttoKeyNumber and
                // KeyString don't list 138, so those methods turn it into 0 or "".
                getkey = 138;
            }
            else if ("0".Equals(str))
            {
                // Checked after the letters and names, but every test is an exact match on a
                // distinct literal, so the order of the branches doesn't change any result.
                getkey = 39;
            }
            else if (".".Equals(str))
            {
                getkey = 55;
            }
            else if ("/".Equals(str))
            {
                getkey = 56;
            }
            else if (",".Equals(str))
            {
                getkey = 54;
            }
            else if ("Up".Equals(str))
            {
                getkey = 82;
            }
            else if ("Down".Equals(str))
            {
                getkey = 81;
            }
            else if ("Left".Equals(str))
            {
                getkey = 80;
            }
            else if ("Right".Equals(str))
            {
                getkey = 79;
            }
            else if ("-".Equals(str))
            {
                getkey = 45;
            }
            else if ("=".Equals(str))
            {
                getkey = 46;
            }
            else if ("✚".Equals(str))
            {
                // The symbol and the bracketed names for the keypad operators match what KeyString
                // returns for usages 84–87.
                getkey = 87;
            }
            else if ("(-)".Equals(str))
            {
                getkey = 86;
            }
            else if ("(*)".Equals(str))
            {
                getkey = 85;
            }
            else if ("(/)".Equals(str))
            {
                getkey = 84;
            }
            else if ("NumLock".Equals(str) || "numlock".Equals(str))
            {
                // The lower-case "numlock" is the spelling KeyString returns for 83.
                getkey = 83;
            }
            else if ("Back".Equals(str) || "back".Equals(str))
            {
                getkey = 42;
            }
            else if ("`".Equals(str))
            {
                getkey = 53;
            }
            else if ("'".Equals(str))
            {
                getkey = 52;
            }
            else if (";".Equals(str))
            {
                getkey = 51;
            }
            else if ("\\".Equals(str))
            {
                getkey = 49;
            }
            else if ("]".Equals(str))
            {
                getkey = 48;
            }
            else if ("[".Equals(str))
            {
                getkey = 47;
            }
            // Characters such as "!" give 0 here, and "A" gives 4 unflagged; only RetrunByte adds
            // the 128 bit.
            return getkey;
        }
        /// <summary>
        /// Maps one of two fixed labels to 0x01 or 0x02, and anything else, null included, to 0.
        /// These are distinct single bits rather than usages like those elsewhere in this class.
        /// </summary>
        public static byte GetVideo(String str)
        {
            byte getvideo = 0;

            // The match is exact and case-sensitive on the whole label.
            if ("音量减".Equals(str)) getvideo = 0x01;
            if ("音量加".Equals(str)) getvideo = 0x02;
            return getvideo;
        }
        /// <summary>
        /// Returns usages, written in hex, for Tab, F1–F24 and three more labels. Each label is
        /// distinct, so at most one of the separate ifs matches and their order doesn't matter. The
        /// values agree with GetByte wherever both know a name: Tab 0x2B = 43, F1 0x3A = 58, F13
        /// 0x68 = 104, "変換" 0x8A = 138. Unlike GetByte, only the capitalised F-key spelling is
        /// accepted, and null or any other string gives 0.
        /// </summary>
        public static byte GetSpecial(String str)
        {
            byte specialget = 0;
            if ("Tab".Equals(str)) specialget = 0x2B;
            if ("F1".Equals(str)) specialget = 0x3A;
            if ("F2".Equals(str)) specialget = 0x3B;
            if ("F3".Equals(str)) specialget = 0x3C;
            if ("F4".Equals(str)) specialget = 0x3D;
            if ("F5".Equals(str)) specialget = 0x3E;
            if ("F6".Equals(str)) specialget = 0x3F;
            if ("F7".Equals(str)) specialget = 0x40;
            if ("F8".Equals(str)) specialget = 0x41;
            if ("F9".Equals(str)) specialget = 0x42;
            if ("F10".Equals(str)) specialget = 0x43;
            if ("F11".Equals(str)) specialget = 0x44;
            if ("F12".Equals(str)) specialget = 0x45;
            if ("F13".Equals(str)) specialget = 0x68;
            if ("F14".Equals(str)) specialget = 0x69;
            if ("F15".Equals(str)) specialget = 0x6A;
            if ("F16".Equals(str)) specialget = 0x6B;
            if ("F17".Equals(str)) specialget = 0x6C;
            if ("F18".Equals(str)) specialget = 0x6D;
            if ("F19".Equals(str)) specialget = 0x6E;
            if ("F20".Equals(str)) specialget = 0x6F;
            if ("F21".Equals(str)) specialget = 0x70;
            if ("F22".Equals(str)) specialget = 0x71;
            if ("F23".Equals(str)) specialget = 0x72;
            if ("F24".Equals(str)) specialget = 0x73;
            // 0x8B (139) and 0x88 (136) appear only here; no other method in this class maps
            // either value.
            if ("無変換".Equals(str)) specialget = 0x8B;
            if ("変換".Equals(str)) specialget = 0x8A;
            if ("カタカナ ひらがな ローマ字".Equals(str)) specialget = 0x88;
            return specialget;
        }
       
    }

}
