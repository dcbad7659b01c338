/*
 * Pairs a stored value with display text, and widens a combo box's drop-down list on opening so
 * the longest item text fits, never narrower than the box itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace USBHandleKeyBoard_14
{
    class ComboBoxData
    {
        private string _StrValue;
        private string _StrText;

        public ComboBoxData(string StrValue, string StrText)
        {
            _StrText = StrText;
            _StrValue = StrValue;
        }

        public string StrValue
        {
            get { return _StrValue; } set { _StrValue = value; }
        }
        public string StrText
        {
            get{return _StrText;}set{_StrText = value;}
        }
    }
    class CtrlComboBox : ComboBox
    {
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            AdjustComboBoxDropDownListWidth();
        }

        private void AdjustComboBoxDropDownListWidth()
        {
            Graphics Graph = null;
            try
            {
                int MaxWidth = Width;
                Graph = CreateGraphics();
                Font ItemFont = Font;

                // Scroll bar width is added only when items outnumber those the list shows at
                // once.
                int WidthMargin = Items.Count > MaxDropDownItems ?
                    SystemInformation.VerticalScrollBarWidth : 0;

                foreach (object Item in Items)
                {
                    if (Item==null ) continue;
                    // Items must be ComboBoxData; e.g. text measuring 150.6 truncates to 150, plus
                    // a 17-pixel scroll bar gives 167, replacing a 120 box width.
                    int ItemWidth = (int)Graph.MeasureString(((ComboBoxData)Item).StrText,
                        ItemFont).Width + WidthMargin;

                    if (MaxWidth < ItemWidth)
                        MaxWidth = ItemWidth;
                }
                DropDownWidth = MaxWidth;
            }
            catch { }
            finally
            {
                // Releases the CreateGraphics surface even if measuring fails.
                if (Graph != null)
                    Graph.Dispose();
            }
        }
    }
}
