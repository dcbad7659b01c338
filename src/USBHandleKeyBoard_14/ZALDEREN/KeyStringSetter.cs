namespace USBHandleKeyBoard_14.ZALDEREN
{
    /// <summary>
    /// The names of the mouse buttons in a key's text; the first three are the Tags of
    /// MainForm's mouse checkboxes.
    /// </summary>
    public class KeyStringSetter
    {
        public const string mouseLeft = "mouseleft";
        public const string mouseRight = "mouseright";
        public const string mouseMiddle = "mousemiddle";
        public const string mouseBack = "mouseback";
        public const string mouseForward = "mouseforward";
    }
}
