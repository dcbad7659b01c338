using System;

namespace USBHandleKeyBoard
{
    /// <summary>
    /// Prints the device traffic that EvleNoUSB logs.
    /// </summary>
    internal class PTool
    {
        private bool toConsole;

        public PTool(bool withTime, bool withThread, bool toConsole, bool toFile)
        {
            this.toConsole = toConsole;
        }

        public void PriL(string text)
        {
            if (toConsole)
                Console.WriteLine(text);
        }
    }
}
