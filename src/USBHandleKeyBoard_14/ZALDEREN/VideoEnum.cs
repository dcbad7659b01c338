namespace USBHandleKeyBoard_14.ZALDEREN
{
    /// <summary>
    /// The media-key codes in byte 3 of a media report (kind 0x07).
    /// </summary>
    public enum VideoEnum
    {
        VolumnMinus = 0x01,
        VolumePlus = 0x02,
        Mute,
        Play_Pause,
        Forward,
        Next,
        StopMusic,
        Open_player,
        Open_home,
        Open_early_stop,
        Open_early_back,
        Open_early_forward,
        Open_early_refresh,
        Open_my_computer,
        Open_email,
        Open_calculator,
        Open_search_window,
        System_shut_down,
        System_sleep
    }
}
