namespace USBHandleKeyBoard_14.ZALDEREN
{
    /// <summary>
    /// Report kinds in byte 2 of a key report.
    /// </summary>
    public enum KeyEnum
    {
        Macro = 0x0a
    }
}
