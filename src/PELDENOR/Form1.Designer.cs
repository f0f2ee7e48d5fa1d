namespace PELDENOR
{
    partial class Form1
    {
        private System.Windows.Forms.Panel uart_panel;
        private System.Windows.Forms.Label Uart_Para;
        private System.Windows.Forms.ComboBox Uart_Para_CB;
        private System.Windows.Forms.Label Uart_Baud;
        private System.Windows.Forms.ComboBox Uart_Baud_CB;
        private System.Windows.Forms.Label Uart_Com_Lb;
        private System.Windows.Forms.Button Restore_Cmd;
        private System.Windows.Forms.Button Reset_Cmd;
        private System.Windows.Forms.Button Write_Cmd;
        private System.Windows.Forms.Button Read_Cmd;
        private System.Windows.Forms.LinkLabel EN_LB;
        private System.Windows.Forms.Button Uart_Bt;
        private System.Windows.Forms.ComboBox Uart_Com;
        private System.Windows.Forms.LinkLabel CN_LB;
        private System.Windows.Forms.TabControl cmd_tb;
        private System.Windows.Forms.TabPage cmd_seting;
        private System.Windows.Forms.Panel cmd_panel;
        private System.Windows.Forms.ComboBox out_cb;
        private System.Windows.Forms.Label shortaddr_lb;
        private System.Windows.Forms.ComboBox parity_cb;
        private System.Windows.Forms.Label longaddr_lb;
        private System.Windows.Forms.TextBox shortaddr_txt;
        private System.Windows.Forms.Label out_lb;
        private System.Windows.Forms.TextBox longaddr_txt;
        private System.Windows.Forms.Label parity_lb;
        private System.Windows.Forms.ComboBox multi_cb;
        private System.Windows.Forms.Label multi_lb;
        private System.Windows.Forms.Label baud_lb;
        private System.Windows.Forms.ComboBox sendmode_cb;
        private System.Windows.Forms.Label sendmode_lb;
        private System.Windows.Forms.ComboBox role_cb;
        private System.Windows.Forms.Label sleeptime_lb;
        private System.Windows.Forms.ComboBox transmode_cb;
        private System.Windows.Forms.Label panid_lb;
        private System.Windows.Forms.ComboBox power_cb;
        private System.Windows.Forms.Label power_lb;
        private System.Windows.Forms.TextBox sleeptime_txt;
        private System.Windows.Forms.Label transmode_lb;
        private System.Windows.Forms.TextBox panid_txt;
        private System.Windows.Forms.Label role_lb;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel Clear;
        private System.Windows.Forms.TextBox MSG;
        private System.Windows.Forms.Label ver_lb;
        private System.Windows.Forms.TextBox ver_txt;
        private System.Windows.Forms.ComboBox baud_cb;

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button Enter_Trans;
        private System.Windows.Forms.Button Enter_Cmd;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label CopyRight_Lable;
        private System.Windows.Forms.LinkLabel Web_Lable;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.uart_panel = new System.Windows.Forms.Panel();
            this.Enter_Trans = new System.Windows.Forms.Button();
            this.Uart_Para = new System.Windows.Forms.Label();
            this.Uart_Para_CB = new System.Windows.Forms.ComboBox();
            this.Uart_Baud = new System.Windows.Forms.Label();
            this.Uart_Baud_CB = new System.Windows.Forms.ComboBox();
            this.Enter_Cmd = new System.Windows.Forms.Button();
            this.Uart_Com_Lb = new System.Windows.Forms.Label();
            this.Restore_Cmd = new System.Windows.Forms.Button();
            this.Reset_Cmd = new System.Windows.Forms.Button();
            this.Write_Cmd = new System.Windows.Forms.Button();
            this.Read_Cmd = new System.Windows.Forms.Button();
            this.EN_LB = new System.Windows.Forms.LinkLabel();
            this.Uart_Bt = new System.Windows.Forms.Button();
            this.Uart_Com = new System.Windows.Forms.ComboBox();
            this.CN_LB = new System.Windows.Forms.LinkLabel();
            this.cmd_tb = new System.Windows.Forms.TabControl();
            this.cmd_seting = new System.Windows.Forms.TabPage();
            this.cmd_panel = new System.Windows.Forms.Panel();
            this.baud_cb = new System.Windows.Forms.ComboBox();
            this.ver_lb = new System.Windows.Forms.Label();
            this.ver_txt = new System.Windows.Forms.TextBox();
            this.out_cb = new System.Windows.Forms.ComboBox();
            this.shortaddr_lb = new System.Windows.Forms.Label();
            this.parity_cb = new System.Windows.Forms.ComboBox();
            this.longaddr_lb = new System.Windows.Forms.Label();
            this.shortaddr_txt = new System.Windows.Forms.TextBox();
            this.out_lb = new System.Windows.Forms.Label();
            this.longaddr_txt = new System.Windows.Forms.TextBox();
            this.parity_lb = new System.Windows.Forms.Label();
            this.multi_cb = new System.Windows.Forms.ComboBox();
            this.multi_lb = new System.Windows.Forms.Label();
            this.baud_lb = new System.Windows.Forms.Label();
            this.sendmode_cb = new System.Windows.Forms.ComboBox();
            this.sendmode_lb = new System.Windows.Forms.Label();
            this.role_cb = new System.Windows.Forms.ComboBox();
            this.sleeptime_lb = new System.Windows.Forms.Label();
            this.transmode_cb = new System.Windows.Forms.ComboBox();
            this.panid_lb = new System.Windows.Forms.Label();
            this.power_cb = new System.Windows.Forms.ComboBox();
            this.power_lb = new System.Windows.Forms.Label();
            this.sleeptime_txt = new System.Windows.Forms.TextBox();
            this.transmode_lb = new System.Windows.Forms.Label();
            this.panid_txt = new System.Windows.Forms.TextBox();
            this.role_lb = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Clear = new System.Windows.Forms.LinkLabel();
            this.MSG = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CopyRight_Lable = new System.Windows.Forms.Label();
            this.Web_Lable = new System.Windows.Forms.LinkLabel();
            this.uart_panel.SuspendLayout();
            this.cmd_tb.SuspendLayout();
            this.cmd_seting.SuspendLayout();
            this.cmd_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // uart_panel
            // 
            this.uart_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uart_panel.Controls.Add(this.Enter_Trans);
            this.uart_panel.Controls.Add(this.Uart_Para);
            this.uart_panel.Controls.Add(this.Uart_Para_CB);
            this.uart_panel.Controls.Add(this.Uart_Baud);
            this.uart_panel.Controls.Add(this.Uart_Baud_CB);
            this.uart_panel.Controls.Add(this.Enter_Cmd);
            this.uart_panel.Controls.Add(this.Uart_Com_Lb);
            this.uart_panel.Controls.Add(this.Restore_Cmd);
            this.uart_panel.Controls.Add(this.Reset_Cmd);
            this.uart_panel.Controls.Add(this.Write_Cmd);
            this.uart_panel.Controls.Add(this.Read_Cmd);
            this.uart_panel.Controls.Add(this.EN_LB);
            this.uart_panel.Controls.Add(this.Uart_Bt);
            this.uart_panel.Controls.Add(this.Uart_Com);
            this.uart_panel.Controls.Add(this.CN_LB);
            this.uart_panel.Location = new System.Drawing.Point(7, 111);
            this.uart_panel.Margin = new System.Windows.Forms.Padding(4);
            this.uart_panel.Name = "uart_panel";
            this.uart_panel.Size = new System.Drawing.Size(833, 103);
            this.uart_panel.TabIndex = 18;
            // 
            // Enter_Trans
            // 
            this.Enter_Trans.Location = new System.Drawing.Point(363, 45);
            this.Enter_Trans.Margin = new System.Windows.Forms.Padding(4);
            this.Enter_Trans.Name = "Enter_Trans";
            this.Enter_Trans.Size = new System.Drawing.Size(115, 29);
            this.Enter_Trans.TabIndex = 29;
            this.Enter_Trans.Text = "透传模式";
            this.Enter_Trans.UseVisualStyleBackColor = true;
            this.Enter_Trans.Click += new System.EventHandler(this.Enter_Trans_Click);
            // 
            // Uart_Para
            // 
            this.Uart_Para.AutoSize = true;
            this.Uart_Para.Location = new System.Drawing.Point(4, 52);
            this.Uart_Para.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Uart_Para.Name = "Uart_Para";
            this.Uart_Para.Size = new System.Drawing.Size(52, 15);
            this.Uart_Para.TabIndex = 27;
            this.Uart_Para.Text = "校验位";
            // 
            // Uart_Para_CB
            // 
            this.Uart_Para_CB.FormattingEnabled = true;
            this.Uart_Para_CB.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.Uart_Para_CB.Location = new System.Drawing.Point(63, 48);
            this.Uart_Para_CB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Uart_Para_CB.Name = "Uart_Para_CB";
            this.Uart_Para_CB.Size = new System.Drawing.Size(92, 23);
            this.Uart_Para_CB.TabIndex = 26;
            this.Uart_Para_CB.Text = "None";
            // 
            // Uart_Baud
            // 
            this.Uart_Baud.AutoSize = true;
            this.Uart_Baud.Location = new System.Drawing.Point(4, 12);
            this.Uart_Baud.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Uart_Baud.Name = "Uart_Baud";
            this.Uart_Baud.Size = new System.Drawing.Size(52, 15);
            this.Uart_Baud.TabIndex = 25;
            this.Uart_Baud.Text = "波特率";
            // 
            // Uart_Baud_CB
            // 
            this.Uart_Baud_CB.FormattingEnabled = true;
            this.Uart_Baud_CB.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.Uart_Baud_CB.Location = new System.Drawing.Point(63, 9);
            this.Uart_Baud_CB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Uart_Baud_CB.Name = "Uart_Baud_CB";
            this.Uart_Baud_CB.Size = new System.Drawing.Size(92, 23);
            this.Uart_Baud_CB.TabIndex = 24;
            this.Uart_Baud_CB.Text = "115200";
            // 
            // Enter_Cmd
            // 
            this.Enter_Cmd.Location = new System.Drawing.Point(363, 6);
            this.Enter_Cmd.Margin = new System.Windows.Forms.Padding(4);
            this.Enter_Cmd.Name = "Enter_Cmd";
            this.Enter_Cmd.Size = new System.Drawing.Size(115, 29);
            this.Enter_Cmd.TabIndex = 28;
            this.Enter_Cmd.Text = "配置模式";
            this.Enter_Cmd.UseVisualStyleBackColor = true;
            this.Enter_Cmd.Click += new System.EventHandler(this.Enter_Cmd_Click);
            // 
            // Uart_Com_Lb
            // 
            this.Uart_Com_Lb.AutoSize = true;
            this.Uart_Com_Lb.Location = new System.Drawing.Point(179, 13);
            this.Uart_Com_Lb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Uart_Com_Lb.Name = "Uart_Com_Lb";
            this.Uart_Com_Lb.Size = new System.Drawing.Size(37, 15);
            this.Uart_Com_Lb.TabIndex = 23;
            this.Uart_Com_Lb.Text = "串口";
            // 
            // Restore_Cmd
            // 
            this.Restore_Cmd.Location = new System.Drawing.Point(618, 44);
            this.Restore_Cmd.Margin = new System.Windows.Forms.Padding(4);
            this.Restore_Cmd.Name = "Restore_Cmd";
            this.Restore_Cmd.Size = new System.Drawing.Size(100, 29);
            this.Restore_Cmd.TabIndex = 22;
            this.Restore_Cmd.Text = "恢复出厂";
            this.Restore_Cmd.UseVisualStyleBackColor = true;
            this.Restore_Cmd.Click += new System.EventHandler(this.Restore_Cmd_Click);
            // 
            // Reset_Cmd
            // 
            this.Reset_Cmd.Location = new System.Drawing.Point(618, 5);
            this.Reset_Cmd.Margin = new System.Windows.Forms.Padding(4);
            this.Reset_Cmd.Name = "Reset_Cmd";
            this.Reset_Cmd.Size = new System.Drawing.Size(100, 29);
            this.Reset_Cmd.TabIndex = 21;
            this.Reset_Cmd.Text = "模块复位";
            this.Reset_Cmd.UseVisualStyleBackColor = true;
            this.Reset_Cmd.Click += new System.EventHandler(this.Reset_Cmd_Click);
            // 
            // Write_Cmd
            // 
            this.Write_Cmd.Location = new System.Drawing.Point(499, 45);
            this.Write_Cmd.Margin = new System.Windows.Forms.Padding(4);
            this.Write_Cmd.Name = "Write_Cmd";
            this.Write_Cmd.Size = new System.Drawing.Size(100, 29);
            this.Write_Cmd.TabIndex = 19;
            this.Write_Cmd.Text = "参数写入";
            this.Write_Cmd.UseVisualStyleBackColor = true;
            this.Write_Cmd.Click += new System.EventHandler(this.Write_Cmd_Click);
            // 
            // Read_Cmd
            // 
            this.Read_Cmd.Location = new System.Drawing.Point(499, 6);
            this.Read_Cmd.Margin = new System.Windows.Forms.Padding(4);
            this.Read_Cmd.Name = "Read_Cmd";
            this.Read_Cmd.Size = new System.Drawing.Size(100, 29);
            this.Read_Cmd.TabIndex = 8;
            this.Read_Cmd.Text = "参数读取";
            this.Read_Cmd.UseVisualStyleBackColor = true;
            this.Read_Cmd.Click += new System.EventHandler(this.Read_Cmd_Click);
            // 
            // EN_LB
            // 
            this.EN_LB.AutoSize = true;
            this.EN_LB.Location = new System.Drawing.Point(752, 52);
            this.EN_LB.Name = "EN_LB";
            this.EN_LB.Size = new System.Drawing.Size(63, 15);
            this.EN_LB.TabIndex = 15;
            this.EN_LB.TabStop = true;
            this.EN_LB.Text = "English";
            this.EN_LB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EN_LB_LinkClicked);
            // 
            // Uart_Bt
            // 
            this.Uart_Bt.Location = new System.Drawing.Point(182, 43);
            this.Uart_Bt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Uart_Bt.Name = "Uart_Bt";
            this.Uart_Bt.Size = new System.Drawing.Size(165, 30);
            this.Uart_Bt.TabIndex = 10;
            this.Uart_Bt.Text = "打开串口";
            this.Uart_Bt.UseVisualStyleBackColor = true;
            this.Uart_Bt.Click += new System.EventHandler(this.Uart_Bt_Click);
            // 
            // Uart_Com
            // 
            this.Uart_Com.FormattingEnabled = true;
            this.Uart_Com.Location = new System.Drawing.Point(223, 10);
            this.Uart_Com.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Uart_Com.Name = "Uart_Com";
            this.Uart_Com.Size = new System.Drawing.Size(124, 23);
            this.Uart_Com.TabIndex = 12;
            this.Uart_Com.Click += new System.EventHandler(this.Uart_Com_Click);
            // 
            // CN_LB
            // 
            this.CN_LB.AutoSize = true;
            this.CN_LB.Location = new System.Drawing.Point(752, 11);
            this.CN_LB.Name = "CN_LB";
            this.CN_LB.Size = new System.Drawing.Size(37, 15);
            this.CN_LB.TabIndex = 16;
            this.CN_LB.TabStop = true;
            this.CN_LB.Text = "中文";
            this.CN_LB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CN_LB_LinkClicked);
            // 
            // cmd_tb
            // 
            this.cmd_tb.Controls.Add(this.cmd_seting);
            this.cmd_tb.Location = new System.Drawing.Point(7, 221);
            this.cmd_tb.Name = "cmd_tb";
            this.cmd_tb.SelectedIndex = 0;
            this.cmd_tb.Size = new System.Drawing.Size(494, 394);
            this.cmd_tb.TabIndex = 19;
            // 
            // cmd_seting
            // 
            this.cmd_seting.BackColor = System.Drawing.SystemColors.Control;
            this.cmd_seting.Controls.Add(this.cmd_panel);
            this.cmd_seting.Location = new System.Drawing.Point(4, 25);
            this.cmd_seting.Name = "cmd_seting";
            this.cmd_seting.Padding = new System.Windows.Forms.Padding(3);
            this.cmd_seting.Size = new System.Drawing.Size(486, 365);
            this.cmd_seting.TabIndex = 0;
            this.cmd_seting.Text = "参数配置";
            // 
            // cmd_panel
            // 
            this.cmd_panel.AutoScroll = true;
            this.cmd_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cmd_panel.Controls.Add(this.baud_cb);
            this.cmd_panel.Controls.Add(this.ver_lb);
            this.cmd_panel.Controls.Add(this.ver_txt);
            this.cmd_panel.Controls.Add(this.out_cb);
            this.cmd_panel.Controls.Add(this.shortaddr_lb);
            this.cmd_panel.Controls.Add(this.parity_cb);
            this.cmd_panel.Controls.Add(this.longaddr_lb);
            this.cmd_panel.Controls.Add(this.shortaddr_txt);
            this.cmd_panel.Controls.Add(this.out_lb);
            this.cmd_panel.Controls.Add(this.longaddr_txt);
            this.cmd_panel.Controls.Add(this.parity_lb);
            this.cmd_panel.Controls.Add(this.multi_cb);
            this.cmd_panel.Controls.Add(this.multi_lb);
            this.cmd_panel.Controls.Add(this.baud_lb);
            this.cmd_panel.Controls.Add(this.sendmode_cb);
            this.cmd_panel.Controls.Add(this.sendmode_lb);
            this.cmd_panel.Controls.Add(this.role_cb);
            this.cmd_panel.Controls.Add(this.sleeptime_lb);
            this.cmd_panel.Controls.Add(this.transmode_cb);
            this.cmd_panel.Controls.Add(this.panid_lb);
            this.cmd_panel.Controls.Add(this.power_cb);
            this.cmd_panel.Controls.Add(this.power_lb);
            this.cmd_panel.Controls.Add(this.sleeptime_txt);
            this.cmd_panel.Controls.Add(this.transmode_lb);
            this.cmd_panel.Controls.Add(this.panid_txt);
            this.cmd_panel.Controls.Add(this.role_lb);
            this.cmd_panel.Location = new System.Drawing.Point(6, 6);
            this.cmd_panel.Name = "cmd_panel";
            this.cmd_panel.Size = new System.Drawing.Size(474, 329);
            this.cmd_panel.TabIndex = 18;
            // 
            // baud_cb
            // 
            this.baud_cb.FormattingEnabled = true;
            this.baud_cb.Location = new System.Drawing.Point(107, 77);
            this.baud_cb.Name = "baud_cb";
            this.baud_cb.Size = new System.Drawing.Size(101, 23);
            this.baud_cb.TabIndex = 26;
            // 
            // ver_lb
            // 
            this.ver_lb.AutoSize = true;
            this.ver_lb.Location = new System.Drawing.Point(12, 215);
            this.ver_lb.Name = "ver_lb";
            this.ver_lb.Size = new System.Drawing.Size(52, 15);
            this.ver_lb.TabIndex = 25;
            this.ver_lb.Text = "版本号";
            // 
            // ver_txt
            // 
            this.ver_txt.Location = new System.Drawing.Point(107, 212);
            this.ver_txt.Name = "ver_txt";
            this.ver_txt.Size = new System.Drawing.Size(347, 25);
            this.ver_txt.TabIndex = 24;
            // 
            // out_cb
            // 
            this.out_cb.FormattingEnabled = true;
            this.out_cb.Location = new System.Drawing.Point(108, 249);
            this.out_cb.Name = "out_cb";
            this.out_cb.Size = new System.Drawing.Size(346, 23);
            this.out_cb.TabIndex = 23;
            // 
            // shortaddr_lb
            // 
            this.shortaddr_lb.AutoSize = true;
            this.shortaddr_lb.Location = new System.Drawing.Point(12, 112);
            this.shortaddr_lb.Name = "shortaddr_lb";
            this.shortaddr_lb.Size = new System.Drawing.Size(52, 15);
            this.shortaddr_lb.TabIndex = 22;
            this.shortaddr_lb.Text = "短地址";
            // 
            // parity_cb
            // 
            this.parity_cb.FormattingEnabled = true;
            this.parity_cb.Location = new System.Drawing.Point(352, 7);
            this.parity_cb.Name = "parity_cb";
            this.parity_cb.Size = new System.Drawing.Size(101, 23);
            this.parity_cb.TabIndex = 21;
            // 
            // longaddr_lb
            // 
            this.longaddr_lb.AutoSize = true;
            this.longaddr_lb.Location = new System.Drawing.Point(12, 285);
            this.longaddr_lb.Name = "longaddr_lb";
            this.longaddr_lb.Size = new System.Drawing.Size(52, 15);
            this.longaddr_lb.TabIndex = 20;
            this.longaddr_lb.Text = "长地址";
            // 
            // shortaddr_txt
            // 
            this.shortaddr_txt.Location = new System.Drawing.Point(108, 109);
            this.shortaddr_txt.Name = "shortaddr_txt";
            this.shortaddr_txt.Size = new System.Drawing.Size(101, 25);
            this.shortaddr_txt.TabIndex = 19;
            // 
            // out_lb
            // 
            this.out_lb.AutoSize = true;
            this.out_lb.Location = new System.Drawing.Point(12, 252);
            this.out_lb.Name = "out_lb";
            this.out_lb.Size = new System.Drawing.Size(67, 15);
            this.out_lb.TabIndex = 18;
            this.out_lb.Text = "输出格式";
            // 
            // longaddr_txt
            // 
            this.longaddr_txt.Location = new System.Drawing.Point(107, 282);
            this.longaddr_txt.Name = "longaddr_txt";
            this.longaddr_txt.Size = new System.Drawing.Size(347, 25);
            this.longaddr_txt.TabIndex = 17;
            // 
            // parity_lb
            // 
            this.parity_lb.AutoSize = true;
            this.parity_lb.Location = new System.Drawing.Point(257, 10);
            this.parity_lb.Name = "parity_lb";
            this.parity_lb.Size = new System.Drawing.Size(52, 15);
            this.parity_lb.TabIndex = 16;
            this.parity_lb.Text = "校验位";
            // 
            // multi_cb
            // 
            this.multi_cb.FormattingEnabled = true;
            this.multi_cb.Location = new System.Drawing.Point(353, 112);
            this.multi_cb.Name = "multi_cb";
            this.multi_cb.Size = new System.Drawing.Size(101, 23);
            this.multi_cb.TabIndex = 15;
            // 
            // multi_lb
            // 
            this.multi_lb.AutoSize = true;
            this.multi_lb.Location = new System.Drawing.Point(257, 115);
            this.multi_lb.Name = "multi_lb";
            this.multi_lb.Size = new System.Drawing.Size(67, 15);
            this.multi_lb.TabIndex = 14;
            this.multi_lb.Text = "并发性能";
            // 
            // baud_lb
            // 
            this.baud_lb.AutoSize = true;
            this.baud_lb.Location = new System.Drawing.Point(12, 80);
            this.baud_lb.Name = "baud_lb";
            this.baud_lb.Size = new System.Drawing.Size(52, 15);
            this.baud_lb.TabIndex = 12;
            this.baud_lb.Text = "波特率";
            // 
            // sendmode_cb
            // 
            this.sendmode_cb.FormattingEnabled = true;
            this.sendmode_cb.Location = new System.Drawing.Point(108, 178);
            this.sendmode_cb.Name = "sendmode_cb";
            this.sendmode_cb.Size = new System.Drawing.Size(345, 23);
            this.sendmode_cb.TabIndex = 11;
            // 
            // sendmode_lb
            // 
            this.sendmode_lb.AutoSize = true;
            this.sendmode_lb.Location = new System.Drawing.Point(12, 181);
            this.sendmode_lb.Name = "sendmode_lb";
            this.sendmode_lb.Size = new System.Drawing.Size(67, 15);
            this.sendmode_lb.TabIndex = 10;
            this.sendmode_lb.Text = "发送格式";
            // 
            // role_cb
            // 
            this.role_cb.FormattingEnabled = true;
            this.role_cb.Location = new System.Drawing.Point(107, 7);
            this.role_cb.Name = "role_cb";
            this.role_cb.Size = new System.Drawing.Size(101, 23);
            this.role_cb.TabIndex = 9;
            // 
            // sleeptime_lb
            // 
            this.sleeptime_lb.AutoSize = true;
            this.sleeptime_lb.Location = new System.Drawing.Point(257, 80);
            this.sleeptime_lb.Name = "sleeptime_lb";
            this.sleeptime_lb.Size = new System.Drawing.Size(67, 15);
            this.sleeptime_lb.TabIndex = 8;
            this.sleeptime_lb.Text = "休眠时间";
            // 
            // transmode_cb
            // 
            this.transmode_cb.FormattingEnabled = true;
            this.transmode_cb.Location = new System.Drawing.Point(107, 144);
            this.transmode_cb.Name = "transmode_cb";
            this.transmode_cb.Size = new System.Drawing.Size(346, 23);
            this.transmode_cb.TabIndex = 7;
            // 
            // panid_lb
            // 
            this.panid_lb.AutoSize = true;
            this.panid_lb.Location = new System.Drawing.Point(257, 49);
            this.panid_lb.Name = "panid_lb";
            this.panid_lb.Size = new System.Drawing.Size(47, 15);
            this.panid_lb.TabIndex = 6;
            this.panid_lb.Text = "PANID";
            // 
            // power_cb
            // 
            this.power_cb.FormattingEnabled = true;
            this.power_cb.Location = new System.Drawing.Point(107, 42);
            this.power_cb.Name = "power_cb";
            this.power_cb.Size = new System.Drawing.Size(101, 23);
            this.power_cb.TabIndex = 5;
            // 
            // power_lb
            // 
            this.power_lb.AutoSize = true;
            this.power_lb.Location = new System.Drawing.Point(12, 45);
            this.power_lb.Name = "power_lb";
            this.power_lb.Size = new System.Drawing.Size(67, 15);
            this.power_lb.TabIndex = 4;
            this.power_lb.Text = "发射功率";
            // 
            // sleeptime_txt
            // 
            this.sleeptime_txt.Location = new System.Drawing.Point(353, 77);
            this.sleeptime_txt.Name = "sleeptime_txt";
            this.sleeptime_txt.Size = new System.Drawing.Size(101, 25);
            this.sleeptime_txt.TabIndex = 3;
            // 
            // transmode_lb
            // 
            this.transmode_lb.AutoSize = true;
            this.transmode_lb.Location = new System.Drawing.Point(12, 152);
            this.transmode_lb.Name = "transmode_lb";
            this.transmode_lb.Size = new System.Drawing.Size(67, 15);
            this.transmode_lb.TabIndex = 2;
            this.transmode_lb.Text = "传输模式";
            // 
            // panid_txt
            // 
            this.panid_txt.Location = new System.Drawing.Point(353, 42);
            this.panid_txt.Name = "panid_txt";
            this.panid_txt.Size = new System.Drawing.Size(101, 25);
            this.panid_txt.TabIndex = 1;
            // 
            // role_lb
            // 
            this.role_lb.AutoSize = true;
            this.role_lb.Location = new System.Drawing.Point(12, 10);
            this.role_lb.Name = "role_lb";
            this.role_lb.Size = new System.Drawing.Size(67, 15);
            this.role_lb.TabIndex = 0;
            this.role_lb.Text = "工作模式";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Clear);
            this.panel1.Controls.Add(this.MSG);
            this.panel1.Location = new System.Drawing.Point(507, 221);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(333, 394);
            this.panel1.TabIndex = 21;
            // 
            // Clear
            // 
            this.Clear.AutoSize = true;
            this.Clear.Location = new System.Drawing.Point(278, 374);
            this.Clear.Name = "Clear";
            this.Clear.Size = new System.Drawing.Size(37, 15);
            this.Clear.TabIndex = 28;
            this.Clear.TabStop = true;
            this.Clear.Text = "清空";
            this.Clear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Clear_LinkClicked);
            // 
            // MSG
            // 
            this.MSG.Location = new System.Drawing.Point(8, 8);
            this.MSG.Multiline = true;
            this.MSG.Name = "MSG";
            this.MSG.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MSG.Size = new System.Drawing.Size(307, 351);
            this.MSG.TabIndex = 20;
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(7, 13);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(833, 90);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 70;
            this.pictureBox1.TabStop = false;
            // 
            // CopyRight_Lable
            // 
            this.CopyRight_Lable.AutoSize = true;
            this.CopyRight_Lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.CopyRight_Lable.Location = new System.Drawing.Point(16, 628);
            this.CopyRight_Lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CopyRight_Lable.Name = "CopyRight_Lable";
            this.CopyRight_Lable.Size = new System.Drawing.Size(339, 20);
            this.CopyRight_Lable.TabIndex = 71;
            this.CopyRight_Lable.Text = "本软件所属权归示例设备有限公司所有";
            // 
            // Web_Lable
            // 
            this.Web_Lable.AutoSize = true;
            this.Web_Lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Web_Lable.Location = new System.Drawing.Point(622, 628);
            this.Web_Lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Web_Lable.Name = "Web_Lable";
            this.Web_Lable.Size = new System.Drawing.Size(202, 20);
            this.Web_Lable.TabIndex = 72;
            this.Web_Lable.TabStop = true;
            this.Web_Lable.Text = "官方网站：www.module-vendor.example";
            this.Web_Lable.Click += new System.EventHandler(this.Web_Lable_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 661);
            this.Controls.Add(this.Web_Lable);
            this.Controls.Add(this.CopyRight_Lable);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmd_tb);
            this.Controls.Add(this.uart_panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "E70_Setting V1.8";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.uart_panel.ResumeLayout(false);
            this.uart_panel.PerformLayout();
            this.cmd_tb.ResumeLayout(false);
            this.cmd_seting.ResumeLayout(false);
            this.cmd_panel.ResumeLayout(false);
            this.cmd_panel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
