namespace USBHandleKeyBoard_14
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.plkeyvalue = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.txtkey13 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtkey12 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtkey11 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtkey10 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtkey9 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtkey8 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtkey14 = new System.Windows.Forms.TextBox();
            this.txtkey7 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtkey6 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtkey5 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtkey4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtkey3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtkey2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtkey1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbkeyset = new System.Windows.Forms.GroupBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.gbMouseMove = new System.Windows.Forms.GroupBox();
            this.txtx = new System.Windows.Forms.TextBox();
            this.txtw = new System.Windows.Forms.TextBox();
            this.txty = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.mode1 = new System.Windows.Forms.GroupBox();
            this.rdochang = new System.Windows.Forms.RadioButton();
            this.rdodan = new System.Windows.Forms.RadioButton();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.ckbstring = new System.Windows.Forms.CheckBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.ckbKeyandMouse = new System.Windows.Forms.CheckBox();
            this.gbkeys = new System.Windows.Forms.GroupBox();
            this.ckbCtrl = new System.Windows.Forms.CheckBox();
            this.ckbMouseMiddle = new System.Windows.Forms.CheckBox();
            this.ckbMouseRight = new System.Windows.Forms.CheckBox();
            this.ckbAlt = new System.Windows.Forms.CheckBox();
            this.ckbWindows = new System.Windows.Forms.CheckBox();
            this.ckbShift = new System.Windows.Forms.CheckBox();
            this.ckbMouseLeft = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.plkeyandsys = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.h_next = new System.Windows.Forms.Button();
            this.h_back = new System.Windows.Forms.Button();
            this.help = new System.Windows.Forms.PictureBox();
            this.osk = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.Chinese = new System.Windows.Forms.Button();
            this.English = new System.Windows.Forms.Button();
            this.lblsys = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lbldevicestate = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtFS1_1 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtFS3_3 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtFS3_2 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtFS3_1 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panelHK4 = new System.Windows.Forms.Panel();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtHK4Key4 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtHK4Key3 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtHK4Key2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtHK4Key1 = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txthandle6 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txthandle5 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txthandle4 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txthandle3 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txthandle2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txthandle1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.plkeyvalue.SuspendLayout();
            this.gbkeyset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.gbMouseMove.SuspendLayout();
            this.mode1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.gbkeys.SuspendLayout();
            this.plkeyandsys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osk)).BeginInit();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.panelHK4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plkeyvalue
            // 
            resources.ApplyResources(this.plkeyvalue, "plkeyvalue");
            this.plkeyvalue.Controls.Add(this.label15);
            this.plkeyvalue.Controls.Add(this.txtkey13);
            this.plkeyvalue.Controls.Add(this.label14);
            this.plkeyvalue.Controls.Add(this.txtkey12);
            this.plkeyvalue.Controls.Add(this.label13);
            this.plkeyvalue.Controls.Add(this.txtkey11);
            this.plkeyvalue.Controls.Add(this.label12);
            this.plkeyvalue.Controls.Add(this.txtkey10);
            this.plkeyvalue.Controls.Add(this.label11);
            this.plkeyvalue.Controls.Add(this.txtkey9);
            this.plkeyvalue.Controls.Add(this.label10);
            this.plkeyvalue.Controls.Add(this.txtkey8);
            this.plkeyvalue.Controls.Add(this.label9);
            this.plkeyvalue.Controls.Add(this.txtkey14);
            this.plkeyvalue.Controls.Add(this.txtkey7);
            this.plkeyvalue.Controls.Add(this.label7);
            this.plkeyvalue.Controls.Add(this.txtkey6);
            this.plkeyvalue.Controls.Add(this.label6);
            this.plkeyvalue.Controls.Add(this.txtkey5);
            this.plkeyvalue.Controls.Add(this.label5);
            this.plkeyvalue.Controls.Add(this.txtkey4);
            this.plkeyvalue.Controls.Add(this.label4);
            this.plkeyvalue.Controls.Add(this.txtkey3);
            this.plkeyvalue.Controls.Add(this.label3);
            this.plkeyvalue.Controls.Add(this.txtkey2);
            this.plkeyvalue.Controls.Add(this.label2);
            this.plkeyvalue.Controls.Add(this.txtkey1);
            this.plkeyvalue.Controls.Add(this.label1);
            this.plkeyvalue.Name = "plkeyvalue";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtkey13
            // 
            this.txtkey13.AcceptsTab = true;
            resources.ApplyResources(this.txtkey13, "txtkey13");
            this.txtkey13.Name = "txtkey13";
            this.txtkey13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // txtkey12
            // 
            this.txtkey12.AcceptsTab = true;
            resources.ApplyResources(this.txtkey12, "txtkey12");
            this.txtkey12.Name = "txtkey12";
            this.txtkey12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txtkey11
            // 
            this.txtkey11.AcceptsTab = true;
            resources.ApplyResources(this.txtkey11, "txtkey11");
            this.txtkey11.Name = "txtkey11";
            this.txtkey11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtkey10
            // 
            this.txtkey10.AcceptsTab = true;
            resources.ApplyResources(this.txtkey10, "txtkey10");
            this.txtkey10.Name = "txtkey10";
            this.txtkey10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtkey9
            // 
            this.txtkey9.AcceptsTab = true;
            resources.ApplyResources(this.txtkey9, "txtkey9");
            this.txtkey9.Name = "txtkey9";
            this.txtkey9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtkey8
            // 
            this.txtkey8.AcceptsTab = true;
            resources.ApplyResources(this.txtkey8, "txtkey8");
            this.txtkey8.Name = "txtkey8";
            this.txtkey8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtkey14
            // 
            this.txtkey14.AcceptsTab = true;
            resources.ApplyResources(this.txtkey14, "txtkey14");
            this.txtkey14.Name = "txtkey14";
            this.txtkey14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // txtkey7
            // 
            this.txtkey7.AcceptsTab = true;
            resources.ApplyResources(this.txtkey7, "txtkey7");
            this.txtkey7.Name = "txtkey7";
            this.txtkey7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtkey6
            // 
            this.txtkey6.AcceptsTab = true;
            resources.ApplyResources(this.txtkey6, "txtkey6");
            this.txtkey6.Name = "txtkey6";
            this.txtkey6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtkey5
            // 
            this.txtkey5.AcceptsTab = true;
            resources.ApplyResources(this.txtkey5, "txtkey5");
            this.txtkey5.Name = "txtkey5";
            this.txtkey5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtkey4
            // 
            this.txtkey4.AcceptsTab = true;
            resources.ApplyResources(this.txtkey4, "txtkey4");
            this.txtkey4.Name = "txtkey4";
            this.txtkey4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtkey3
            // 
            this.txtkey3.AcceptsTab = true;
            resources.ApplyResources(this.txtkey3, "txtkey3");
            this.txtkey3.Name = "txtkey3";
            this.txtkey3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtkey2
            // 
            this.txtkey2.AcceptsTab = true;
            resources.ApplyResources(this.txtkey2, "txtkey2");
            this.txtkey2.Name = "txtkey2";
            this.txtkey2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtkey1
            // 
            this.txtkey1.AcceptsTab = true;
            resources.ApplyResources(this.txtkey1, "txtkey1");
            this.txtkey1.Name = "txtkey1";
            this.txtkey1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // gbkeyset
            // 
            resources.ApplyResources(this.gbkeyset, "gbkeyset");
            this.gbkeyset.Controls.Add(this.pictureBox8);
            this.gbkeyset.Controls.Add(this.pictureBox5);
            this.gbkeyset.Controls.Add(this.pictureBox4);
            this.gbkeyset.Controls.Add(this.radioButton3);
            this.gbkeyset.Controls.Add(this.radioButton2);
            this.gbkeyset.Controls.Add(this.radioButton1);
            this.gbkeyset.Controls.Add(this.checkBox1);
            this.gbkeyset.Controls.Add(this.gbMouseMove);
            this.gbkeyset.Controls.Add(this.button2);
            this.gbkeyset.Controls.Add(this.mode1);
            this.gbkeyset.Controls.Add(this.pictureBox6);
            this.gbkeyset.Controls.Add(this.ckbstring);
            this.gbkeyset.Controls.Add(this.pictureBox7);
            this.gbkeyset.Controls.Add(this.ckbKeyandMouse);
            this.gbkeyset.Controls.Add(this.gbkeys);
            this.gbkeyset.Name = "gbkeyset";
            this.gbkeyset.TabStop = false;
            // 
            // pictureBox8
            // 
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.BackColor = System.Drawing.Color.SkyBlue;
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.BackColor = System.Drawing.Color.LightGreen;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.BackColor = System.Drawing.Color.Silver;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click_1);
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton3_Click_1);
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton3_Click_1);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // gbMouseMove
            // 
            resources.ApplyResources(this.gbMouseMove, "gbMouseMove");
            this.gbMouseMove.Controls.Add(this.txtx);
            this.gbMouseMove.Controls.Add(this.txtw);
            this.gbMouseMove.Controls.Add(this.txty);
            this.gbMouseMove.Controls.Add(this.label64);
            this.gbMouseMove.Controls.Add(this.label65);
            this.gbMouseMove.Controls.Add(this.label66);
            this.gbMouseMove.Name = "gbMouseMove";
            this.gbMouseMove.TabStop = false;
            // 
            // txtx
            // 
            resources.ApplyResources(this.txtx, "txtx");
            this.txtx.BackColor = System.Drawing.Color.Aqua;
            this.txtx.Name = "txtx";
            this.txtx.Tag = "1";
            this.txtx.TextChanged += new System.EventHandler(this.txtx_TextChanged);
            // 
            // txtw
            // 
            resources.ApplyResources(this.txtw, "txtw");
            this.txtw.BackColor = System.Drawing.Color.SpringGreen;
            this.txtw.Name = "txtw";
            this.txtw.Tag = "3";
            this.txtw.TextChanged += new System.EventHandler(this.txtx_TextChanged);
            // 
            // txty
            // 
            resources.ApplyResources(this.txty, "txty");
            this.txty.BackColor = System.Drawing.Color.Aqua;
            this.txty.Name = "txty";
            this.txty.Tag = "2";
            this.txty.TextChanged += new System.EventHandler(this.txtx_TextChanged);
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // mode1
            // 
            resources.ApplyResources(this.mode1, "mode1");
            this.mode1.Controls.Add(this.rdochang);
            this.mode1.Controls.Add(this.rdodan);
            this.mode1.Name = "mode1";
            this.mode1.TabStop = false;
            // 
            // rdochang
            // 
            resources.ApplyResources(this.rdochang, "rdochang");
            this.rdochang.Name = "rdochang";
            this.rdochang.TabStop = true;
            this.rdochang.UseVisualStyleBackColor = true;
            this.rdochang.Click += new System.EventHandler(this.rdochang_Click);
            // 
            // rdodan
            // 
            resources.ApplyResources(this.rdodan, "rdodan");
            this.rdodan.Checked = true;
            this.rdodan.Name = "rdodan";
            this.rdodan.TabStop = true;
            this.rdodan.UseVisualStyleBackColor = true;
            this.rdodan.Click += new System.EventHandler(this.rdodan_Click);
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.BackColor = System.Drawing.Color.LightGreen;
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // ckbstring
            // 
            resources.ApplyResources(this.ckbstring, "ckbstring");
            this.ckbstring.Name = "ckbstring";
            this.ckbstring.UseVisualStyleBackColor = true;
            this.ckbstring.CheckedChanged += new System.EventHandler(this.ckbstring_CheckedChanged);
            this.ckbstring.Click += new System.EventHandler(this.ckbstring_Click);
            // 
            // pictureBox7
            // 
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.BackColor = System.Drawing.Color.SkyBlue;
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // ckbKeyandMouse
            // 
            resources.ApplyResources(this.ckbKeyandMouse, "ckbKeyandMouse");
            this.ckbKeyandMouse.Name = "ckbKeyandMouse";
            this.ckbKeyandMouse.UseVisualStyleBackColor = true;
            this.ckbKeyandMouse.CheckedChanged += new System.EventHandler(this.ckbKeyandMouse_CheckedChanged);
            this.ckbKeyandMouse.Click += new System.EventHandler(this.ckbKeyandMouse_Click);
            // 
            // gbkeys
            // 
            resources.ApplyResources(this.gbkeys, "gbkeys");
            this.gbkeys.Controls.Add(this.ckbCtrl);
            this.gbkeys.Controls.Add(this.ckbMouseMiddle);
            this.gbkeys.Controls.Add(this.ckbMouseRight);
            this.gbkeys.Controls.Add(this.ckbAlt);
            this.gbkeys.Controls.Add(this.ckbWindows);
            this.gbkeys.Controls.Add(this.ckbShift);
            this.gbkeys.Controls.Add(this.ckbMouseLeft);
            this.gbkeys.Name = "gbkeys";
            this.gbkeys.TabStop = false;
            // 
            // ckbCtrl
            // 
            resources.ApplyResources(this.ckbCtrl, "ckbCtrl");
            this.ckbCtrl.Name = "ckbCtrl";
            this.ckbCtrl.Tag = "ctrl";
            this.ckbCtrl.UseVisualStyleBackColor = true;
            this.ckbCtrl.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // ckbMouseMiddle
            // 
            resources.ApplyResources(this.ckbMouseMiddle, "ckbMouseMiddle");
            this.ckbMouseMiddle.Name = "ckbMouseMiddle";
            this.ckbMouseMiddle.Tag = "mousemiddle";
            this.ckbMouseMiddle.UseVisualStyleBackColor = true;
            this.ckbMouseMiddle.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // ckbMouseRight
            // 
            resources.ApplyResources(this.ckbMouseRight, "ckbMouseRight");
            this.ckbMouseRight.Name = "ckbMouseRight";
            this.ckbMouseRight.Tag = "mouseright";
            this.ckbMouseRight.UseVisualStyleBackColor = true;
            this.ckbMouseRight.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // ckbAlt
            // 
            resources.ApplyResources(this.ckbAlt, "ckbAlt");
            this.ckbAlt.Name = "ckbAlt";
            this.ckbAlt.Tag = "alt";
            this.ckbAlt.UseVisualStyleBackColor = true;
            this.ckbAlt.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // ckbWindows
            // 
            resources.ApplyResources(this.ckbWindows, "ckbWindows");
            this.ckbWindows.Name = "ckbWindows";
            this.ckbWindows.Tag = "windows";
            this.ckbWindows.UseVisualStyleBackColor = true;
            this.ckbWindows.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // ckbShift
            // 
            resources.ApplyResources(this.ckbShift, "ckbShift");
            this.ckbShift.Name = "ckbShift";
            this.ckbShift.Tag = "shift";
            this.ckbShift.UseVisualStyleBackColor = true;
            this.ckbShift.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // ckbMouseLeft
            // 
            resources.ApplyResources(this.ckbMouseLeft, "ckbMouseLeft");
            this.ckbMouseLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckbMouseLeft.Name = "ckbMouseLeft";
            this.ckbMouseLeft.Tag = "mouseleft";
            this.ckbMouseLeft.UseVisualStyleBackColor = true;
            this.ckbMouseLeft.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // plkeyandsys
            // 
            resources.ApplyResources(this.plkeyandsys, "plkeyandsys");
            this.plkeyandsys.Controls.Add(this.button3);
            this.plkeyandsys.Controls.Add(this.h_next);
            this.plkeyandsys.Controls.Add(this.h_back);
            this.plkeyandsys.Controls.Add(this.button1);
            this.plkeyandsys.Controls.Add(this.help);
            this.plkeyandsys.Controls.Add(this.osk);
            this.plkeyandsys.Name = "plkeyandsys";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // h_next
            // 
            resources.ApplyResources(this.h_next, "h_next");
            this.h_next.Name = "h_next";
            this.h_next.UseVisualStyleBackColor = true;
            this.h_next.Click += new System.EventHandler(this.h_next_Click);
            // 
            // h_back
            // 
            resources.ApplyResources(this.h_back, "h_back");
            this.h_back.Name = "h_back";
            this.h_back.UseVisualStyleBackColor = true;
            this.h_back.Click += new System.EventHandler(this.h_back_Click);
            // 
            // help
            // 
            resources.ApplyResources(this.help, "help");
            this.help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.help.Name = "help";
            this.help.TabStop = false;
            this.help.Click += new System.EventHandler(this.help_Click);
            // 
            // osk
            // 
            resources.ApplyResources(this.osk, "osk");
            this.osk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.osk.Name = "osk";
            this.osk.TabStop = false;
            this.osk.Click += new System.EventHandler(this.osk_Click);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.Chinese);
            this.panel3.Controls.Add(this.English);
            this.panel3.Controls.Add(this.lblsys);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.lblVersion);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.lbldevicestate);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Name = "panel3";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Name = "label28";
            // 
            // Chinese
            // 
            resources.ApplyResources(this.Chinese, "Chinese");
            this.Chinese.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chinese.Name = "Chinese";
            this.Chinese.UseVisualStyleBackColor = true;
            this.Chinese.Click += new System.EventHandler(this.Chinese_Click);
            // 
            // English
            // 
            resources.ApplyResources(this.English, "English");
            this.English.Cursor = System.Windows.Forms.Cursors.Hand;
            this.English.Name = "English";
            this.English.UseVisualStyleBackColor = true;
            this.English.Click += new System.EventHandler(this.English_Click);
            // 
            // lblsys
            // 
            resources.ApplyResources(this.lblsys, "lblsys");
            this.lblsys.Name = "lblsys";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // lbldevicestate
            // 
            resources.ApplyResources(this.lbldevicestate, "lbldevicestate");
            this.lbldevicestate.ForeColor = System.Drawing.Color.Red;
            this.lbldevicestate.Name = "lbldevicestate";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.txtFS1_1);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.pictureBox3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtFS1_1
            // 
            this.txtFS1_1.AcceptsTab = true;
            resources.ApplyResources(this.txtFS1_1, "txtFS1_1");
            this.txtFS1_1.Name = "txtFS1_1";
            this.txtFS1_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.txtFS3_3);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.txtFS3_2);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.txtFS3_1);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.pictureBox2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtFS3_3
            // 
            this.txtFS3_3.AcceptsTab = true;
            resources.ApplyResources(this.txtFS3_3, "txtFS3_3");
            this.txtFS3_3.Name = "txtFS3_3";
            this.txtFS3_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // txtFS3_2
            // 
            this.txtFS3_2.AcceptsTab = true;
            resources.ApplyResources(this.txtFS3_2, "txtFS3_2");
            this.txtFS3_2.Name = "txtFS3_2";
            this.txtFS3_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // txtFS3_1
            // 
            this.txtFS3_1.AcceptsTab = true;
            resources.ApplyResources(this.txtFS3_1, "txtFS3_1");
            this.txtFS3_1.Name = "txtFS3_1";
            this.txtFS3_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // tabPage5
            // 
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Controls.Add(this.panelHK4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panelHK4
            // 
            resources.ApplyResources(this.panelHK4, "panelHK4");
            this.panelHK4.Controls.Add(this.pictureBox9);
            this.panelHK4.Controls.Add(this.label29);
            this.panelHK4.Controls.Add(this.txtHK4Key4);
            this.panelHK4.Controls.Add(this.label30);
            this.panelHK4.Controls.Add(this.txtHK4Key3);
            this.panelHK4.Controls.Add(this.label31);
            this.panelHK4.Controls.Add(this.txtHK4Key2);
            this.panelHK4.Controls.Add(this.label32);
            this.panelHK4.Controls.Add(this.txtHK4Key1);
            this.panelHK4.Name = "panelHK4";
            // 
            // pictureBox9
            // 
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // txtHK4Key4
            // 
            resources.ApplyResources(this.txtHK4Key4, "txtHK4Key4");
            this.txtHK4Key4.Name = "txtHK4Key4";
            this.txtHK4Key4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // txtHK4Key3
            // 
            resources.ApplyResources(this.txtHK4Key3, "txtHK4Key3");
            this.txtHK4Key3.Name = "txtHK4Key3";
            this.txtHK4Key3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // txtHK4Key2
            // 
            resources.ApplyResources(this.txtHK4Key2, "txtHK4Key2");
            this.txtHK4Key2.Name = "txtHK4Key2";
            this.txtHK4Key2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // txtHK4Key1
            // 
            resources.ApplyResources(this.txtHK4Key1, "txtHK4Key1");
            this.txtHK4Key1.Name = "txtHK4Key1";
            this.txtHK4Key1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.txthandle6);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.txthandle5);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.txthandle4);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.txthandle3);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.txthandle2);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txthandle1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Name = "panel1";
            // 
            // txthandle6
            // 
            this.txthandle6.AcceptsTab = true;
            resources.ApplyResources(this.txthandle6, "txthandle6");
            this.txthandle6.Name = "txthandle6";
            this.txthandle6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txthandle5
            // 
            this.txthandle5.AcceptsTab = true;
            resources.ApplyResources(this.txthandle5, "txthandle5");
            this.txthandle5.Name = "txthandle5";
            this.txthandle5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txthandle4
            // 
            this.txthandle4.AcceptsTab = true;
            resources.ApplyResources(this.txthandle4, "txthandle4");
            this.txthandle4.BackColor = System.Drawing.SystemColors.Window;
            this.txthandle4.Name = "txthandle4";
            this.txthandle4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txthandle3
            // 
            this.txthandle3.AcceptsTab = true;
            resources.ApplyResources(this.txthandle3, "txthandle3");
            this.txthandle3.Name = "txthandle3";
            this.txthandle3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // txthandle2
            // 
            this.txthandle2.AcceptsTab = true;
            resources.ApplyResources(this.txthandle2, "txthandle2");
            this.txthandle2.Name = "txthandle2";
            this.txthandle2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // txthandle1
            // 
            this.txthandle1.AcceptsTab = true;
            resources.ApplyResources(this.txthandle1, "txthandle1");
            this.txthandle1.Name = "txthandle1";
            this.txthandle1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Controls.Add(this.plkeyvalue);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 5000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.richTextBox1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plkeyandsys);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.gbkeyset);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.plkeyvalue.ResumeLayout(false);
            this.plkeyvalue.PerformLayout();
            this.gbkeyset.ResumeLayout(false);
            this.gbkeyset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.gbMouseMove.ResumeLayout(false);
            this.gbMouseMove.PerformLayout();
            this.mode1.ResumeLayout(false);
            this.mode1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.gbkeys.ResumeLayout(false);
            this.gbkeys.PerformLayout();
            this.plkeyandsys.ResumeLayout(false);
            this.plkeyandsys.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.help)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osk)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.panelHK4.ResumeLayout(false);
            this.panelHK4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel plkeyvalue;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtkey13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtkey12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtkey11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtkey10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtkey9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtkey8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtkey14;
        private System.Windows.Forms.TextBox txtkey7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtkey6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtkey5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtkey4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtkey3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtkey2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtkey1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbkeyset;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox mode1;
        private System.Windows.Forms.RadioButton rdochang;
        private System.Windows.Forms.RadioButton rdodan;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.CheckBox ckbstring;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.CheckBox ckbKeyandMouse;
        private System.Windows.Forms.GroupBox gbkeys;
        private System.Windows.Forms.GroupBox gbMouseMove;
        private System.Windows.Forms.TextBox txtx;
        private System.Windows.Forms.CheckBox ckbMouseMiddle;
        private System.Windows.Forms.TextBox txtw;
        private System.Windows.Forms.TextBox txty;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.CheckBox ckbMouseLeft;
        private System.Windows.Forms.CheckBox ckbMouseRight;
        private System.Windows.Forms.CheckBox ckbCtrl;
        private System.Windows.Forms.CheckBox ckbAlt;
        private System.Windows.Forms.CheckBox ckbWindows;
        private System.Windows.Forms.CheckBox ckbShift;
        private System.Windows.Forms.Panel plkeyandsys;
        private System.Windows.Forms.Button h_next;
        private System.Windows.Forms.Button h_back;
        private System.Windows.Forms.PictureBox help;
        private System.Windows.Forms.PictureBox osk;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button Chinese;
        private System.Windows.Forms.Button English;
        private System.Windows.Forms.Label lblsys;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbldevicestate;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox txtFS1_1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox txtFS3_3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtFS3_2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtFS3_1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txthandle6;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txthandle5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txthandle4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txthandle3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txthandle2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txthandle1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TextBox txtHK4Key4;
        private System.Windows.Forms.TextBox txtHK4Key3;
        private System.Windows.Forms.TextBox txtHK4Key2;
        private System.Windows.Forms.TextBox txtHK4Key1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panelHK4;
        private System.Windows.Forms.PictureBox pictureBox9;
    }
}
