/*
 * Configures the keys of a USB HID key device through one window. On load the form opens the
 * device through EvleNoUSB and has DeviceZALDEREN read its version and keys into
 * ArryKeyModel.keylist. DataBindControl then enables the tab page that fits the key count and
 * stores each KeyModel in the Tag of a text box. Focusing a box copies its model into the shared
 * mode controls and sets keyindex. The checkbox, radio, KeyUp and mouse-box handlers write back
 * into the model of the box that keyindex names, while isget mutes feedback during loading.
 * button1 writes every model back, and two timers watch for the device.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using USBHandleKeyBoard;
using USBHandleKeyBoard_14.Model;
using System.Threading;
using USBHandleKeyBoard_14.ZALDEREN;
using USBHandleKeyBoard_14.Properties;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace USBHandleKeyBoard_14
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// RunWork resets this event, sleeps 20 s on the calling thread and then sets it. Being an
        /// AutoResetEvent, it lets a single waiting thread through and then closes again on its
        /// own.
        /// </summary>
        public AutoResetEvent WaitLoginEvent = new AutoResetEvent(false);
        /// <summary>
        /// Within this form only RunWork touches this event, and it resets it right after
        /// WaitLoginEvent has been set.
        /// </summary>
        public AutoResetEvent WaitCheckNumber = new AutoResetEvent(false);


        /// <summary>
        /// changtext matches mouse box text against this. It accepts only the digits 0 to 9 and
        /// also the empty string, so a leading minus sign fails the match and sends the text to the
        /// negative-number branch.
        /// </summary>
        public string pattern = "^[0-9]*$";//判断是否全为数字的正则表达式
        /// <summary>
        /// WM_CHAR 消息(发送一个 Unicode 字符到拥有焦点的控件)
        /// </summary>
        private int WM_CHAR = 0x0102;
        /// <summary>
        /// 读取数据
        /// </summary>
        public static ulong lpNumberOfBytesRead = 0;
        /// <summary>
        /// 写入数据
        /// </summary>
        public static ulong lpNumberOfBytesWritten = 0;


        /// <summary>
        ///  产品的PID vID 
        /// </summary>
        public int pid = 0x0C45;   // Product ID
        /// <summary>
        /// OpenDevice casts this field and pid to ushort and passes pid first and vid second to
        /// OpenUSBDeviceEx, so both values must fit in 16 bits.
        /// </summary>
        public int vid = 0x7403;  // Vendor ID

        private ThreadParameter Parameter;
        /// <summary>
        /// Handle returned by the last OpenDevice call. It is replaced each time OpenDevice runs:
        /// on load, on each timer1 and timer2 probe, and before each save or reset. The report
        /// lengths are read from it right after.
        /// </summary>
        public static IntPtr p;
        /// <summary>
        /// 当前设备是否打了开
        /// </summary>
        public static bool isopen = false;

        /// <summary>
        /// 写入的长度
        /// </summary>
        public static ushort dwBytesToWrite;


        /// <summary>
        /// 读取的长度
        /// </summary>
        public static ushort dwBytesToRead;
        private int i = 0;

        /// <summary>
        /// FS型号(1 ,3 HandleKey邓区分)
        /// </summary>
        public static int FStype = 0;

        /// <summary>
        /// 只为控制是否是文本框为光标加载时触发的事件
        /// </summary>
        private bool isget = false;

        /// <summary>
        /// 保存当前文本框的索引值(触发区分当前文本框的索引值)
        /// </summary>
        private int keyindex = 1;

        /// <summary>
        /// 是否已经出现错误
        /// </summary>
        public static bool iserror = false;
        /// <summary>
        /// 是否出现错误
        /// </summary>
        public bool iscounterror = false;

        /// <summary>
        /// 记录当前不支持初始化设备的次数
        /// </summary>
        private int count = 0;

        /// <summary>
        /// Only builds the controls. Text box focus handlers, language, device opening and data
        /// binding wait until MainForm_Load.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 启动系统触摸键盘
        /// </summary>
        /// <returns>true: 启动成功, false: 启动失败</returns>
        public bool StartSystemKey()
        {
            // Any exception from Start, such as a missing file at the fixed path, is swallowed and
            // reported as false. osk_Click then falls back to a copy under the startup folder.
            try
            {
                Process pro = new Process();
                pro.StartInfo.FileName = @"C:\WINDOWS\system32\osk.exe";

                pro.Start();


                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary> 
        /// 打开USB， 需要PDI的VID 和PID ，两个参数的值在外部确定
        /// </summary> 
        /// <returns>枚举值 成功 失败 Busy(已经打开了) </returns> 
        public bool OpenDevice()
        {
            // Every caller relies on the side effects below as well as on the result. The device
            // label text and the enabled state of the four editing containers follow the outcome
            // of this call.
            p = EvleNoUSB.OpenUSBDeviceEx((ushort)pid, (ushort)vid, 0);

            // OpenUSBDeviceEx returns -1 as the handle when no matching device is found; any other
            // value is kept in p as the open device.
            if (p.ToInt32() != (Int32)(-1))//成功找到HID设备
            {
                // Input and output report lengths go into static fields, so they describe
                // whichever handle was opened last.
                dwBytesToRead = EvleNoUSB.GetInputLength(p);
                dwBytesToWrite = EvleNoUSB.GetOutputLength(p);

                // Enabling here follows only device presence. MainForm_Load, LoadKeyData and
                // timer1_Tick disable tabControl1 again afterwards when the device reports an
                // error.
                plkeyvalue.Enabled = true;
                plkeyandsys.Enabled = true;
                gbkeyset.Enabled = true;
                tabControl1.Enabled = true;
                // Language value 2 is what English_Click stores; any other value, including
                // Chinese_Click's 1, selects the Chinese text. ChangLanguage translates exactly
                // these four state strings when the language is switched.
                if (Settings.Default.Language != 2)
                    lbldevicestate.Text = "找到设备";
                else
                    lbldevicestate.Text = "Find Device";

                return true;
            }
            else//没找到，请重新连接设备
            {
                if (Settings.Default.Language != 2)
                    lbldevicestate.Text = "未找到设备";
                else
                    lbldevicestate.Text = "No Find Device";
                plkeyvalue.Enabled = false;
                plkeyandsys.Enabled = false;
                gbkeyset.Enabled = false;
                tabControl1.Enabled = false;
                return false;
            }
        }

        /// <summary>
        /// 设置当前焦点
        /// </summary>
        public void SetFocus()
        {
            //按键索引从1开始
            foreach (Control item in plkeyvalue.Controls)
            {
                if (item is TextBox)
                {
                    // The match relies on each box's TabIndex equalling the number in its name.
                    // The focus handlers copy TabIndex into keyindex, and other handlers rebuild
                    // names such as txtkey3 from it. Only plkeyvalue is searched, so this serves
                    // the 14-key layout.
                    if (item.TabIndex == keyindex)
                    {
                        //当前需要获取焦点的文本框
                        item.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// 设置复选框为不可选中状态
        /// </summary>
        public void ClearCheckBox()
        {
            // Setting Checked from code raises CheckedChanged but not Click, so ckbAlt_Click does
            // not run. The key's Keychangtext and Func_code stay as they are; only the display is
            // reset.
            foreach (Control item in gbkeys.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox cc = (CheckBox)item;
                    cc.Checked = false;
                }
            }

        }
        /// <summary>
        /// 推动焦点。切换当前焦点文本框。 分为2套ui
        /// </summary>
        private void txtHk4Key_focus(object sender, EventArgs e)
        {
            //文本框获取焦点时候加载当前文本框值
            try
            {
                // While isget is set, TextChanged on txtx, txty and txtw returns early, so filling
                // those boxes from the model below does not write back into a model. The finally
                // block clears it.
                isget = true;
                // On entry keyindex still names the box edited before, so the lookup below finds
                // the previous HK4 box. keyindex moves to the new box only at the last step.
                TextBox txt = (TextBox)sender;
                KeyModel cc = (KeyModel)txt.Tag;

                string txtname = "txtHK4Key" + keyindex;
                TextBox oldtxt = GetTextBoxByPanelHK4(txtname);

                // If keyindex names no HK4 box, for example a value above 4, the method returns
                // before loading anything and keyindex is not updated. The return still runs the
                // finally block, so isget is cleared.
                if (oldtxt == null) {
                    return;
                }

                // A box without a model, as before LoadHK4Key has filled the Tags, loads nothing.
                if (cc == null)
                {
                    return;
                }
                oldtxt.BackColor = System.Drawing.Color.White;
                ClearCheckBox();
                // Combin 4 marks a plain string key. The box shows Keystring in the SkyBlue of
                // pictureBox7 with a 62-character limit, and the modifier and press-mode groups
                // are disabled. The mouse boxes are emptied without touching the model because
                // isget is set.
                if (cc.Combin == 4)//当前按键是简单按键
                {
                    txt.BackColor = pictureBox7.BackColor;
                    this.Changpl(false);
                    txt.MaxLength = 62;
                    txt.Text = cc.Keystring;

                    txtw.Text = null;
                    txtx.Text = null;
                    txty.Text = null;
                    radioButton2.Checked = true;
                    gbMouseMove.Enabled = false;
                }
                else
                {
                    // Every other Combin value is shown as a key combination in the LightGreen of
                    // pictureBox6, with room for 300 characters. The checkboxes are then rebuilt
                    // from the '+'-separated text.
                    txt.MaxLength = 300;
                    txt.BackColor = pictureBox6.BackColor;
                    string str = cc.Keychangtext;

                    txt.Text = str;

                    if (str != null)
                    {
                        // Each part is compared case-insensitively with the Tag of each checkbox.
                        // For example, Keychangtext 'ctrl+mouseleft' checks ckbCtrl and
                        // ckbMouseLeft, while a part such as 'a' matches no Tag and checks
                        // nothing.
                        string[] keys = str.Split(new Char[] { '+' });


                        foreach (var item in keys)
                        {
                            foreach (Control con in gbkeys.Controls)
                            {
                                if (con is CheckBox)
                                {
                                    if (con.Tag.ToString().ToLower() == item.ToLower())
                                    {
                                        CheckBox subCC = (CheckBox)con;
                                        subCC.Checked = true;
                                    }
                                }
                            }
                        }

                    }

                    // Combin 5 is the mouse mode: only then is the mouse move group enabled and
                    // radioButton3 checked. Setting a radio button's Checked from code does not
                    // raise Click, so radioButton3_Click_1 does not run and Combin is left as
                    // loaded.
                    if (cc.Combin != 5)
                    {
                        this.Changpl(true);
                        gbMouseMove.Enabled = false;
                        radioButton1.Checked = true;

                    }
                    else
                    {
                        this.Changpl(false);
                        gbMouseMove.Enabled = true;
                        radioButton3.Checked = true;
                    }
                    ///鼠标x y
                    if (cc.Mouse_x != null)
                    {
                        // These assignments raise TextChanged, which reaches txtx_TextChanged; it
                        // returns early while isget is set, so the model is only read here.
                        txtx.Text = cc.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        txtx.Text = null;
                    }
                    if (cc.Mouse_y != null)
                    {
                        txty.Text = cc.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        txty.Text = null;
                    }
                    if (cc.Wheel != null)
                    {
                        txtw.Text = cc.Wheel.Value.ToString();
                    }
                    else
                    {
                        txtw.Text = null;
                    }
                }


                // Only one of the two radios is set; they share the group mode1, so checking one
                // unchecks the other. The Click-bound rdodan_Click and rdochang_Click do not run.
                if (cc.Islongpress)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }

                // Updating keyindex last keeps the earlier lookup pointed at the box being left;
                // TabIndex is assumed to equal the box number.
                this.keyindex = txt.TabIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                isget = false;
            }
        }
        /// <summary>
        /// 推动焦点。切换当前焦点文本框。 分为2套ui
        /// </summary>
        private void textbox_focus(object sender, EventArgs e)
        {
            //文本框获取焦点时候加载当前文本框值
            try
            {
                isget = true;
                TextBox txt = (TextBox)sender;
                KeyModel cc = (KeyModel)txt.Tag;
                // Same loading steps as txtHk4Key_focus, applied to the 14 boxes in plkeyvalue.
                // The name built from the still-unchanged keyindex finds the box being left so its
                // colour can be reset to white.
                string txtname = "txtkey" + keyindex;
                TextBox oldtxt = GetTextBoxByName(txtname);

                if (oldtxt == null)
                {
                    return;
                }
                if (cc == null)
                {
                    return;
                }
                oldtxt.BackColor = System.Drawing.Color.White;
                ClearCheckBox();
                if (cc.Combin == 4)//当前按键是简单按键
                {
                    txt.BackColor = pictureBox7.BackColor;
                    this.Changpl(false);
                    txt.MaxLength = 62;
                    txt.Text = cc.Keystring;

                    txtw.Text = null;
                    txtx.Text = null;
                    txty.Text = null;
                    radioButton2.Checked = true;
                    gbMouseMove.Enabled = false;

                }
                else
                {
                    txt.MaxLength = 300;
                    txt.BackColor = pictureBox6.BackColor;
                    string str = cc.Keychangtext;

                    txt.Text = str;

                    if (str != null)
                    {
                        string[] keys = str.Split(new Char[] { '+' });


                        foreach (var item in keys)
                        {
                            foreach (Control con in gbkeys.Controls)
                            {
                                if (con is CheckBox)
                                {
                                    if (con.Tag.ToString().ToLower() == item.ToLower())
                                    {
                                        CheckBox subCC = (CheckBox)con;
                                        subCC.Checked = true;
                                    }
                                }
                            }
                        }

                    }

                    // A combination key keeps the modifier and press-mode groups enabled through
                    // Changpl(true); a mouse key disables them and enables the move group instead.
                    // This handler keeps the LightGreen colour for a mouse key, while
                    // textboxHandle_focus and textboxFS1_focus switch it to Silver.
                    if (cc.Combin != 5)
                    {
                        this.Changpl(true);
                        gbMouseMove.Enabled = false;
                        radioButton1.Checked = true;

                    }
                    else
                    {
                        this.Changpl(false);
                        gbMouseMove.Enabled = true;
                        radioButton3.Checked = true;
                    }
                    ///鼠标x y
                    if (cc.Mouse_x != null)
                    {
                        txtx.Text = cc.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        txtx.Text = null;
                    }
                    if (cc.Mouse_y != null)
                    {
                        txty.Text = cc.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        txty.Text = null;
                    }
                    if (cc.Wheel != null)
                    {
                        txtw.Text = cc.Wheel.Value.ToString();
                    }
                    else
                    {
                        txtw.Text = null;
                    }
                }


                if (cc.Islongpress)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }

                // From here on, every handler that builds a name from keyindex acts on this box.
                this.keyindex = txt.TabIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                isget = false;
            }
        }

        /// <summary>
        /// 为按键文本框设置获取焦点事件(文本框获取焦点,当前文本框值)
        /// </summary>
        public void SetFocusEvent()
        {
            // Handlers are added, not replaced, so each call subscribes again. MainForm_Load calls
            // this once; a second call would run every focus handler twice per focus.
            foreach (var item in plkeyvalue.Controls)
            {
                var t = (Control)item;
                if (t is TextBox)
                {
                    t.GotFocus += new EventHandler(textbox_focus);//推动焦点。切换当前文本框。
                }
            }

            // The six boxes of the 6-key layout live in panel1 and get their own handler, which
            // looks up the previous box in panel1.
            foreach (var item in panel1.Controls)
            {
                var t = (Control)item;
                if (t is TextBox)
                {
                    t.GotFocus += new EventHandler(textboxHandle_focus);//推动焦点。切换当前文本框。
                }
            }
            // The four HK4 boxes live in panelHK4, so their handler searches that panel for the
            // box being left.
            foreach (var item in panelHK4.Controls)
            {
                var t = (Control)item;
                if (t is TextBox)
                {
                    t.GotFocus += new EventHandler(txtHk4Key_focus);//推动焦点。切换当前文本框。
                }
            }

            // The FS boxes sit directly on tabPage1 and tabPage2, outside any searched panel, so
            // they are wired one by one.
            txtFS1_1.GotFocus += new EventHandler(textboxFS1_focus);

            txtFS3_1.GotFocus += new EventHandler(textboxFS3_focus);
            txtFS3_2.GotFocus += new EventHandler(textboxFS3_focus);
            txtFS3_3.GotFocus += new EventHandler(textboxFS3_focus);
        }


        /// <summary>
        /// 推动焦点。切换当前焦点文本框。 FS型号(1 ,3 HandleKey邓区分)
        /// </summary>
        private void textboxFS3_focus(object sender, EventArgs e)
        {
            //文本框获取焦点时候加载当前文本框值
            try
            {
                isget = true;
                TextBox txt = (TextBox)sender;
                KeyModel cc = (KeyModel)txt.Tag;

                // The previous FS3 box is found by comparing keyindex with 1 to 3 instead of by a
                // name lookup. Any other keyindex leaves oldTXT null, and the method returns
                // without loading.
                TextBox oldTXT = null;
                if (keyindex == 1)
                {
                    oldTXT = txtFS3_1;
                }
                if (keyindex == 2)
                {
                    oldTXT = txtFS3_2;
                }
                if (keyindex == 3)
                {
                    oldTXT = txtFS3_3;

                }

                if (oldTXT == null)
                {
                    return;
                }
                if (cc == null)
                {
                    return;
                }
                oldTXT.BackColor = System.Drawing.Color.White;
                ClearCheckBox();
                if (cc.Combin == 4)//当前按键是简单按键
                {
                    txt.BackColor = pictureBox7.BackColor;
                    this.Changpl(false);
                    txt.MaxLength = 62;
                    txt.Text = cc.Keystring;

                    txtw.Text = null;
                    txtx.Text = null;
                    txty.Text = null;
                    gbMouseMove.Enabled = false;
                    radioButton2.Checked = true;
                }
                else
                {
                    txt.MaxLength = 300;
                    txt.BackColor = pictureBox6.BackColor;
                    string str = cc.Keychangtext;

                    txt.Text = str;

                    if (str != null)
                    {
                        string[] keys = str.Split(new Char[] { '+' });

                        foreach (var item in keys)
                        {
                            foreach (Control con in gbkeys.Controls)
                            {
                                if (con is CheckBox)
                                {
                                    if (con.Tag.ToString().ToLower() == item.ToLower())
                                    {
                                        CheckBox subCC = (CheckBox)con;
                                        subCC.Checked = true;
                                    }
                                }
                            }
                        }

                    }

                    if (cc.Combin != 5)
                    {
                        this.Changpl(true);
                        gbMouseMove.Enabled = false;
                        radioButton1.Checked = true;
                    }
                    else
                    {
                        this.Changpl(false);
                        gbMouseMove.Enabled = true;
                        radioButton3.Checked = true;
                    }
                    ///鼠标x y
                    if (cc.Mouse_x != null)
                    {
                        txtx.Text = cc.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        txtx.Text = null;
                    }
                    if (cc.Mouse_y != null)
                    {
                        txty.Text = cc.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        txty.Text = null;
                    }
                    if (cc.Wheel != null)
                    {
                        txtw.Text = cc.Wheel.Value.ToString();
                    }
                    else
                    {
                        txtw.Text = null;
                    }
                }

                if (cc.Islongpress)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }

                this.keyindex = txt.TabIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                isget = false;
            }
        }

        /// <summary>
        /// 推动焦点。切换当前焦点文本框。 FS型号(1 ,3 HandleKey邓区分)
        /// </summary>
        private void textboxFS1_focus(object sender, EventArgs e)
        {
            //文本框获取焦点时候加载当前文本框值
            try
            {
                isget = true;
                TextBox txt = (TextBox)sender;
                KeyModel cc = (KeyModel)txt.Tag;

                // With a single FS1 box there is no previous box to reset, so only a missing model
                // stops the load.
                if (cc == null)
                {
                    return;
                }
                ClearCheckBox();
                if (cc.Combin == 4)//当前按键是简单按键
                {
                    radioButton2.Checked = true;
                    txt.BackColor = pictureBox7.BackColor;
                    this.Changpl(false);
                    txt.MaxLength = 62;
                    txt.Text = cc.Keystring;

                    txtw.Text = null;
                    txtx.Text = null;
                    txty.Text = null;
                    gbMouseMove.Enabled = false;
                }
                else
                {
                    txt.MaxLength = 300;
                    txt.BackColor = pictureBox6.BackColor;
                    string str = cc.Keychangtext;

                    txt.Text = str;

                    if (str != null)
                    {
                        string[] keys = str.Split(new Char[] { '+' });


                        foreach (var item in keys)
                        {
                            foreach (Control con in gbkeys.Controls)
                            {
                                if (con is CheckBox)
                                {
                                    if (con.Tag.ToString().ToLower() == item.ToLower())
                                    {
                                        CheckBox subCC = (CheckBox)con;
                                        subCC.Checked = true;
                                    }
                                }
                            }
                        }

                    }

                    if (cc.Combin != 5)
                    {
                        radioButton1.Checked = true;
                        this.Changpl(true);
                        gbMouseMove.Enabled = false;
                    }
                    else
                    {
                        // In mouse mode this handler also recolours the box Silver from
                        // pictureBox4, the same colour radioButton3_Click_1 uses for a mouse key.
                        radioButton3.Checked = true;
                        gbMouseMove.Enabled = true;
                        this.Changpl(false);
                        txt.BackColor = pictureBox4.BackColor;
                    }
                    ///鼠标x y
                    if (cc.Mouse_x != null)
                    {
                        txtx.Text = cc.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        txtx.Text = null;
                    }
                    if (cc.Mouse_y != null)
                    {
                        txty.Text = cc.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        txty.Text = null;
                    }
                    if (cc.Wheel != null)
                    {
                        txtw.Text = cc.Wheel.Value.ToString();
                    }
                    else
                    {
                        txtw.Text = null;
                    }
                }


                if (cc.Islongpress)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }

                this.keyindex = txt.TabIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                isget = false;
            }
        }

        /// <summary>
        /// 推动焦点。切换当前焦点文本框。 分为2套ui
        /// </summary>
        private void textboxHandle_focus(object sender, EventArgs e)
        {
            //文本框获取焦点时候加载当前文本框值
            try
            {
                isget = true;
                TextBox txt = (TextBox)sender;
                KeyModel cc = (KeyModel)txt.Tag;
                // Looks up the box being left by name in panel1, so keyindex must be between 1 and
                // 6 for the load to continue.
                string txtname = "txthandle" + keyindex;
                TextBox oldTXT = GetTextByName(txtname);

                if (oldTXT == null)
                {
                    return;
                }
                if (cc == null)
                {
                    return;
                }
                oldTXT.BackColor = System.Drawing.Color.White;
                ClearCheckBox();
                if (cc.Combin == 4)//当前按键是简单按键
                {
                    txt.BackColor = pictureBox7.BackColor;
                    this.Changpl(false);
                    txt.MaxLength = 62;
                    txt.Text = cc.Keystring;
                    txtw.Text = null;
                    txtx.Text = null;
                    txty.Text = null;
                    gbMouseMove.Enabled = false;
                    radioButton2.Checked = true;

                }
                else
                {
                    txt.MaxLength = 300;
                    txt.BackColor = pictureBox6.BackColor;
                    string str = cc.Keychangtext;

                    txt.Text = str;

                    if (str != null)
                    {
                        string[] keys = str.Split(new Char[] { '+' });
                        //遍历字符串数据，已存在checkbox后打开，如果不存在则不打开

                        //遍历当前的复选框根据keys  赋值

                        foreach (var item in keys)
                        {
                            foreach (Control con in gbkeys.Controls)
                            {
                                if (con is CheckBox)
                                {
                                    if (con.Tag.ToString().ToLower() == item.ToLower())
                                    {
                                        CheckBox subCC = (CheckBox)con;
                                        subCC.Checked = true;
                                    }
                                }
                            }
                        }

                    }

                    if (cc.Combin != 5)
                    {
                        this.Changpl(true);
                        gbMouseMove.Enabled = false;
                        radioButton1.Checked = true;
                    }
                    else
                    {
                        gbMouseMove.Enabled = true;
                        this.Changpl(false);
                        // As in textboxFS1_focus, a mouse key is shown in the Silver of
                        // pictureBox4 rather than the LightGreen set above.
                        txt.BackColor = pictureBox4.BackColor;
                        radioButton3.Checked = true;
                    }
                    ///鼠标x y
                    if (cc.Mouse_x != null)
                    {
                        txtx.Text = cc.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        txtx.Text = null;
                    }
                    if (cc.Mouse_y != null)
                    {
                        txty.Text = cc.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        txty.Text = null;
                    }
                    if (cc.Wheel != null)
                    {
                        txtw.Text = cc.Wheel.Value.ToString();
                    }
                    else
                    {
                        txtw.Text = null;
                    }
                }


                if (cc.Islongpress)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }

                this.keyindex = txt.TabIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                isget = false;
            }
        }

        /// <summary>
        /// Linear search of panelHK4's direct children by Name. The first TextBox with that exact,
        /// case-sensitive name wins, and null means none matched. Callers that use the result
        /// unchecked need keyindex inside 1 to 4.
        /// </summary>
        public TextBox GetTextBoxByPanelHK4(string name)
        {
            foreach (var item in panelHK4.Controls)
            {
                if (item is TextBox)
                {
                    if (((Control)item).Name == name)
                    {
                        TextBox t = (TextBox)item;
                        return t;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 根据txtbox 的控件名 得到当前文本框
        /// </summary>
        /// <param name="name">txt name 的名称</param>
        public TextBox GetTextBoxByName(string name)
        {
            // Same search over plkeyvalue, used for the 14 txtkey boxes.
            foreach (var item in plkeyvalue.Controls)
            {
                if (item is TextBox)
                {
                    if (((Control)item).Name == name)
                    {
                        TextBox t = (TextBox)item;
                        return t;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Same search over panel1, used for the six txthandle boxes.
        /// </summary>
        public TextBox GetTextByName(string name)
        {
            foreach (var item in panel1.Controls)
            {
                if (item is TextBox)
                {
                    if (((Control)item).Name == name)
                    {
                        TextBox t = (TextBox)item;
                        return t;
                    }
                }
            }
            return null;
        }
        public void LoadTextBoxData()
        {


            // NUL characters in DeviceVs are stripped before display.
            lblVersion.Text = DeviceZALDEREN.DeviceVs.Replace("\0", "");
            int i = 1;
            // The n-th model in keylist is bound to txtkey n. Models past the fourteenth find no
            // box and are skipped, while i still counts them.
            foreach (var item in ArryKeyModel.keylist)
            {
                string txtname = "txtkey" + i;
                TextBox txt = GetTextBoxByName(txtname);
                if (txt != null)
                {
                    // For combination keys, Keychangtext is reset from Keyvalue, the value read
                    // from the device. Any unsaved edit to that model is dropped whenever the page
                    // is rebuilt.
                    if (item.Combin != 4)
                    {
                        item.Keychangtext = item.Keyvalue;
                        txt.Text = item.Keychangtext;
                    }

                    else
                        txt.Text = item.Keystring;

                    // The Tag holds the same KeyModel object that stays in keylist, so every edit
                    // made through the box's Tag is what button1_Click later writes.
                    txt.Tag = item;
                }
                i++;
            }
            // Focusing the first box raises GotFocus, and textbox_focus then loads key 1 into the
            // shared controls. It does so only while keyindex still names a txtkey box.
            txtkey1.Focus();
        }

        /// <summary>
        /// 根据读取的数据设置控件值
        /// </summary>
        public void SetControlValue()
        {
            // Fills the per-control dictionaries of ArryKeyModel, keyed by KeyNumber. The
            // ContainsKey checks guard only the mouse entries; the other Add calls expect each
            // KeyNumber to be new in those collections.
            foreach (var item in ArryKeyModel.keylist)
            {
                //遍历集合，设置当前控件的状态，为用户勾选做好初始化工作。
                if (item.Islongpress)
                {
                    // Long-press keys are recorded as true in keyrdochang and the rest as false in
                    // keyrdodan, so each KeyNumber lands in just one of the two.
                    ArryKeyModel.keyrdochang.Add(item.KeyNumber, true);
                }
                else
                {
                    ArryKeyModel.keyrdodan.Add(item.KeyNumber, false);
                }

                //单键和绑定功能切换

                if (item.Combin == 4)
                {
                    ArryKeyModel.keyckbKeyandMouse.Add(item.KeyNumber, false);
                    ArryKeyModel.keyckbstring.Add(item.KeyNumber, true);
                }
                else
                {
                    ArryKeyModel.keyckbKeyandMouse.Add(item.KeyNumber, true);
                    ArryKeyModel.keyckbstring.Add(item.KeyNumber, false);

                    // Mouse values are stored as text, only for combination keys and only when
                    // present.
                    if (item.Mouse_x != null)
                    {
                        ArryKeyModel.keytxtx.Add(item.KeyNumber, item.Mouse_x.Value + "");
                    }
                    if (item.Mouse_y != null)
                    {
                        ArryKeyModel.keytxty.Add(item.KeyNumber, item.Mouse_y.Value + "");
                    }
                    if (item.Wheel != null)
                    {
                        ArryKeyModel.keytxtw.Add(item.KeyNumber, item.Wheel.Value + "");
                    }

                }

                // Mouse_key 1, 2 and 4 stand for left, right and middle, the same codes
                // ckbAlt_Click and setfunkey assign. For each code the chosen button is stored as
                // true and the other two as false; Mouse_key 0 adds no mouse entries.
                if (item.Mouse_key == 1)
                {
                    ArryKeyModel.keyckbMouseLeft.Add(item.KeyNumber, true);
                    ArryKeyModel.keyckbMouseRight.Add(item.KeyNumber, false);
                    ArryKeyModel.keyckbMouseMiddle.Add(item.KeyNumber, false);

                }
                if (item.Mouse_key == 2)//一条数据 唯有鼠标左键右键或中间键中的一个键为1
                {
                    if (!ArryKeyModel.keyckbMouseLeft.ContainsKey(item.KeyNumber))
                        ArryKeyModel.keyckbMouseLeft.Add(item.KeyNumber, false);
                    if (!ArryKeyModel.keyckbMouseRight.ContainsKey(item.KeyNumber))
                        ArryKeyModel.keyckbMouseRight.Add(item.KeyNumber, true);
                    else
                    {
                        ArryKeyModel.keyckbMouseRight[item.KeyNumber] = true;//设置右键
                    }
                    if (!ArryKeyModel.keyckbMouseMiddle.ContainsKey(item.KeyNumber))
                        ArryKeyModel.keyckbMouseMiddle.Add(item.KeyNumber, false);
                }


                if (item.Mouse_key == 4)
                {
                    if (!ArryKeyModel.keyckbMouseLeft.ContainsKey(item.KeyNumber))
                        ArryKeyModel.keyckbMouseLeft.Add(item.KeyNumber, false);
                    if (!ArryKeyModel.keyckbMouseRight.ContainsKey(item.KeyNumber))
                        ArryKeyModel.keyckbMouseRight.Add(item.KeyNumber, false);
                    if (!ArryKeyModel.keyckbMouseMiddle.ContainsKey(item.KeyNumber))
                        ArryKeyModel.keyckbMouseMiddle.Add(item.KeyNumber, true);
                    else
                    {
                        ArryKeyModel.keyckbMouseMiddle[item.KeyNumber] = true;//设置中间键
                    }
                }

                //footcode按键解析
                string func_code = item.Func_code;
                string[] keys;
                // Func_code is split on '+', and each part is lowercased before matching; an 'alt'
                // part records true in keyckbAlt.
                if (func_code != null && func_code != "")
                {
                    keys = func_code.Split(new Char[] { '+' });
                    foreach (var subKey in keys)
                    {
                        switch (subKey.ToLower())
                        {
                            case "alt":
                                ArryKeyModel.keyckbAlt.Add(item.KeyNumber, true);
                                break;
                            case "ctrl":
                                break;
                            case "windows":
                                break;
                            case "shift":
                                break;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Startup sequence: language, box limits, focus handlers, device open, then version and
        /// key read. Any failure leaves timer1 polling with editing disabled.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            ZALDEREN.KeyReadString.DtoB(211);
            // groupBox1 holds the key-capture boxes textBox1 and richTextBox1; it starts hidden.
            groupBox1.Hide();
            // Language 2 loads the en-US resources; any other stored value loads zh-CHS.
            if (Settings.Default.Language == 2)
            {
                SetLanguage.SetLang("en-US", this, typeof(MainForm));
            }
            else
            {
                SetLanguage.SetLang("zh-CHS", this, typeof(MainForm));
            }
            // Allows 300 characters in the 14 key boxes so combination text fits. The focus
            // handlers later lower this to 62 for string keys.
            foreach (var item in plkeyvalue.Controls)
            {

                if (item is TextBox)
                {
                    TextBox t = (TextBox)item;
                    t.MaxLength = 300;
                }
            }
            // Keeps textBox1's initial text so textBox1_Leave can put it back after a click has
            // cleared the box.
            text = textBox1.Text;
            // Focus handlers are hooked before the device is read, so the Focus calls made while
            // loading the pages already run them.
            SetFocusEvent();

            // isopen is a static flag that timer1_Tick refreshes as well.
            isopen = OpenDevice();
            // lblsys shows the bitness of Windows, not of this process; osk_Click makes the same
            // distinction.
            if (Environment.Is64BitOperatingSystem)
            {
                lblsys.Text = "0x64";
            }
            else
            {
                lblsys.Text = "0x32";
            }
            if (isopen)
            {
                // ReadVs sets DeviceVs and the key count. A count of -1 marks a device that must
                // be re-initialised, and in that case ReadKey is not called.
                DeviceZALDEREN.ReadVs();
                if (DeviceZALDEREN.count == -1)
                {
                    lblVersion.Text = DeviceZALDEREN.DeviceVs.Replace("\0", "");
                    iserror = true;
                    if (Settings.Default.Language != 2)
                        MessageBox.Show("设备遇到问题，请拔出设备后初始设备键值,才能正常使用。");
                    else
                        MessageBox.Show("The device has encountered a problem, unplug the device after the original equipment key to normal use.");
                }
                else
                {
                    DeviceZALDEREN.ReadKey();
                }

                // iserror is static and is tested after ReadKey as well as after the count check.
                // Either way editing and saving stay disabled, and timer1 keeps probing every 10
                // seconds.
                if (iserror)
                {
                    if (Settings.Default.Language == 2)
                    {
                        label28.Text = "The device has encountered a problem, unplug the device after the original equipment key to normal use.";
                    }
                    else
                    {
                        if (Settings.Default.Language != 2)
                        {
                            label28.Text = "设备遇到问题，请拔出设备后初始设备键值,才能正常使用。";
                        }
                        else
                        {
                            label28.Text = "The device has encountered a problem, unplug the device after the original equipment key to normal use.";
                        }
                    }
                    label28.Visible = true;
                    timer1.Enabled = true;
                    button1.Enabled = false;
                    tabControl1.Enabled = false;
                }
                else
                {
                    button1.Enabled = true;
                    tabControl1.Enabled = true;
                    timer1.Enabled = false;
                    // The page is bound only after a clean read; binding enables the matching tab
                    // page and focuses its first box.
                    DataBindControl();
                }
            }
            else
            {
                // No device: timer1 retries OpenDevice every 10000 ms until one appears.
                timer1.Enabled = true;
            }



        }

        /// <summary>
        /// 根据设备的按键数启用对应的页面并加载键值
        /// </summary>
        public void DataBindControl()
        {
            // DeviceZALDEREN.count is the key count and picks the page: 14 the txtkey page, 6 the
            // txthandle page, 4 HK4, and 3 the FS pages. Any other count leaves the pages
            // unchanged.
            if (DeviceZALDEREN.count == 14)
            {
                // Find searches tabControl1 and all its descendants by name, and the code takes
                // the first hit. Each page exists once, so element 0 is that page.
                Control[] ctrl = tabControl1.Controls.Find("tabPage1", true);
                ctrl[0].Enabled = false;
                Control[] ctrl1 = tabControl1.Controls.Find("tabPage2", true);
                ctrl1[0].Enabled = false;
                Control[] ctrl2 = tabControl1.Controls.Find("tabPage3", true);
                ctrl2[0].Enabled = false;
                Control[] ctrl3 = tabControl1.Controls.Find("tabPage4", true);
                ctrl3[0].Enabled = true;
                Control[] ctrl4 = tabControl1.Controls.Find("tabPage5", true);
                ctrl4[0].Enabled = false;
                // Tab indices follow the order the pages were added: tabPage1 0, tabPage2 1,
                // tabPage5 2, tabPage3 3, tabPage4 4. Index 4 therefore selects the txtkey page,
                // the only enabled one here.
                tabControl1.SelectedIndex = 4;
                LoadTextBoxData();
            }
            else if (DeviceZALDEREN.count == 6)
            {
                Control[] ctrl = tabControl1.Controls.Find("tabPage1", true);
                ctrl[0].Enabled = false;
                Control[] ctrl1 = tabControl1.Controls.Find("tabPage2", true);
                ctrl1[0].Enabled = false;
                Control[] ctrl2 = tabControl1.Controls.Find("tabPage3", true);
                ctrl2[0].Enabled = true;
                Control[] ctrl3 = tabControl1.Controls.Find("tabPage4", true);
                ctrl3[0].Enabled = false;
                Control[] ctrl4 = tabControl1.Controls.Find("tabPage5", true);
                ctrl4[0].Enabled = false;
                // Index 3 is tabPage3, which holds the six txthandle boxes.
                tabControl1.SelectedIndex = 3;
                LoadHandleKey();
            }
            else if (DeviceZALDEREN.count == 4)//HK4
            {
                Control[] ctrl = tabControl1.Controls.Find("tabPage1", true);
                ctrl[0].Enabled = false;
                Control[] ctrl1 = tabControl1.Controls.Find("tabPage2", true);
                ctrl1[0].Enabled = false;
                Control[] ctrl2 = tabControl1.Controls.Find("tabPage3", true);
                ctrl2[0].Enabled = false;
                Control[] ctrl3 = tabControl1.Controls.Find("tabPage4", true);
                ctrl3[0].Enabled = false;
                Control[] ctrl4 = tabControl1.Controls.Find("tabPage5", true);
                ctrl4[0].Enabled = true;
                // Index 2 is tabPage5, which holds panelHK4.
                tabControl1.SelectedIndex = 2;
                LoadHK4Key();
            }
            else if (DeviceZALDEREN.count == 3)//FSkey
            {
                // A 3-key device asks the user for the FS type in a modal dialog and reads the
                // static FStype once it closes. Values other than 1 and 3 enable and load nothing.
                // Every rebind, including the one after button3's reset, shows the dialog again.
                SelectType st = new SelectType();
                st.ShowDialog();
                if (FStype == 1)
                {
                    Control[] ctrl = tabControl1.Controls.Find("tabPage1", true);
                    ctrl[0].Enabled = true;
                    Control[] ctrl1 = tabControl1.Controls.Find("tabPage2", true);
                    ctrl1[0].Enabled = false;
                    Control[] ctrl2 = tabControl1.Controls.Find("tabPage3", true);
                    ctrl2[0].Enabled = false;
                    Control[] ctrl3 = tabControl1.Controls.Find("tabPage4", true);
                    ctrl3[0].Enabled = false;
                    Control[] ctrl4 = tabControl1.Controls.Find("tabPage5", true);
                    ctrl4[0].Enabled = false;
                    tabControl1.SelectedIndex = 0;
                    LoadFS1();
                }
                if (FStype == 3)
                {
                    Control[] ctrl = tabControl1.Controls.Find("tabPage1", true);
                    ctrl[0].Enabled = false;
                    Control[] ctrl1 = tabControl1.Controls.Find("tabPage2", true);
                    ctrl1[0].Enabled = true;
                    Control[] ctrl2 = tabControl1.Controls.Find("tabPage3", true);
                    ctrl2[0].Enabled = false;
                    Control[] ctrl3 = tabControl1.Controls.Find("tabPage4", true);
                    ctrl3[0].Enabled = false;
                    Control[] ctrl4 = tabControl1.Controls.Find("tabPage5", true);
                    ctrl4[0].Enabled = false;
                    tabControl1.SelectedIndex = 1;
                    LoadFS3();
                }
            }
        }
        public void LoadFS1()
        {

            lblVersion.Text = DeviceZALDEREN.DeviceVs.Replace("\0", "");
            int i = 1;
            TextBox txt = txtFS1_1;
            // The single FS1 box is bound to keylist[1], the second model, so keylist needs at
            // least two entries here.
            KeyModel cc = ArryKeyModel.keylist[1];
            if (txt != null)
            {
                if (cc.Combin != 4)
                {
                    cc.Keychangtext = cc.Keyvalue;
                    // When the model has no text, the box keeps whatever it showed before. The
                    // 14-key, 6-key and HK4 loaders assign the null instead and empty the box.
                    if (cc.Keychangtext != null)
                    {
                        txt.Text = cc.Keychangtext;
                    }

                }

                else
                {
                    if (cc.Keystring != null)
                    {
                        txt.Text = cc.Keystring;
                    }
                }

                txt.Tag = cc;
            }
            // Focusing raises textboxFS1_focus, which loads this model into the shared controls.
            txtFS1_1.Focus();
        }
        public void LoadFS3()
        {

            lblVersion.Text = DeviceZALDEREN.DeviceVs.Replace("\0", "");
            int i = 1;
            // The first three models go to txtFS3_1 to txtFS3_3; any further model gets no box.
            foreach (var item in ArryKeyModel.keylist)
            {
                TextBox txt = null;
                if (i == 1)
                {
                    txt = txtFS3_1;
                }
                else if (i == 2)
                {
                    txt = txtFS3_2;
                }
                else if (i == 3)
                {
                    txt = txtFS3_3;
                }

                if (txt != null)
                {
                    if (item.Combin != 4)
                    {
                        item.Keychangtext = item.Keyvalue;
                        if (item.Keychangtext != null)
                            txt.Text = item.Keychangtext;
                    }

                    else
                    {
                        if (item.Keystring != null)
                            txt.Text = item.Keystring;
                    }

                    txt.Tag = item;
                }
                i++;
            }
            txtFS3_1.Focus();
        }

        public void LoadHandleKey()
        {
            lblVersion.Text = DeviceZALDEREN.DeviceVs.Replace("\0", "");
            int i = 1;
            // Same binding for the 6-key layout: model n goes to txthandle n, and extra models are
            // skipped.
            foreach (var item in ArryKeyModel.keylist)
            {
                string txtname = "txthandle" + i;
                TextBox txt = GetTextByName(txtname);
                if (txt != null)
                {
                    if (item.Combin != 4)
                    {
                        item.Keychangtext = item.Keyvalue;
                        txt.Text = item.Keychangtext;
                    }

                    else
                        txt.Text = item.Keystring;

                    txt.Tag = item;
                }
                i++;
            }
            txthandle1.Focus();
        }
        public void LoadHK4Key()
        {
            lblVersion.Text = DeviceZALDEREN.DeviceVs.Replace("\0", "");
            int i = 1;
            // Model n goes to txtHK4Key n, for n up to 4.
            foreach (var item in ArryKeyModel.keylist)
            {
                string txtname = "txtHK4Key" + i;
                TextBox txt = GetTextBoxByPanelHK4(txtname);
                if (txt != null)
                {
                    if (item.Combin != 4)
                    {
                        item.Keychangtext = item.Keyvalue;
                        txt.Text = item.Keychangtext;
                    }

                    else
                        txt.Text = item.Keystring;

                    txt.Tag = item;
                }
                i++;
            }
            // The whole text is selected before the focus moves there, so typing starts by
            // replacing it.
            txtHK4Key1.SelectAll();
            txtHK4Key1.Focus();
        }

        /// <summary>
        /// 重新读取设备键值
        /// </summary>
        public void LoadKeyData()
        {
            // keylist is emptied before ReadVs and ReadKey, so DataBindControl binds only the
            // models from this read. button1_Click calls this after a failed write, and any
            // unsaved edits are then replaced by what the device holds.
            ArryKeyModel.keylist.Clear();
            DeviceZALDEREN.ReadVs();
            DeviceZALDEREN.ReadKey();
            if (iserror)
            {
                if (Settings.Default.Language == 2)
                {
                    label28.Text = "The device has encountered a problem, unplug the device after the original equipment key to normal use.";
                }
                else
                {
                    if (Settings.Default.Language != 2)
                    {
                        label28.Text = "设备遇到问题，请拔出设备后初始设备键值,才能正常使用。";
                    }
                    else
                    {
                        label28.Text = "The device has encountered a problem, unplug the device after the original equipment key to normal use.";
                    }
                }
                label28.Visible = true;
                timer1.Enabled = true;
                button1.Enabled = false;
                tabControl1.Enabled = false;
            }
            else
            {

                button1.Enabled = true;
                tabControl1.Enabled = true;
                timer1.Enabled = false;
                DataBindControl();
            }
        }
        private void ckbKeyandMouse_CheckedChanged(object sender, EventArgs e)
        {

        }



        private void ckbstring_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 清空鼠标文本框中的值
        /// </summary>
        public void ClearMouserText()
        {
            // Each Clear raises TextChanged. Unless isget is set, txtx_TextChanged then sets
            // Mouse_x, Mouse_y and Wheel of the current key to null, so this clears the model as
            // well as the boxes.
            txtx.Clear();
            txty.Clear();
            txtw.Clear();
        }
        public void Changpl(bool bl)
        {
            // Enables or disables the modifier checkboxes and the single/long-press radios
            // together: true for combination keys, false for string and mouse keys.
            gbkeys.Enabled = bl;
            mode1.Enabled = bl;
        }
        /// <summary>
        /// 字符串复选框选中状态发生改变
        /// 字符串与按键及鼠标复选框互斥
        /// </summary>
        private void ckbstring_Click(object sender, EventArgs e)
        {
            // Resolves the box of the key being edited from the device's key count and keyindex,
            // the same way the other mode handlers do. FS devices use FStype and keyindex 1 to 3
            // instead of a name.
            string keyVName = "";
            TextBox txt = null;
            if (DeviceZALDEREN.count == 14)
            {
                keyVName = "txtkey" + keyindex;
                txt = GetTextBoxByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 6)
            {
                keyVName = "txthandle" + keyindex;
                txt = GetTextByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 4)
            {
                keyVName = "txtHK4Key" + keyindex;
                txt = GetTextBoxByPanelHK4(keyVName);
            }
            else if (DeviceZALDEREN.count == 3)
            {
                if (FStype == 1)
                {
                    txt = txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        txt = txtFS3_1;
                    }
                    if (keyindex == 2)
                    {
                        txt = txtFS3_2;
                    }
                    if (keyindex == 3)
                    {
                        txt = txtFS3_3;
                    }
                }
            }
            // txt is chosen for 14-, 6-, 4- and 3-key devices; the Tag must hold a KeyModel.
            KeyModel cc = (KeyModel)txt.Tag;

            // Checked switches the key to string mode. Checkboxes and mouse boxes are cleared, and
            // the model's mouse values too through TextChanged. Combin becomes 4, and the box
            // shows Keystring with a 62-character limit.
            if (ckbstring.Checked)
            {
                this.ClearCheckBox();
                this.ClearMouserText();
                ckbKeyandMouse.Checked = false;
                txt.Text = cc.Keystring;
                cc.Combin = 4;
                this.Changpl(false);
                txt.MaxLength = 62;
                txt.BackColor = Color.SkyBlue;
            }
            else
            {
                // Unchecked returns to combination mode with Combin 0. When the keys are saved,
                // checkText replaces that 0 with 1, 2 or 3 from the text, Mouse_key and Func_code,
                // unless the text is empty and no mouse button is set.
                txt.MaxLength = 300;
                ckbKeyandMouse.Checked = true;
                cc.Combin = 0;
                txt.BackColor = Color.LightGreen;
                // Keychangtext is kept separately from Keystring, so switching modes back and
                // forth restores each text.
                txt.Text = cc.Keychangtext;

            }

        }

        /// <summary>
        /// 按键与鼠标取值状态发生改变
        /// </summary>
        private void ckbKeyandMouse_Click(object sender, EventArgs e)
        {

            string keyVName = "";
            TextBox txt = null;
            if (DeviceZALDEREN.count == 14)
            {
                keyVName = "txtkey" + keyindex;
                txt = GetTextBoxByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 6)
            {
                keyVName = "txthandle" + keyindex;
                txt = GetTextByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 4)
            {
                keyVName = "txtHK4Key" + keyindex;
                txt = GetTextBoxByPanelHK4(keyVName);
            }
            else if (DeviceZALDEREN.count == 3)
            {
                if (FStype == 1)
                {
                    txt = txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        txt = txtFS3_1;
                    }
                    if (keyindex == 2)
                    {
                        txt = txtFS3_2;
                    }
                    if (keyindex == 3)
                    {
                        txt = txtFS3_3;
                    }
                }
            }
            // The reverse of ckbstring_Click. Unchecking this box means string mode, with Combin 4
            // and Keystring shown; checking it means combination mode, with Combin 0 and
            // Keychangtext shown. The two checkboxes are kept opposite. Unlike ckbstring_Click,
            // this leaves the checkboxes, the mouse boxes and MaxLength as they were.
            KeyModel cc = (KeyModel)txt.Tag;

            if (cc == null)
            {

            }
            else if (!ckbKeyandMouse.Checked)
            {
                gbkeys.Enabled = false;
                ckbstring.Checked = true;
                cc.Combin = 4;
                txt.Text = cc.Keystring;
                txt.BackColor = Color.SkyBlue;


            }
            else
            {
                gbkeys.Enabled = true;
                ckbstring.Checked = false;
                cc.Combin = 0;
                txt.Text = cc.Keychangtext;
                txt.BackColor = Color.LightGreen;
            }
        }
        /// <summary>
        /// 当前文本框 获取时全选中
        /// </summary>
        private void txtkey1_Click(object sender, EventArgs e)
        {
            // Selecting everything on click lets the next key press replace the whole text.
            TextBox txt = (TextBox)sender;
            txt.SelectAll();

        }

        /// <summary>
        /// Shared Click handler of all seven checkboxes in gbkeys. Each checkbox's Tag (ctrl, alt,
        /// shift, windows, mouseleft, mouseright or mousemiddle) is the name added to or removed
        /// from the key's Keychangtext and Func_code.
        /// </summary>
        private void ckbAlt_Click(object sender, EventArgs e)
        {
            string keyVName = "";
            TextBox txt = null;
            if (DeviceZALDEREN.count == 14)
            {
                keyVName = "txtkey" + keyindex;
                txt = GetTextBoxByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 6)
            {
                keyVName = "txthandle" + keyindex;
                txt = GetTextByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 4)
            {
                keyVName = "txtHK4Key" + keyindex;
                txt = GetTextBoxByPanelHK4(keyVName);
            }
            else if (DeviceZALDEREN.count == 3)
            {
                if (FStype == 1)
                {
                    txt = txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        txt = txtFS3_1;
                    }
                    if (keyindex == 2)
                    {
                        txt = txtFS3_2;
                    }
                    if (keyindex == 3)
                    {
                        txt = txtFS3_3;
                    }
                }
            }

            KeyModel cc = (KeyModel)txt.Tag;
            // Click fires after the checkbox has toggled, so Checked is already the new state.
            CheckBox chekbox = (CheckBox)sender;
            if (cc == null)
            {

            }
            else if (chekbox.Checked)
            {

                // Only the three mouse Tags contain the letter m, so this test selects the mouse
                // checkboxes. At most one mouse button may be set, so the other two are removed
                // from the text and unchecked first.
                if (chekbox.Tag.ToString().Contains("m"))
                {
                    //设置当前按键为鼠标左键右键中间件按键
                    if (chekbox.Name == "ckbMouseLeft")
                    {
                        // Example: Keychangtext is 'ctrl+mouseright' and the left box is clicked.
                        // '+mouseright' is removed, giving 'ctrl', and the right box is unchecked;
                        // the append below then yields 'ctrl+mouseleft' with Mouse_key 1. When the
                        // mouse name is first, only the bare name is removed.
                        if (ckbMouseMiddle.Checked)
                        {
                            string subStr = ckbMouseMiddle.Tag.ToString();
                            if (cc.Keychangtext != null && cc.Keychangtext != "")
                            {
                                if (cc.Keychangtext.Contains("+" + subStr))
                                    cc.Keychangtext = cc.Keychangtext.Replace("+" + subStr, "");
                                else
                                    cc.Keychangtext = cc.Keychangtext.Replace(subStr, "");
                            }
                            ckbMouseMiddle.Checked = false;
                        }
                        if (ckbMouseRight.Checked)
                        {
                            string subStr = ckbMouseRight.Tag.ToString();
                            if (cc.Keychangtext != null && cc.Keychangtext != "")
                            {
                                if (cc.Keychangtext.Contains("+" + subStr))
                                    cc.Keychangtext = cc.Keychangtext.Replace("+" + subStr, "");
                                else
                                    cc.Keychangtext = cc.Keychangtext.Replace(subStr, "");
                            }
                            ckbMouseRight.Checked = false;
                        }
                        // Mouse_key codes: 1 left, 2 right, 4 middle.
                        cc.Mouse_key = 1;
                    }
                    if (chekbox.Name == "ckbMouseRight")
                    {
                        if (ckbMouseMiddle.Checked)
                        {
                            string subStr = ckbMouseMiddle.Tag.ToString();
                            if (cc.Keychangtext != null && cc.Keychangtext != "")
                            {
                                if (cc.Keychangtext.Contains("+" + subStr))
                                {
                                    cc.Keychangtext = cc.Keychangtext.Replace("+" + subStr, "");
                                }
                                else
                                {
                                    cc.Keychangtext = cc.Keychangtext.Replace(subStr, "");
                                }
                            }
                            ckbMouseMiddle.Checked = false;
                        }
                        if (ckbMouseLeft.Checked)
                        {
                            string subStr = ckbMouseLeft.Tag.ToString();
                            if (cc.Keychangtext != null && cc.Keychangtext != "")
                            {
                                if (cc.Keychangtext.Contains("+" + subStr))
                                    cc.Keychangtext = cc.Keychangtext.Replace("+" + subStr, "");
                                else
                                    cc.Keychangtext = cc.Keychangtext.Replace(subStr, "");
                            }
                            ckbMouseLeft.Checked = false;
                        }
                        cc.Mouse_key = 2;
                    }
                    if (chekbox.Name == "ckbMouseMiddle")
                    {
                        if (ckbMouseRight.Checked)
                        {
                            string subStr = ckbMouseRight.Tag.ToString();
                            if (cc.Keychangtext != null && cc.Keychangtext != "")
                            {
                                if (cc.Keychangtext.Contains("+" + subStr))
                                    cc.Keychangtext = cc.Keychangtext.Replace("+" + subStr, "");
                                else
                                    cc.Keychangtext = cc.Keychangtext.Replace(subStr, "");
                            }
                            ckbMouseRight.Checked = false;
                        }
                        if (ckbMouseLeft.Checked)
                        {
                            string subStr = "" + ckbMouseLeft.Tag.ToString();
                            if (cc.Keychangtext != null && cc.Keychangtext != "")
                            {
                                if (cc.Keychangtext.Contains("+" + subStr))
                                    cc.Keychangtext = cc.Keychangtext.Replace("+" + subStr, "");
                                else
                                    cc.Keychangtext = cc.Keychangtext.Replace(subStr, "");
                            }
                            ckbMouseLeft.Checked = false;
                        }
                        cc.Mouse_key = 4;
                    }
                }


                // Names are appended in click order: text 'a' plus a click on ctrl gives 'a+ctrl',
                // while empty text gives just 'ctrl'.
                if (cc.Keychangtext != null && cc.Keychangtext != "")
                    cc.Keychangtext += "+" + chekbox.Tag.ToString();
                else
                {
                    cc.Keychangtext = chekbox.Tag.ToString();
                }

                // Func_code collects the checked names too, mouse names included; the Contains
                // test skips a name already present.
                if (cc.Func_code != null && cc.Func_code != "")
                {
                    if (!cc.Func_code.Contains(chekbox.Tag.ToString()))
                    {
                        cc.Func_code += "+" + chekbox.Tag.ToString();
                    }
                }
                else
                {
                    cc.Func_code = chekbox.Tag.ToString();
                }
            }
            else
            {
                // Unchecking a mouse box clears Mouse_key, whichever button was set.
                if (chekbox.Tag.ToString().Contains("m"))
                {
                    //设置当前按键为鼠标左键右键中间件按键
                    cc.Mouse_key = 0;
                }
                if (cc.Keychangtext != null && cc.Keychangtext != "")
                {
                    // Removal depends on position. If the name is the first part, it is removed
                    // with its trailing '+', so 'ctrl+a' becomes 'a' and 'ctrl' alone becomes
                    // empty. Otherwise the '+name' form is removed, so 'a+ctrl' becomes 'a'.
                    string[] tags = cc.Keychangtext.Split(new Char[] { '+' });
                    if (tags.Length > 0)
                    {
                        if (tags[0].ToLower() == chekbox.Tag.ToString())
                        {
                            if (tags.Length > 1)
                            {
                                if (tags[1] != "")
                                {
                                    cc.Keychangtext = cc.Keychangtext.Replace(chekbox.Tag.ToString() + "+", "");
                                }
                            }
                            else
                            {
                                cc.Keychangtext = cc.Keychangtext.Replace(chekbox.Tag.ToString(), "");
                            }
                        }
                        else
                        {
                            cc.Keychangtext = cc.Keychangtext.Replace("+" + chekbox.Tag.ToString(), "");
                        }

                    }
                }

                // ReplaceStr removes the name as a whole '+'-separated part from Func_code.
                string str = cc.Func_code;
                string str1 = ReplaceStr(str, chekbox.Tag.ToString());
                cc.Func_code = str1;
            }
            // The box is refreshed from the model rather than edited in place, so text and model
            // stay equal.
            if (cc != null)
                txt.Text = cc.Keychangtext;
        }

        /// <summary>
        /// Removes repstr as a '+'-separated element of text and returns the result; null or empty
        /// text comes back unchanged. Elements are lowercased before comparing, but repstr is not,
        /// so repstr must be lowercase like the checkbox Tags. Examples: ('ctrl+alt', 'ctrl') gives
        /// 'alt'; ('alt+ctrl', 'ctrl') gives 'alt'; ('ctrl', 'ctrl') gives ''. A name not present
        /// leaves text as it was.
        /// </summary>
        public string ReplaceStr(string text, string repstr)
        {
            string str = null;
            if (text != null && text != "")
            {
                string[] tags = text.Split(new Char[] { '+' });
                if (tags.Length > 0)
                {
                    if (tags.Length > 1)
                    {
                        for (int i = 0; i < tags.Length; i++)
                        {
                            // String.Replace removes every occurrence of the pattern in text, not
                            // only the element at position i.
                            if (tags[i].ToLower() == repstr)
                            {
                                if (i == 0)
                                {
                                    text = text.Replace(repstr + "+", "");
                                }
                                else
                                {
                                    text = text.Replace("+" + repstr, "");
                                }
                            }
                        }
                    }
                    else
                    {
                        if (text.Contains("+"))
                        {
                            text = text.Replace("+" + repstr, "");
                        }
                        else
                        {
                            text = text.Replace(repstr, "");
                        }

                    }
                }
            }
            str = text;
            return str;

        }

        /// <summary>
        /// 常驻与单次发送发生改变
        /// </summary>
        private void rdodan_Click(object sender, EventArgs e)
        {
            // Runs on the radio's Click, after it has become checked, and clears Islongpress on
            // the current key's model. A missing box or model is ignored.
            if (rdodan.Checked)
            {
                string keyVName = "";
                TextBox txt = null;
                if (DeviceZALDEREN.count == 14)
                {
                    keyVName = "txtkey" + keyindex;
                    txt = GetTextBoxByName(keyVName);
                }
                else if (DeviceZALDEREN.count == 6)
                {
                    keyVName = "txthandle" + keyindex;
                    txt = GetTextByName(keyVName);
                }
                else if (DeviceZALDEREN.count == 4)
                {
                    keyVName = "txtHK4Key" + keyindex;
                    txt = GetTextBoxByPanelHK4(keyVName);
                }
                else if (DeviceZALDEREN.count == 3)
                {
                    if (FStype == 1)
                    {
                        txt = txtFS1_1;
                    }
                    if (FStype == 3)
                    {
                        if (keyindex == 1)
                        {
                            txt = txtFS3_1;
                        }
                        if (keyindex == 2)
                        {
                            txt = txtFS3_2;
                        }
                        if (keyindex == 3)
                        {
                            txt = txtFS3_3;
                        }
                    }
                }
                if (txt != null)
                {
                    KeyModel cc = (KeyModel)txt.Tag;
                    if (cc != null)
                        cc.Islongpress = false;
                }
            }

        }

        private void rdochang_Click(object sender, EventArgs e)
        {
            // Sets Islongpress on the current key. SetControlValue and the focus handlers read
            // this flag to choose between rdochang and rdodan.
            if (rdochang.Checked)
            {
                string keyVName = "";
                TextBox txt = null;
                if (DeviceZALDEREN.count == 14)
                {
                    keyVName = "txtkey" + keyindex;
                    txt = GetTextBoxByName(keyVName);
                }
                else if (DeviceZALDEREN.count == 6)
                {
                    keyVName = "txthandle" + keyindex;
                    txt = GetTextByName(keyVName);
                }
                else if (DeviceZALDEREN.count == 4)
                {
                    keyVName = "txtHK4Key" + keyindex;
                    txt = GetTextBoxByPanelHK4(keyVName);
                }
                else if (DeviceZALDEREN.count == 3)
                {
                    if (FStype == 1)
                    {
                        txt = txtFS1_1;
                    }
                    if (FStype == 3)
                    {
                        if (keyindex == 1)
                        {
                            txt = txtFS3_1;
                        }
                        if (keyindex == 2)
                        {
                            txt = txtFS3_2;
                        }
                        if (keyindex == 3)
                        {
                            txt = txtFS3_3;
                        }
                    }
                }
                if (txt != null)
                {
                    KeyModel cc = (KeyModel)txt.Tag;
                    cc.Islongpress = true;
                }

            }
        }
        /// <summary>
        /// 根据当前设置的按键选项设置设备的combin值
        /// </summary>
        /// <param name="key">当前编辑的按键</param>
        /// <returns>true:取值成功, false: 取值失败</returns>
        public bool checkText(KeyModel key)
        {//这里是设置Combin 的值
            // Decides the Combin code a key is written with. Mouse keys (Combin 5) return at once
            // and keep their move and wheel values.
            if (key.Combin == 5)
            {
                return true;
            }
            // For every other mode the move and wheel values are dropped. From here on Mouse_x,
            // Mouse_y and Wheel are null, so only the text, Mouse_key and Func_code decide the
            // result.
            key.Mouse_x = null;
            key.Mouse_y = null;
            key.Wheel = null;

            // String keys keep Combin 4 whether or not Keychangtext is set.
            if (key.Keychangtext == null && key.Combin == 4)//字符串按键,字符串按键Combin永远为4
            {
                return true;
            }
            if (key.Keychangtext != null && key.Combin == 4)
            {
                return true;
            }

            if (key.Keychangtext == null)
            {
                key.Keychangtext = "";
            }

            // Text without '+' is empty or a single name. Empty text gives Combin 2 when a mouse
            // button is set, and false otherwise with Combin unchanged. A single name gives 2 with
            // a mouse button, 1 with no Func_code and 3 with one. So 'a' alone gives 1,
            // 'mouseleft' with Mouse_key 1 gives 2, and 'ctrl' with Func_code 'ctrl' gives 3.
            if (key.Keychangtext.IndexOf('+') == -1)
            {//当前字符串中没找到symbol
                if (key.Keychangtext == "")
                {
                    if (key.Mouse_key != 0 || key.Mouse_x != null || key.Mouse_y != null || key.Wheel != null)
                    {
                        key.Combin = 2;
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
                else
                {



                    if (key.Mouse_x != null || key.Mouse_y != null || key.Wheel != null)
                    {
                        key.Combin = 3;
                        return true;
                    }
                    else if (key.Combin == 4)
                    {
                        return true;
                    }
                    else
                    {

                        if (key.Mouse_key != 0)
                        {
                            key.Combin = 2;
                        }
                        else
                        {
                            if (key.Func_code == "" || key.Func_code == null)
                                key.Combin = 1;
                            else
                            {
                                key.Combin = 3;
                            }
                        }
                        return true;
                    }
                }
            }
            else
            {
                // Text containing '+' splits into at least two parts, so every such text, for
                // example 'ctrl+a' or 'a+mouseleft', ends with Combin 3 and true.
                string[] key1 = key.Keychangtext.Split(new Char[] { '+' });
                if (key1.Length == 1)
                {
                    if ((key1[0] == "" && key1[1] != "") || (key1[0] != "" && key1[1] == ""))
                    {
                        key.Combin = 1;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    key.Combin = 3;
                    return true;
                }
            }
        }
        /// <summary>
        /// 通过字符串设置FOOTkey值
        /// </summary>
        /// <param name="key">当前编辑按键</param>
        public void setfunkey(KeyModel key)
        {
            // Rebuilds Func_code from the checked boxes in gbkeys, in their order in the Controls
            // collection, and sets Mouse_key from a checked mouse box. Mouse boxes are recognised
            // by their displayed Text containing 鼠 or the letter m, not by Tag as in ckbAlt_Click.
            // Mouse_key is not cleared here.
            key.Func_code = null;
            foreach (var item in gbkeys.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox cCheckBox = (CheckBox)item;
                    if (cCheckBox.Checked == true)
                    {
                        if (!cCheckBox.Text.Contains("鼠")
                            && !cCheckBox.Text.Contains("m"))
                        {
                            if (key.Func_code != null && key.Func_code != "")
                            {
                                key.Func_code = key.Func_code + "+" + cCheckBox.Tag.ToString();
                            }
                            else
                            {
                                key.Func_code += cCheckBox.Tag.ToString();
                            }
                        }
                        else
                        {
                            string str = cCheckBox.Tag.ToString();
                            switch (str)
                            {
                                case "mouseleft":
                                    key.Mouse_key = 1;
                                    break;

                                // mousemiddle maps to 4 and mouseright to 2, the same codes
                                // ckbAlt_Click uses.
                                case "mousemiddle": key.Mouse_key = 4;
                                    break;

                                case "mouseright":
                                    key.Mouse_key = 2;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 工作线程
        /// </summary>
        /// <param name="Parameter">传入的参数</param>
        public void RunWork(object Parameter)
        {
            // 设置状态为"阻塞"
            WaitLoginEvent.Reset();

            // 把 object 转换成ThreadParameter
            ThreadParameter para = Parameter as ThreadParameter;

            // Blocks whichever thread runs this for 20 seconds before WaitLoginEvent is set; on
            // the UI thread the form would stop responding for that time.
            Thread.Sleep(20000);

            // 设置状态为"终止"
            WaitLoginEvent.Set();
            WaitCheckNumber.Reset();

        }

        /// <summary>
        ///保存当前编辑按键信息
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bool bl = false;
            // OpenDevice runs first so the handle is fresh. Without a device the save is not
            // attempted, and timer1 starts polling.
            if (OpenDevice())
            {
                // The button is disabled while writing and re-enabled after the result message,
                // whatever the outcome.
                button1.Enabled = false;
                // FlashKeyValue runs once before the writes. If it fails, bl stays false and the
                // failure message is shown without any write.
                if (DeviceZALDEREN.FlashKeyValue())
                {
                    // A 300 ms pause separates FlashKeyValue from the first write.
                    Thread.Sleep(300);
                    foreach (var item in ArryKeyModel.keylist)
                    {
                        // checkText settles each model's Combin just before that model is written.
                        checkText(item);
                        string fun = item.Func_code;
                        int k = item.Mouse_key;

                        // Keys are written in keylist order. The first failed write stops the
                        // loop, and LoadKeyData reloads the page from the device, discarding the
                        // edits of all keys. bl ends true only when every write succeeded, and
                        // false for an empty keylist.
                        if (DeviceZALDEREN.WriteKeyValue(item))
                        {
                            bl = true;
                        }
                        else
                        {
                            bl = false;
                            LoadKeyData();
                            break;
                        }
                    }
                }
                if (bl)
                {
                    if (Settings.Default.Language == 2)
                    {
                        MessageBox.Show("Successfully set!");
                    }
                    else
                    {
                        MessageBox.Show("设置成功!");
                    }
                }
                else
                {
                    if (Settings.Default.Language == 2)
                    {
                        MessageBox.Show("Set to fail！");
                    }
                    else
                    {
                        MessageBox.Show("设置失败!");
                    }
                }
                button1.Enabled = true;
            }
            else
            {
                timer1.Enabled = true;
            }

        }
        /// <summary>
        /// 尝试自动替换一级类型字符串
        /// </summary>
        /// <returns></returns>
        public string Replace(string str)
        {
            // Turns lowercased Keys names into the labels shown in the key boxes through a fixed
            // chain of replacements applied in order, so earlier steps feed later ones. Example:
            // 'numpad1' loses 'd1' to become 'numpa1', which the later 'numpa1' step turns into
            // '1'. 'next' becomes 'page down' and then loses its space. 'controlkey', 'shiftkey'
            // and 'menu' become empty.
            string cc = "";
            try
            {
                cc = str.Replace("d1", "1").Replace("d2", "2").Replace("d3", "3").Replace("d4", "4").Replace("d5", "5").Replace("d6", "6").Replace("d7", "7").Replace("d8", "8")
                    .Replace("d9", "9")
                    .Replace("d0", "0")
                    .Replace("oemminus", "-")
                    .Replace("oemplus", "=")
                    .Replace("oem5", "\\")
                    .Replace("oemtilde", "`")
                    .Replace("oemopenbrackets", "[")
                    .Replace("oem6", "]")//oemCloseBrackets
                    .Replace("oem1", ";")
                    .Replace("oem7", "'")
                    .Replace("oemcomma", ",")
                    .Replace("oemperiod", ".")
                    .Replace("oemquestion", "/")

                    .Replace("menu", "")
                    .Replace("controlkey", "")
                    .Replace("shiftkey", "")


                    .Replace("numpa0", "0")
                    .Replace("numpa1", "1")
                    .Replace("numpa2", "2")
                    .Replace("numpa3", "3")
                    .Replace("numpa4", "4")
                    .Replace("numpa5", "5")
                    .Replace("numpa6", "6")
                    .Replace("numpa7", "7")
                    .Replace("numpa8", "8")
                    .Replace("numpa9", "9")

                    .Replace("decimal", ".")
                    .Replace("return", "Enter")
                    .Replace("add", "+")
                    .Replace("divide", "/")
                    .Replace("multiply", "*")
                    .Replace("subtract", "-")
                    .Replace("next", "page down")
                    .Replace("_", "")
                    .Replace("当前该键是鼠标移动设置", "")
                    .Replace("当前该键是鼠标滑轮设置", "")
                    .Replace("the", "")
                    .Replace("key", "")
                    .Replace("is", "")
                    .Replace("the", "")
                    .Replace("current", "")
                    .Replace("mouse", "")
                    .Replace("set", "")
                    .Replace("pulley", "")
                    .Replace(" ", "")
                    .Replace("shiftkey", "")
                    .Replace("apps", "application"); //快捷菜单键
            }
            catch
            {
            }
            // If str is null the exception is swallowed, and the empty string set before the try
            // is returned.
            return cc;
        }
        /// <summary>
        /// 文本框按键抬起后做的处理
        /// </summary>
        /// <param name="sender">触发事件的当前文本框对象</param>
        /// <param name="e">文本框的key</param>
        private void txtkey1_KeyUp(object sender, KeyEventArgs e)
        {
            //txt.Tag 与设置绑定的文本框的键值对象
            TextBox txt = (TextBox)sender;
            string name = txt.Name;
            // Shared KeyUp handler of every key box. String keys copy the typed text into
            // Keystring; combination keys take only the released key, which is converted and then
            // appended to or swapped into Keychangtext.
            KeyModel cc = (KeyModel)txt.Tag;
            if (cc == null)
            {
                return;
            }
            else if (cc.Combin == 4)
            {
                cc.Keystring = txt.Text;
                return;
            }
            // Key_byte comes from the low byte of KeyValue through KeyCodeConvertUSBCode before
            // any filtering. Releasing a modifier alone therefore still updates Key_byte, even
            // though the text below is left unchanged.
            byte b = (byte)e.KeyValue;

            cc.Key_byte = KeyCodeConvertUSBCode.KeyConvert(b);

            // Example: the top-row 1 key gives KeyData D1, lowercased to 'd1', which Replace turns
            // into '1'.
            string clearStr = e.KeyData.ToString().ToLower();//全部替换为小写
            clearStr = Replace(clearStr);
            if (clearStr == "shiftkey")
            {
                return;
            }
            if (clearStr == "controlkey")
            {
                return;
            }
            if (clearStr == "lwin")
            {
                return;
            }
            if (clearStr == "menu")
            {
                return;
            }
            // Releasing Ctrl, Shift or Alt alone yields an empty string after Replace, which ends
            // the handler here. 'lwin' is not changed by Replace and is caught by its own test
            // above.
            if (clearStr == "")
            {
                return;
            }
            string[] keys = null;
            // First key on a model with no text: the text becomes the key, and Key_code records it
            // as the key part.
            if (cc.Keychangtext == null)
            {
                cc.Keychangtext = clearStr;
                cc.Key_code = clearStr;
                txt.Text = cc.Keychangtext;
                txt.SelectionStart = txt.Text.Length;
            }
            else
            {
                keys = cc.Keychangtext.Split(new Char[] { '+' });
                // Text emptied by button2_Click or by a checkbox removal splits into one empty
                // part, and the key then starts the text afresh.
                if (keys.Length == 1 && keys[0] == "")
                {
                    cc.Keychangtext = clearStr;
                    cc.Key_code = clearStr;

                }
                else
                {

                    // Key_code is the single non-modifier key in the text. A different key
                    // replaces it; the same key again changes nothing. Example: 'ctrl+a' with
                    // Key_code 'a' and key b: '+a' is removed, giving 'ctrl+b'. 'a+ctrl' with key
                    // b loses 'a+' and also gives 'ctrl+b'.
                    if (cc.Key_code != (clearStr))
                    {
                        // No key part yet, for example when only checkboxes are set: the key is
                        // appended, so 'ctrl' becomes 'ctrl+a'.
                        if (cc.Key_code == null)
                        {
                            if (cc.Keychangtext != "")//替换的当前的key
                            {
                                cc.Keychangtext += "+" + clearStr;

                            }
                            else
                            {
                                cc.Keychangtext = clearStr;
                            }
                        }
                        else
                        {
                            string str = "";
                            if (keys.Length > 0)
                            {
                                if (cc.Key_code == "")
                                {
                                    cc.Keychangtext = clearStr;
                                }
                                else
                                {
                                    if (cc.Key_code.ToLower() == keys[0].ToLower())//匹配文本的第一个元素
                                    {
                                        if (keys.Length > 1)
                                        {
                                            if (keys[1] != "")
                                            {
                                                str = cc.Keychangtext.Replace(cc.Key_code + "+", "");
                                            }
                                        }
                                        else
                                        {
                                            if (cc.Keychangtext != "")
                                                str = cc.Keychangtext.Replace(cc.Key_code, "");
                                        }

                                        if (str != "")
                                        {
                                            cc.Keychangtext = str + "+" + clearStr;
                                        }
                                        else
                                        {
                                            cc.Keychangtext = clearStr;
                                        }
                                    }
                                    else
                                    {
                                        if (keys != null && keys.Length > 1)
                                        {//key1+key2+key3
                                            str = cc.Keychangtext.Replace("+" + cc.Key_code, "");
                                            cc.Keychangtext = str + "+" + clearStr;
                                        }
                                        else
                                        {
                                            cc.Keychangtext = cc.Keychangtext + "+" + clearStr;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cc.Keychangtext = clearStr;
                            }
                        }
                        // The new key becomes the key part for the next press.
                        cc.Key_code = clearStr;
                    }
                }

                // The caret is placed after the last character of the rewritten text.
                txt.Text = cc.Keychangtext;
                txt.SelectionStart = txt.Text.Length;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            string keyVName = "";
            TextBox txt = null;
            if (DeviceZALDEREN.count == 14)
            {
                keyVName = "txtkey" + keyindex;
                txt = GetTextBoxByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 6)
            {
                keyVName = "txthandle" + keyindex;
                txt = GetTextByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 4)
            {
                keyVName = "txtHK4Key" + keyindex;
                txt = GetTextBoxByPanelHK4(keyVName);
            }
            else if (DeviceZALDEREN.count == 3)
            {
                if (FStype == 1)
                {
                    txt = txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        txt = txtFS3_1;
                    }
                    if (keyindex == 2)
                    {
                        txt = txtFS3_2;
                    }
                    if (keyindex == 3)
                    {
                        txt = txtFS3_3;
                    }
                }
            }
            // Resets the current key to an empty combination: empty text and Keychangtext, Combin
            // 0, no mouse button, no key part, no Func_code, and all checkboxes unchecked.
            // Keystring, Islongpress and the mouse move and wheel values are not touched.
            KeyModel cc = (KeyModel)txt.Tag;

            txt.Clear();
            cc.Keychangtext = "";
            cc.Mouse_key = 0;
            cc.Key_code = null;
            cc.Combin = 0;
            cc.Func_code = null;
            this.ClearCheckBox();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Runs every 10000 ms while enabled. Each probe reopens the device; when it is
                // found, keylist is emptied and the version re-read.
                isopen = OpenDevice();
                if (isopen)
                {
                    ArryKeyModel.keylist.Clear();
                    DeviceZALDEREN.ReadVs();
                    // With no error so far, the timer stops before the keys are read and restarts
                    // only if iserror is set afterwards. A clean read hides the error label and
                    // rebinds the page.
                    if (!iserror)
                    {
                        timer1.Enabled = false;
                        DeviceZALDEREN.ReadKey();
                        if (iserror)
                        {
                            if (Settings.Default.Language == 2)
                            {
                                label28.Text = "The device has encountered a problem, unplug the device after the original equipment key to normal use.";
                            }
                            else
                            {
                                if (Settings.Default.Language != 2)
                                    label28.Text = "设备遇到问题，请拔出设备后初始设备键值,才能正常使用。";
                                else
                                    label28.Text = "The device has encountered a problem, unplug the device after the original equipment key to normal use.";
                            }
                            label28.Visible = true;
                            timer1.Enabled = true;
                            button1.Enabled = false;
                            tabControl1.Enabled = false;
                        }
                        else
                        {

                            button1.Enabled = true;
                            label28.Visible = false;
                            tabControl1.Enabled = true;
                            timer1.Enabled = false;
                            DataBindControl();
                        }
                    }
                    else
                    {
                        // iserror is already set: the version is shown, and polling stops once the
                        // count is no longer -1.
                        lblVersion.Text = DeviceZALDEREN.DeviceVs.Replace("\0", "");
                        if (DeviceZALDEREN.count != -1)
                        {
                            timer1.Enabled = false;
                        }
                    }
                }
                else
                {
                    // Device absent after an error. The form's own count field, not
                    // DeviceZALDEREN.count, makes the plug-in-again hint be written once; nothing
                    // in this file sets the field back to 0.
                    if (iserror)
                    {
                        if (count == 0)
                        {
                            count = 1;
                            if (Settings.Default.Language == 2)
                            {
                                label28.Text = "Unplug the device, and again into the device and click initialize.";
                            }
                            else
                            {
                                if (Settings.Default.Language != 2)
                                    label28.Text = "已经拔出设备，请再次插入设备后点击初始化。";
                                else
                                    label28.Text = "Unplug the device, and again into the device and click initialize.";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the probe is shown in a message box, and polling continues on
                // the next tick.
                MessageBox.Show(ex.Message);
            }
        }

        private void radioButton3_Click(object sender, EventArgs e)
        {


        }


        public void changtext(TextBox x_one, ref string x_on)
        {
            // Validates a mouse box in place and clears it when invalid; x_on is not used.
            // Digits-only text is kept from 1 to 32768, so '0' and '40000' are cleared. Other text
            // must parse as an int from -32768 to -1: '-5' stays, while '-0', '-40000' and 'abc'
            // are cleared, the last through the caught FormatException.
            Match mp = Regex.Match(x_one.Text, pattern);
            if (mp.Success)
            {
                if (x_one.Text == "")
                {
                    return;
                }
                // Digits too many for an int leave cc at 0, so they are cleared too.
                int.TryParse(x_one.Text, out int cc);
                if (1 <= cc && cc <= 32768)
                {

                }
                else
                {
                    // Clearing the text raises TextChanged again inside the running handler. That
                    // nested call sees empty text and sets the model field to null.
                    x_one.Text = null;
                }

            }
            else
            {
                try
                {
                    int cc = Convert.ToInt32(x_one.Text);
                    if (-32768 <= cc && cc <= -1)
                    {

                    }
                    else
                    {
                        x_one.Text = null;
                    }
                }
                catch (Exception)
                {
                    x_one.Text = null;
                }

            }

        }
        /// <summary>
        /// Shared TextChanged handler of txtx, txty and txtw; the switch uses the control name, not
        /// the Tag. The current key's box is resolved before the isget test, even when the event
        /// only comes from loading.
        /// </summary>
        private void txtx_TextChanged(object sender, EventArgs e)
        {
            string keyVName = "";
            TextBox txt = null;
            if (DeviceZALDEREN.count == 14)
            {
                keyVName = "txtkey" + keyindex;
                txt = GetTextBoxByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 6)
            {
                keyVName = "txthandle" + keyindex;
                txt = GetTextByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 4)
            {
                keyVName = "txtHK4Key" + keyindex;
                txt = GetTextBoxByPanelHK4(keyVName);
            }
            else if (DeviceZALDEREN.count == 3)
            {
                if (FStype == 1)
                {
                    txt = txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        txt = txtFS3_1;
                    }
                    if (keyindex == 2)
                    {
                        txt = txtFS3_2;
                    }
                    if (keyindex == 3)
                    {
                        txt = txtFS3_3;
                    }
                }
            }
            // A focus handler sets the flag while it loads the values into the boxes.
            if (isget)
            {
                return;
            }
            KeyModel cc = (KeyModel)txt.Tag;
            TextBox t = (TextBox)sender;
            // A lone minus sign is left alone so that a negative number can be typed.
            if (t.Text == "-")
                return;
            string str = " ";
            // After changtext the text is either empty or an int in the allowed range, so
            // Convert.ToInt32 below gets valid input. Example: typing 12 in txtx stores Mouse_x
            // 12; clearing it stores null.
            changtext(t, ref str);
            switch (t.Name)
            {
                case "txtx":
                    if (t.Text != null && t.Text != "")
                        cc.Mouse_x = Convert.ToInt32(t.Text);
                    else
                    {
                        cc.Mouse_x = null;
                        return;
                    }
                    break;
                case "txty":
                    if (t.Text != null && t.Text != "")
                        cc.Mouse_y = Convert.ToInt32(t.Text);
                    else
                    {
                        cc.Mouse_y = null;
                        return;
                    }

                    break;
                case "txtw":
                    if (t.Text != null && t.Text != "")
                        cc.Wheel = Convert.ToInt32(t.Text);
                    else
                    {
                        cc.Wheel = null;
                    }
                    break;
                default:
                    break;
            }
        }

        private void h_back_Click(object sender, EventArgs e)
        {
            // Moves editing to the previous key, wrapping from the first to the last. keyindex 1
            // goes to 14 on a 14-key device, 6 on a 6-key device, 4 on HK4 and 3 on FS3.
            string txt_name;
            TextBox txt, next_txt;

            if (DeviceZALDEREN.count == 14)
            {
                txt_name = "txtkey" + keyindex;
                txt = GetTextBoxByName(txt_name);

                txt.BackColor = Color.White;

                if (keyindex == 1)
                {
                    keyindex = 14;
                }
                else
                {
                    keyindex--;
                }
                txt_name = "txtkey" + keyindex;
                //获取焦点
                next_txt = GetTextBoxByName(txt_name);

                // keyindex already names the target when Focus raises the focus handler. The
                // handler's reset to white therefore hits the target just before it is recoloured;
                // the box being left was whitened above. The handler then sets keyindex from
                // TabIndex.
                next_txt.Focus();
            }
            else if (DeviceZALDEREN.count == 6)
            {
                txt_name = "txthandle" + keyindex;
                txt = GetTextByName(txt_name);
                txt.BackColor = Color.White;
                if (keyindex == 1)
                {
                    keyindex = 6;
                }
                else
                {
                    keyindex--;
                }
                txt_name = "txthandle" + keyindex;
                //获取焦点
                next_txt = GetTextByName(txt_name);

                next_txt.Focus();

            }
            else if (DeviceZALDEREN.count == 4)
            {
                txt_name = "txtHK4Key" + keyindex;
                txt = GetTextBoxByPanelHK4(txt_name);

                txt.BackColor = Color.White;

                if (keyindex == 1)
                {
                    keyindex = 4;
                }
                else
                {
                    keyindex--;
                }
                txt_name = "txtHK4Key" + keyindex;
                //获取焦点
                next_txt = GetTextBoxByPanelHK4(txt_name);

                next_txt.Focus();

            }
            else if (DeviceZALDEREN.count == 3)
            {
                // FS1 has a single box, so back and next only refocus it.
                if (FStype == 1)
                {
                    txtFS1_1.Focus();
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        txtFS3_1.BackColor = Color.White;
                    }
                    if (keyindex == 2)
                    {
                        txtFS3_2.BackColor = Color.White;
                      
                    }
                    if (keyindex == 3)
                    {
                        txtFS3_3.BackColor = Color.White;
                    }

                    if (keyindex == 1)
                    {
                        keyindex = 3;
                    }
                    else
                    {
                        keyindex--;
                    }
                    if (keyindex == 1)
                    {
                        txtFS3_1.Focus();
                    }
                    if (keyindex == 2)
                    {
                        txtFS3_2.Focus();
                    }
                    if (keyindex == 3)
                    {
                        txtFS3_3.Focus();
                    }
                }
            }
        }

        private void h_next_Click(object sender, EventArgs e)
        {
            // Mirror of h_back_Click, wrapping from the last key to the first: 14, 6, 4 or 3 goes
            // back to 1.
            string txt_name;
            TextBox txt, next_txt;

            if (DeviceZALDEREN.count == 14)
            {
                txt_name = "txtkey" + keyindex;
                txt = GetTextBoxByName(txt_name);

                txt.BackColor = Color.White;

                if (keyindex == 14)
                {
                    keyindex = 1;
                }
                else
                {
                    keyindex++;
                }
                txt_name = "txtkey" + keyindex;
                //获取焦点
                next_txt = GetTextBoxByName(txt_name);
                next_txt.Focus();
            }
            else if (DeviceZALDEREN.count == 6)
            {
                txt_name = "txthandle" + keyindex;
                txt = GetTextByName(txt_name);

                txt.BackColor = Color.White;

                if (keyindex == 6)
                {
                    keyindex = 1;
                }
                else
                {
                    keyindex++;
                }
                txt_name = "txthandle" + keyindex;
                //获取焦点
                next_txt = GetTextByName(txt_name);

                next_txt.Focus();
            }
            else if (DeviceZALDEREN.count == 4)
            {
                txt_name = "txtHK4Key" + keyindex;
                txt = GetTextBoxByPanelHK4(txt_name);

                txt.BackColor = Color.White;

                if (keyindex == 4)
                {
                    keyindex = 1;
                }
                else
                {
                    keyindex++;
                }
                txt_name = "txtHK4Key" + keyindex;
                //获取焦点
                next_txt = GetTextBoxByPanelHK4(txt_name);

                next_txt.Focus();
            }
            else if (DeviceZALDEREN.count == 3)
            {
                if (FStype == 1)
                {
                    txtFS1_1.Focus();
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        txtFS3_1.BackColor = Color.White;
                    }
                    if (keyindex == 2)
                    {
                        txtFS3_2.BackColor = Color.White;
                    }
                    if (keyindex == 3)
                    {
                        txtFS3_3.BackColor = Color.White;
                    }


                    if (keyindex == 3)
                    {
                        keyindex = 1;
                    }
                    else
                    {
                        keyindex++;
                    }
                    if (keyindex == 1)
                    {
                        txtFS3_1.Focus();
                    }
                    if (keyindex == 2)
                    {
                        txtFS3_2.Focus();
                    }
                    if (keyindex == 3)
                    {
                        txtFS3_3.Focus();
                    }
                }
            }

        }
        /// <summary>
        /// 判断语言获取设备状态
        /// </summary>
        /// <param name="str"></param>
        public string ChangLanguage(ref string str)
        {
            // Translates the four device-state texts that OpenDevice writes into the current
            // language. The result is written back through str and also returned; any other text,
            // or text already in the right language, passes through unchanged.
            string strs = str;
            switch (strs)
            {
                case "找到设备":
                    if (Settings.Default.Language == 2)
                    {
                        str = "Find Device";
                    }
                    break;
                case "未找到设备":
                    if (Settings.Default.Language == 2)
                    {
                        str = "No Find Device";
                    }
                    break;
                case "Find Device":
                    if (Settings.Default.Language != 2)
                    {
                        str = "找到设备";
                    }
                    break;
                case "No Find Device":
                    if (Settings.Default.Language != 2)
                    {
                        str = "未找到设备";
                    }
                    break;
                default:
                    break;
            }
            return str;
        }
        private void Chinese_Click(object sender, EventArgs e)
        {
            // These three labels hold run-time values. They are read before SetLang applies the
            // zh-CHS resources and put back afterwards, with the device state passed through
            // ChangLanguage.
            string str1 = lbldevicestate.Text;
            string version = lblVersion.Text;
            string sys = lblsys.Text;
            SetLanguage.SetLang("zh-CHS", this, typeof(MainForm));
            // Language 1 is saved to user settings so the next start loads Chinese. ChangLanguage
            // reads this setting, so it must run after the assignment.
            Settings.Default.Language = 1;
            Settings.Default.Save();
            ChangLanguage(ref str1);
            lbldevicestate.Text = str1;
            lblVersion.Text = version;
            lblsys.Text = sys;
            // text takes textBox1's text after the switch, and textBox1_Leave later restores it.
            text = textBox1.Text;
        }

        private void English_Click(object sender, EventArgs e)
        {
            string str1 = lbldevicestate.Text;
            string version = lblVersion.Text;
            string sys = lblsys.Text;
            SetLanguage.SetLang("en-US", this, typeof(MainForm));
            // Language 2 is saved before ChangLanguage runs, so the state text is turned into
            // English.
            Settings.Default.Language = 2;
            Settings.Default.Save();
            ChangLanguage(ref str1);
            lbldevicestate.Text = str1;
            lblVersion.Text = version;
            lblsys.Text = sys;
            text = textBox1.Text;
        }

        private void osk_Click(object sender, EventArgs e)
        {
            // If the system osk.exe cannot be started, a copy under the application folder is
            // used. That copy is osk.exe beside the executable on 64-bit Windows and osk/osk.exe
            // on 32-bit.
            if (!StartSystemKey())
            {
                string fileFullPath = "";
                if (Environment.Is64BitOperatingSystem)
                {
                    fileFullPath = Application.StartupPath + "/osk.exe";//application.StartupPath 只能获取当前应用程序的启动路径
                }
                else
                {
                    fileFullPath = Application.StartupPath + "/osk/osk.exe";//application.StartupPath 只能获取当前应用程序的启动路径
                }

                ProcessStartInfo process = new ProcessStartInfo(fileFullPath);
                Process pro = new Process();
                pro.StartInfo = process;
                bool bl = pro.Start();
            }
        }
        /// <summary>
        /// 点击输入帮助
        /// </summary>
        private void help_Click(object sender, EventArgs e)
        {
            // Each click opens a new, modeless help window.
            USBHandleKeyBoard.help h = new USBHandleKeyBoard.help();
            h.Show();
        }
        /// <summary>
        /// 系统初始化键值
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // This local count shadows the form's count field and holds the device's key count. -1
            // means the device could not be read, so only a message is shown.
            int count = DeviceZALDEREN.count;
            if (count == -1)
            {
                if (Settings.Default.Language == 2)
                    MessageBox.Show("No equipment or equipment have problems,\n please unplug the device after the initial equipment key,\n to normal use.");
                else
                    MessageBox.Show("没有设备或设备遇到问题，\n请拔出设备后初始设备键值,\n才能正常使用。");
            }
            else
            {
                ArryKeyModel.keylist.Clear();
                // Default labels: key i gets charValue[i]. A 4-key device gets a, b, c and d, and
                // a 14-key device gets a to g and then 1 to 7. A count above 14 would run past the
                // array.
                char[] charValue = { 'a', 'b', 'c', 'd', 'e', 'f', 'g', '1', '2', '3', '4', '5', '6', '7' };
                for (int i = 0; i < count; i++)
                {
                    byte kbyte = KeyCodeConvertUSBCode.RetrunByte(charValue[i]);
                    KeyModel cc = new KeyModel();
                    cc.Key_byte = kbyte;
                    // Each default key is a plain single key (Combin 1) whose text, key part and
                    // Keyvalue all equal the character. Keys are numbered from 1 and are not
                    // long-press.
                    cc.Combin = 1;
                    cc.Key_code = charValue[i] + "";
                    cc.Keychangtext = charValue[i] + "";
                    cc.KeyNumber = i + 1;
                    cc.Keyvalue = charValue[i] + "";
                    cc.Islongpress = false;

                    ArryKeyModel.keylist.Add(cc);

                }
                //在此调用ADL 上传数据
                bool bl = false;
                // Upload as in button1_Click, except that a failed write does not stop the loop.
                // bl therefore ends true when at least one write succeeded.
                if (OpenDevice())
                {
                    button3.Enabled = false;
                    if (DeviceZALDEREN.FlashKeyValue())
                    {
                        Thread.Sleep(300);
                        foreach (var item in ArryKeyModel.keylist)
                        {
                            string fun = item.Func_code;
                            int k = item.Mouse_key;
                            if (DeviceZALDEREN.WriteKeyValue(item))
                            {
                                bl = true;
                            }
                            else
                            {

                            }

                        }
                    }
                    if (bl)
                    {
                        // After success the error flag is cleared, and the keys are read back and
                        // rebound so the page shows what the device now holds. For a 3-key device
                        // this asks for the FS type again.
                        iserror = false;
                        ArryKeyModel.keylist.Clear();
                        DeviceZALDEREN.ReadVs();
                        DeviceZALDEREN.ReadKey();
                        this.DataBindControl();
                        if (!iserror)
                        {
                            label28.Visible = false;
                        }
                        if (Settings.Default.Language == 2)
                        {
                            MessageBox.Show("Initialization is successful!");
                        }
                        else
                        {
                            MessageBox.Show("初始化成功!");
                        }
                    }
                    else
                    {
                        if (Settings.Default.Language == 2)
                        {
                            MessageBox.Show("Failed to initialize！");
                        }
                        else
                        {
                            MessageBox.Show("初始化失败!");
                        }
                    }
                    button3.Enabled = true;
                }
                else
                {
                    timer1.Enabled = true;
                }
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Runs every 5000 ms from start. It probes the device only while timer1 is idle; a
            // lost device hands over to timer1, which also reloads the keys once the device
            // reappears.
            if (!timer1.Enabled)
            {
                if (!OpenDevice())
                {
                    timer1.Enabled = true;
                }
            }
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 勾选时将当前按键设为鼠标模式
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            string keyVName = "";
            TextBox txt = null;
            if (DeviceZALDEREN.count == 14)
            {
                keyVName = "txtkey" + keyindex;
                txt = GetTextBoxByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 6)
            {
                keyVName = "txthandle" + keyindex;
                txt = GetTextByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 4)
            {
                keyVName = "txtHK4Key" + keyindex;
                txt = GetTextBoxByPanelHK4(keyVName);
            }
            else if (DeviceZALDEREN.count == 3)
            {
                if (FStype == 1)
                {
                    txt = txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        txt = txtFS3_1;
                    }
                    if (keyindex == 2)
                    {
                        txt = txtFS3_2;
                    }
                    if (keyindex == 3)
                    {
                        txt = txtFS3_3;
                    }
                }
            }
            // Checking sets the current key to mouse mode (Combin 5); unchecking leaves Combin as
            // it is.
            KeyModel cc = (KeyModel)txt.Tag;
            if (cc == null)
            {

            }
            else if (checkBox1.Checked)
            {
                cc.Combin = 5;
            }

        }

        /// <summary>
        /// Returns the model bound to the box of the given key under the current layout; the box
        /// must exist and hold a Tag.
        /// </summary>
        public KeyModel GetKeyByIndex(int index)
        {
            string keyVName = "";
            TextBox txt = null;
            if (DeviceZALDEREN.count == 14)
            {
                keyVName = "txtkey" + index;
                txt = GetTextBoxByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 6)
            {
                keyVName = "txthandle" + index;
                txt = GetTextByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 4)
            {
                keyVName = "txtHK4Key" + index;
                txt = GetTextBoxByPanelHK4(keyVName);
            }
            else if (DeviceZALDEREN.count == 3)
            {
                if (FStype == 1)
                {
                    txt = txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        txt = txtFS3_1;
                    }
                    if (keyindex == 2)
                    {
                        txt = txtFS3_2;
                    }
                    if (keyindex == 3)
                    {
                        txt = txtFS3_3;
                    }
                }
            }
            KeyModel cc = (KeyModel)txt.Tag;
            return cc;
        }
        /// <summary>
        /// Returns the box for a key under the current layout, or null for an unknown count or a
        /// number without a box.
        /// </summary>
        public TextBox GetTextBoxByIndex(int index)
        {
            string keyVName = "";
            TextBox txt = null;
            if (DeviceZALDEREN.count == 14)
            {
                keyVName = "txtkey" + index;
                txt = GetTextBoxByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 6)
            {
                keyVName = "txthandle" + index;
                txt = GetTextByName(keyVName);
            }
            else if (DeviceZALDEREN.count == 4)
            {
                keyVName = "txtHK4Key" + index;
                txt = GetTextBoxByPanelHK4(keyVName);
            }
            else if (DeviceZALDEREN.count == 3)
            {
                if (FStype == 1)
                {
                    txt = txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        txt = txtFS3_1;
                    }
                    if (keyindex == 2)
                    {
                        txt = txtFS3_2;
                    }
                    if (keyindex == 3)
                    {
                        txt = txtFS3_3;
                    }
                }
            }
            return txt;
        }
        /// <summary>
        /// 切换当前按键的模式(鼠标/字符串/组合键)
        /// </summary>
        private void radioButton3_Click_1(object sender, EventArgs e)
        {

            // Shared Click handler of the three mode radios: radioButton1 for combination,
            // radioButton2 for string and radioButton3 for mouse. Combin is set to 5 first and
            // then overwritten with 4 or 0 by the string and combination branches.
            KeyModel cc = this.GetKeyByIndex(keyindex);

            RadioButton rdo = sender as RadioButton;
            if (rdo.Checked)
            {
                cc.Combin = 5;
                if (rdo.Name == "radioButton3")
                {
                    // Mouse mode makes the box read-only and Silver and shows Keystring, with only
                    // the move group enabled.
                    this.ClearCheckBox();
                    gbkeys.Enabled = false;
                    gbMouseMove.Enabled = true;
                    mode1.Enabled = false;
                    TextBox oldtxt = GetTextBoxByIndex(keyindex);
                    oldtxt.ReadOnly = true;
                    oldtxt.BackColor = Color.Silver;
                    oldtxt.Text = cc.Keystring;
                }
                if (rdo.Name == "radioButton2")
                {
                    gbMouseMove.Enabled = false;
                    gbkeys.Enabled = false;
                    this.ClearCheckBox();
                    // Clearing the mouse boxes also nulls the model's move and wheel values, since
                    // isget is not set here.
                    ClearMouserText();
                    TextBox txt = GetTextBoxByIndex(keyindex);
                    txt.ReadOnly = false;
                    txt.Text = cc.Keystring;
                    cc.Combin = 4;
                    this.Changpl(false);

                    txt.MaxLength = 62;
                    txt.BackColor = Color.SkyBlue;
                }
                if (rdo.Name == "radioButton1")
                {
                    gbMouseMove.Enabled = false;
                    gbkeys.Enabled = true;
                    mode1.Enabled = true;
                    cc.Combin = 0;
                    TextBox oldtxt = GetTextBoxByIndex(keyindex);
                    // The combination and string branches undo the read-only state set by the
                    // mouse branch.
                    oldtxt.ReadOnly = false;
                    oldtxt.Text = cc.Keychangtext;
                    oldtxt.BackColor = Color.LightGreen;
                }
            }

        }
        /// <summary>
        /// Counts KeyUp events in textBox1 since the last reset; jj counts KeyDown events.
        /// </summary>
        int ii = 0;
        int jj = 0;
        bool bl = false;
        /// <summary>
        /// Accumulates the lowercased KeyData names released in textBox1, joined with '+'.
        /// </summary>
        string strs = "";
        /// <summary>
        /// The prompt textBox1 shows when it is not in use, set in MainForm_Load and on each
        /// language switch.
        /// </summary>
        string text = "";
        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // The combination is complete when releases catch up with presses. Example: pressing
            // and releasing A gives one KeyDown and one KeyUp, so jj equals ii at 1 and
            // richTextBox1 shows 'a'.
            ii++;
            if (strs == "")
                strs += e.KeyData.ToString().ToLower();
            else
                strs = strs + "+" + e.KeyData.ToString().ToLower();
            if (jj == ii)
            {
                // Names are renamed for display: ',' becomes '+', 'menu' becomes alt, 'lwin'
                // becomes Windows and 'controlkey' becomes ctrl. Any remaining 'key' is removed,
                // so 'shiftkey' shows as 'shift'.
                string str = strs.Replace(",", "+").Replace("menu", "alt").Replace("lwin", "Windows").Replace("controlkey", "ctrl").Replace("key", "");
                richTextBox1.Text = str;
                ii = 0;
                jj = 0;
                strs = "";
                textBox1.Text = "";
            }
            // Held keys repeat KeyDown and push jj ahead. Once presses lead releases by 4 or more,
            // or releases lead, both counters restart at 0, while strs keeps its text.
            if (jj - ii >= 4 || jj - ii <= -1)
            {
                ii = 0;
                jj = 0;
            }


        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Every KeyDown, auto-repeat included, counts as a press.
            jj++;

        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            // Clicking empties the prompt so keys can be captured.
            textBox1.Text = "";
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Leaving restores the prompt saved in text.
            textBox1.Text = text;
        }

    }
}
