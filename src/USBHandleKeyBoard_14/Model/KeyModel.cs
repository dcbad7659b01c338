namespace USBHandleKeyBoard_14.Model
{
    /// <summary>
    /// One pedal key's setting, as read from the pedal by KeyReadString.KeyReadByByte, edited in
    /// MainForm and written back by DeviceZALDEREN.WriteKeyValue.
    /// </summary>
    public class KeyModel
    {
        /// <summary>The key's number on the pedal, from 1.</summary>
        public int KeyNumber { get; set; }

        /// <summary>The text read from the pedal for this key.</summary>
        public string Keyvalue { get; set; }

        /// <summary>The key combination as edited in the window, e.g. "a+ctrl".</summary>
        public string Keychangtext { get; set; }

        /// <summary>The text sent in string mode (Combin 4).</summary>
        public string Keystring { get; set; }

        /// <summary>1 key, 2 mouse button, 3 combination, 4 string, 5 mouse move, 7 media key,
        /// 8 game button, 9 macro, 10 MIDI.</summary>
        public int Combin { get; set; }

        /// <summary>The last non-modifier key of the combination.</summary>
        public string Key_code { get; set; }

        /// <summary>The key's HID usage.</summary>
        public byte Key_byte { get; set; }

        /// <summary>The modifiers, joined with '+'.</summary>
        public string Func_code { get; set; }

        /// <summary>Mouse buttons: 1 left, 2 right, 4 middle, 8 back, 16 forward.</summary>
        public int Mouse_key { get; set; }

        public int? Mouse_x { get; set; }

        public int? Mouse_y { get; set; }

        public int? Wheel { get; set; }

        public bool Islongpress { get; set; }

        public bool IsCombination { get; set; }

        public bool IsSuoding { get; set; }

        public int SuoDingTime { get; set; }

        public bool Iswuchong { get; set; }

        public byte keytest { get; set; }

        public string stringfunc { get; set; }

        public int Video { get; set; }

        public int Game { get; set; }

        public byte MacroNum { get; set; }

        public int MacroType { get; set; }

        public string MacroDefin { get; set; }

        public byte MidiType { get; set; }

        public bool IsOnOrOff { get; set; }

        public int NoteStatus { get; set; }

        public int Chanel { get; set; }

        public byte Note { get; set; }

        public byte Strength { get; set; }

        public byte Data1 { get; set; }

        public byte Data2 { get; set; }

        public byte Tone { get; set; }
    }
}
