/*
 * Bundles an integer index with an optional QNumber string into one object whose properties stay
 * settable after construction.
 */
namespace USBHandleKeyBoard_14
{
    public class ThreadParameter
    {
        public int ThreadIndex { get; set; }

        public string QNumber { get; set; }

        /// <summary>
        /// QNumber is left null by this constructor.
        /// </summary>
        public ThreadParameter(int index)
        {
            this.ThreadIndex = index;
        }

        public ThreadParameter(int index, string qNumber)
        {
            this.ThreadIndex = index;
            this.QNumber = qNumber;
        }
    }
}
