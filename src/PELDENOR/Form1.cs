/*
 * A serial-port tool that reads and writes a radio module's settings with AT commands. cmd_init
 * runs at load and binds each setting's command, its parameter table or range, and its combo box
 * or text box into att_list, and combo_init fills the combos. Button handlers wake the module and
 * send commands. Read_Cmd_Click sets uart_flag so the DataReceived handler leaves replies in the
 * buffer; read_cmd then polls each reply itself and parses it into the bound control. Outside a
 * read, any incoming bytes are only logged to MSG. language chooses the caption set and the row of
 * every parameter table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using System.Diagnostics;
using System.IO.Ports;

namespace PELDENOR
{
    public partial class Form1 : Form
    {
        #region   全局定义

        /// <summary>
        /// Supplies the command names, parameter tables and range strings that cmd_init copies into
        /// att_list.
        /// </summary>
        CMD cmd = new CMD();
        DATAPRO datapro = new DATAPRO();
        /// <summary>
        /// One entry per module setting. The order of the blocks in cmd_init is the order in which
        /// read_cmd queries the settings and write_cmd sends them.
        /// </summary>
        List<CMD.CMD_ATT> att_list = new List<CMD.CMD_ATT>();
        /// <summary>
        /// Filled at the end of cmd_init with the entries whose p is R or RW.
        /// </summary>
        List<CMD.CMD_ATT> recieve_R_list = new List<CMD.CMD_ATT>();
        /// <summary>
        /// 0 selects Chinese captions and row 0 of each CMD_PARA_LIST; 1 selects English and row 1.
        /// Only the two link handlers change it.
        /// </summary>
        int language = 0;
        /// <summary>
        /// The three tables are indexed by baudnow, the position of the chosen rate in
        /// Uart_Baud_CB. Index 0 is 1200 and index 7 is 115200, so slower rates get longer waits.
        /// Only the first eight entries can be reached from that list.
        /// </summary>
        int[] baudsend = new int[10] {500,260,140,80,40,30,20,20,20,20};
        //波特率发送
        int[] sleepuptime= new int[10] {500,260,140,80,40,30,20,20,10,10};
        //波特率唤醒
        int[] baudrec = new int[10] {250,130,70,40,20,20,20,20,20,20};
        //波特率接收
        int baudnow = 10;
        /// <summary>
        /// True only while Read_Cmd_Click runs. serialPort1_DataReceived then returns without
        /// reading, so the reply bytes stay in the buffer for cmd_processing to poll.
        /// </summary>
        bool uart_flag = false;
        /// <summary>
        /// Shared across the loop in write_cmd: a control clears it to skip the current command,
        /// and it is set back to true before the next entry.
        /// </summary>
        bool send_enable = true;

        /// <summary>
        /// Lets the receive path run cmddata_pro and Readbuffer on the UI thread, because both
        /// write to controls.
        /// </summary>
        private delegate void CMDDATA(byte[] readdata, CMD.CMD_ATT temp_att);
        private delegate void READDATA(byte[] readdata);

        #endregion


        #region            初始化工作

            public Form1()
            {
                InitializeComponent();

            }

            /// <summary>
            /// uart串口下拉 
            /// </summary>
            private void Uart_Com_Click(object sender, EventArgs e)
            {
                // The list is rebuilt on every click, so ports plugged in after start-up appear
                // and removed ones drop out.
                string[] sPortName = SerialPort.GetPortNames();//获取可用串口
                /*添加下拉项*/
                Uart_Com.Items.Clear();
                for (int i = 0; i < sPortName.Length; i++)
                {
                    Uart_Com.Items.Add(sPortName[i]);
                }
             }

        #endregion

        #region            基本串口操作


            /// <summary>
            /// 开启串口函数
            /// </summary>
            private void Uart_Bt_Click(object sender, EventArgs e)
            {
                // Index 1 is the Chinese text, used when language is 0; index 0 is the English
                // text.
                string[] str = { "Serial Open Failed！！！", "串口打开失败！！！" };
                // The open or closed state is kept only in the button caption, and each language
                // branch compares its own captions. ui_init therefore translates the caption
                // whenever the language changes.
                if (language == 0)
                {
                    try
                    {
                        //根据不同的按键来确定
                        if (Uart_Bt.Text == "关闭串口")
                        {
                            /*关闭串口*/
                            serialPort1.Close();
                            Uart_Bt.Text = "打开串口";
                        }
                        else
                        {
                            /*打开串口*/
                            serialPort1.PortName = Uart_Com.Text;//选择串口
                            // Convert.ToInt32 throws on typed text that is not a number; the catch
                            // below then resets the caption and shows the error.
                            serialPort1.BaudRate = Convert.ToInt32(Uart_Baud_CB.Text);//串口波特率
                            // The list order None, Odd, Even is the order of the Parity enum
                            // values 0, 1, 2, so the index casts straight to the enum.
                            serialPort1.Parity = (Parity)Uart_Para_CB.SelectedIndex;//串口校验位
                            serialPort1.Open();
                            Uart_Bt.Text = "关闭串口";//关闭时点击
                            // Stored only after Open succeeds. From here on it indexes the three
                            // timing tables; for example, 9600 is index 3, which gives a 40 ms
                            // receive wait.
                            baudnow = Uart_Baud_CB.SelectedIndex;
                            // Any read that was interrupted no longer suppresses the receive
                            // handler.
                            uart_flag = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        //打开串口失败退出，给出相应提示
                        Uart_Bt.Text = "打开串口";
                        // Close leaves the caption and the port together in the closed state, so
                        // the next click tries to open again.
                        serialPort1.Close();
                        MessageBox.Show(ex.Message + str[1]);
                    }
                }
                else
                {
                    try
                    {
                        //根据不同的按键来确定
                        if (Uart_Bt.Text == "Close Uart")
                        {
                            /*关闭串口*/
                            serialPort1.Close();
                            Uart_Bt.Text = "Open Uart";
                        }
                        else
                        {
                            /*打开串口*/
                            serialPort1.PortName = Uart_Com.Text;//选择串口
                            serialPort1.BaudRate = Convert.ToInt32(Uart_Baud_CB.Text);//串口波特率
                            serialPort1.Parity = (Parity)Uart_Para_CB.SelectedIndex;//串口校验位
                            serialPort1.Open();
                            Uart_Bt.Text = "Close Uart";//关闭时点击
                            baudnow = Uart_Baud_CB.SelectedIndex;
                            uart_flag = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        //打开串口失败退出，给出相应提示
                        Uart_Bt.Text = "Open Uart";
                        serialPort1.Close();
                        MessageBox.Show(ex.Message + str[0]);
                    }
                }
            }

            /// <summary>
            /// 发送指令 
            /// </summary>
            private void SER_WRITE(string str)
            {
                //发送处理
                serialPort1.Write(str);
                // Every command sent is echoed to the log in the current language, including the
                // "0" wake byte and the "+++" strings.
                if (language == 0)
                {
                    MSG.AppendText("发送:" + str + "\r\n");
                }
                else
                {
                    MSG.AppendText("Send:" + str + "\r\n");
                }
            }

            /// <summary>
            /// 延时函数：非阻塞式的延时
            /// </summary>
            private void Delay(double delayTime)
            {
                // The wait keeps pumping messages so the window still repaints, but other clicks
                // can also run inside it.
                DateTime tPre = System.DateTime.Now;//系统目前时间      
                System.TimeSpan span; //时间间隔
                double time;
                do
                {
                    span = System.DateTime.Now.Subtract(tPre);
                    // Milliseconds is the millisecond part of the elapsed span (0 to 999), not the
                    // total. The delays used here, at most 500 + 100 ms, stay below one second.
                    time = span.Milliseconds;//毫秒
                    Thread.Sleep(10);
                    // Handles queued UI events between 10 ms sleeps, which is how the wait stays
                    // non-blocking for the interface.
                    Application.DoEvents();
                } while (time < delayTime);
            }

            /// <summary>
            /// cmd 读取 响应 
            /// </summary>
            private void cmd_processing(CMD.CMD_ATT temp_att)
            {
                // Polls once, after read_cmd's delay. If no byte has arrived by then, this
                // setting's control is left as cmd_control_clear set it.
                int length = serialPort1.BytesToRead;
                if (length > 0)
                {
                    // Gives the rest of the reply time to arrive before the count is taken again.
                    // At 115200 (index 7) the wait is 20 ms; at 1200 (index 0) it is 250 ms.
                    Thread.Sleep(baudrec[baudnow]);//延时等待 必须防止丢包
                    // The count is taken again because more bytes may have arrived during the
                    // sleep. The whole buffer is read in one call.
                    length = serialPort1.BytesToRead;
                    byte[] InBuffer = new byte[length];
                    serialPort1.Read(InBuffer, 0, length);//读取串口缓冲数据
                    // Called from the read loop on the UI thread, so Invoke runs cmddata_pro at
                    // once. The control is updated before the next command is sent.
                    this.Invoke(new CMDDATA(cmddata_pro),new object[] { InBuffer, temp_att });//将串口接收到的数据转换成String类型数据        
                }
            }

        #endregion

        #region            基本串口设置操作

            /// <summary>
            /// cmd 读取 
            /// </summary>
            private void read_cmd()
            {
                //接收缓存清空
                serialPort1.DiscardInBuffer();
                // Sends one query, waits, then collects that reply before moving on. Each reply is
                // therefore matched to the entry that caused it. Entries with p of W alone are
                // skipped.
                foreach (CMD.CMD_ATT att in att_list)
                {
                    // Readable settings are queried as "AT+NAME=?\r\n".
                    if (att.p == CMD.P.R || att.p == CMD.P.RW)
                    {
                        //查询
                        SER_WRITE("AT+" + att.CMD + "=?\r\n");
                        // The wait grows as the rate falls: 80 + 50 = 130 ms at 9600, and 500 + 50
                        // = 550 ms at 1200.
                        Delay(baudsend[baudnow] + 50);//等待等待命令发送完毕，加入延时
                        cmd_processing(att);

                    }
                    else if (att.p == CMD.P.RS)
                    {
                        //查询
                        SER_WRITE(att.CMD);
                        Delay(baudsend[baudnow] + 50);//等待等待命令发送完毕，加入延时
                        cmd_processing(att);

                    }

                }
            }

            /// <summary>
            /// cmd 写入
            /// </summary>
            private void write_cmd()
            {
                // A FormatException from float.Parse, or a closed port in SER_WRITE, ends the
                // whole write here. Commands already sent stay applied on the module.
                try
                {
                    foreach (CMD.CMD_ATT att in att_list)
                    {
                        //写入
                        if (att.p == CMD.P.W || att.p == CMD.P.RW)
                        {
                            // Each written setting becomes one line of the form
                            // "AT+NAME=value\r\n".
                            string st = "AT+" + att.CMD + "=";
                            foreach (CMD.CMD_CONTROL cmd_control in att.cmd_control)
                            {
                                // An entry with no parameter table is handled as a text field
                                // whatever its cmd_type says.
                                int control_type = att.cmd_type;
                                if (cmd_control.CMD_PARA_LIST == null)
                                {
                                    control_type = 1;
                                }

                                switch (control_type)
                                {
                                    case 0:
                                        {
                                            // CMD_PARA_LIST is two-dimensional, [language, entry],
                                            // so Length / 2 is the entry count per language. This
                                            // holds only while there are exactly two language
                                            // rows. Each entry is "label&value": the label is
                                            // shown and the value is sent. A combo whose text
                                            // matches no label skips this command, as an empty
                                            // box does.
                                            send_enable = false;
                                            for (int i = 0; i < cmd_control.CMD_PARA_LIST.Length / 2; i++)
                                            {
                                                string[] str = cmd_control.CMD_PARA_LIST[language,i].Split('&');
                                                if (cmd_control.COMBOBOX.Text == str[0])
                                                {
                                                    cmd_control.COMBOBOX.SelectedIndex = i;
                                                    st = st + str[1] + "\r\n";
                                                    send_enable = true;
                                                    // The combo is emptied once its value is taken, so
                                                    // after a write the field shows nothing, and is not
                                                    // written again, until the next read.
                                                    cmd_control.COMBOBOX.SelectedIndex = -1;
                                                    break;
                                                }
                                            }
                                            break;
                                        }
                                    case 1:
                                        {
                                            // An empty box means "leave unchanged": nothing is
                                            // sent for this setting.
                                            if (cmd_control.CONTROL.Text == "")
                                            {
                                                send_enable = false;
                                            }
                                            else
                                            {
                                                float temp = float.Parse(cmd_control.CONTROL.Text);
                                                // The range string holds "min&max". For example,
                                                // "0&100" gives min 0 and max 100, so text "150" is
                                                // rejected. Text that is not a number throws before
                                                // the check and lands in the catch.
                                                string[] ss = cmd_control.CMD_RANGE_LIST.Split('&');
                                                float temp_min = float.Parse(ss[0]);
                                                float temp_max = float.Parse(ss[1]);
                                                if (temp < temp_min || temp > temp_max)
                                                {
                                                    MSG.AppendText("cmd error\r\n");
                                                    // An out-of-range value stops the remaining settings
                                                    // too, not only this one. send_enable is still true,
                                                    // so the next write starts normally.
                                                    return;
                                                }
                                                // The typed text is sent as typed, not the parsed
                                                // float, so "010" goes out as "010".
                                                st = st + cmd_control.CONTROL.Text + "\r\n";
                                                // Cleared after use, matching the combo case, so the
                                                // same value is not written again on the next click.
                                                cmd_control.CONTROL.Text = "";
                                            }
                                            break;
                                        }

                                }

                            }
                            //发送
                            if (send_enable == false)
                            {
                                // A skipped setting restores the flag here, so the next entry
                                // starts enabled.
                                send_enable = true;
                            }
                            else
                            {
                                SER_WRITE(st);
                                // Writes wait 50 ms longer than reads per command. There is no
                                // reply parsing; any response is handled by
                                // serialPort1_DataReceived and only logged.
                                Delay(baudsend[baudnow] + 100);//等待等待命令发送完毕，加入延时
                            }
                        }
                    }
                }
                catch
                {
                    MSG.AppendText("uart or cmd error\r\n");
                    return;
                }


            }

            /// <summary>
            /// cmd_control 清空 
            /// </summary>
            private void cmd_control_clear()
            {
                // Uses att.cmd_type as stored. Every type 0 entry built in cmd_init has a combo
                // box, and every type 1 entry has a text box.
                foreach (CMD.CMD_ATT att in att_list)
                {
                    foreach (CMD.CMD_CONTROL cmd_control in att.cmd_control)
                    {
                        switch (att.cmd_type)
                        {
                            case 0:
                                {
                                    cmd_control.COMBOBOX.SelectedIndex = -1;
                                    break;
                                }
                            case 1:
                                {
                                    cmd_control.CONTROL.Text = "";
                                    break;
                                }
                        }

                    }
                }
            }

            /// <summary>
            /// 读取指令
            /// </summary>
            private void Read_Cmd_Click(object sender, EventArgs e)
            {
                // Fields are blanked first so that any setting whose reply is missing or not
                // recognised stays empty after the read.
                cmd_control_clear();
                // Repaints the cleared fields before the read loop starts sleeping.
                Application.DoEvents();
                // Set before sleep_up so the wake reply also stays in the buffer. read_cmd then
                // discards it with DiscardInBuffer instead of logging it.
                uart_flag = true;
                // A closed port, before the read or closed during its waits, ends it here.
                try
                {
                    sleep_up();
                    read_cmd();
                }
                catch (InvalidOperationException)
                {
                    MSG.AppendText("uart or cmd error\r\n");
                }
                // Reached after success or a caught port error, so the receive handler always
                // resumes logging.
                uart_flag = false;

            }

            /// <summary>
            /// 写入指令
            /// </summary>
            private void Write_Cmd_Click(object sender, EventArgs e)
            {
                // Unlike the read, uart_flag stays false here, so write replies reach
                // serialPort1_DataReceived and are logged only.
                try
                {
                    sleep_up();
                    write_cmd();
                }
                catch (InvalidOperationException)
                {
                    MSG.AppendText("uart or cmd error\r\n");
                }
            }

        #endregion

        #region            基本功能操作

            /// <summary>
            /// 清除LINK
            /// </summary>
            private void Clear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
                MSG.Clear();
            }

            /// <summary>
            /// 复位
            /// </summary>
            private void Reset_Cmd_Click(object sender, EventArgs e)
            {
                try
                {
                    // Each stand-alone command is preceded by the wake byte and its wait; the
                    // catch covers a port that is not open.
                    sleep_up();
                    SER_WRITE("AT+RSTART\r\n");
                }
                catch (InvalidOperationException)
                {
                    MSG.AppendText("uart or cmd error\r\n");
                }

            }

            /// <summary>
            /// 恢复出厂
            /// </summary>
            private void Restore_Cmd_Click(object sender, EventArgs e)
            {
                try
                {
                    sleep_up();
                    // Sent after the same wake sequence as reset. No reply is parsed; any response
                    // only appears in the log.
                    SER_WRITE("AT+DFCFG\r\n");
                }
                catch (InvalidOperationException)
                {
                    MSG.AppendText("uart or cmd error\r\n");
                }
            }

        #endregion

        #region            COMBO按键初始化

            /// <summary>
            /// Only the label half of each "label&amp;value" entry is shown, taken from the current
            /// language row. Entries without a table are skipped.
            /// </summary>
            private void combo_init() 
            {
                foreach (CMD.CMD_ATT att in att_list)
                {
                    if (att.cmd_type == 0)
                    {
                        foreach (CMD.CMD_CONTROL cmd_control in att.cmd_control)
                        {
                            if (cmd_control.CMD_PARA_LIST == null)
                            {
                                continue;
                            }
                            // Clearing the items also drops the current selection, so values that
                            // were read disappear after a language switch.
                            cmd_control.COMBOBOX.Items.Clear();
                            for (int i = 0; i < cmd_control.CMD_PARA_LIST.Length/2; i++)
                            {
                                string[] str = cmd_control.CMD_PARA_LIST[language, i].Split('&');
                                cmd_control.COMBOBOX.Items.Add(str[0]);
                            }
                        }
                    }
                }

            }

        #endregion

        #region       CMD设置内容初始化


            /// <summary>
            /// cmd_init must run first, because combo_init walks the att_list that it builds.
            /// </summary>
            private void Form1_Load(object sender, EventArgs e)
            {
                //参数列表添加进函数 
                cmd_init();

                //combo值添加入内容
                combo_init();
            }

            //总命令值初始化操作
            private void cmd_init()
            {
                #region           模块工作模式

                    {
                        CMD.CMD_ATT att = new CMD.CMD_ATT();
                        //att传递赋值
                        att.CMD = cmd.AT_ROLE;
                        // Type 0: the value is chosen from a combo box bound to a parameter table.
                        att.cmd_type = 0;
                        att.p = CMD.P.RW;
                        //
                        CMD.CMD_CONTROL cmd_control = new CMD.CMD_CONTROL();
                        cmd_control.CMD_RANGE_LIST = null;
                        cmd_control.CONTROL = null;
                        cmd_control.CMD_PARA_LIST = cmd.ROLE_PARA;
                        cmd_control.COMBOBOX = role_cb;
                        //
                        att.cmd_control.Add(cmd_control);
                        att_list.Add(att);
                    }

                #endregion

                #region           传输模式
                    {
                        CMD.CMD_ATT att = new CMD.CMD_ATT();
                        //att传递赋值
                        att.CMD = cmd.AT_TRANS;
                        att.cmd_type = 0;
                        att.p = CMD.P.RW;
                        //
                        CMD.CMD_CONTROL cmd_control = new CMD.CMD_CONTROL();
                        cmd_control.CMD_RANGE_LIST = null;
                        cmd_control.CONTROL = null;
                        cmd_control.CMD_PARA_LIST = cmd.TRANS_PARA;
                        cmd_control.COMBOBOX = transmode_cb;
                        //
                        att.cmd_control.Add(cmd_control);
                        att_list.Add(att);
                    }

                    #endregion

                #region           模块发射功率
                    {
                        CMD.CMD_ATT att = new CMD.CMD_ATT();
                        //att传递赋值
                        att.CMD = cmd.AT_SEND_POWER;
                        att.cmd_type = 0;
                        att.p = CMD.P.RW;
                        //
                        CMD.CMD_CONTROL cmd_control = new CMD.CMD_CONTROL();
                        cmd_control.CMD_RANGE_LIST = null;
                        cmd_control.CONTROL = null;
                        cmd_control.CMD_PARA_LIST = cmd.SEND_POWER_PARA;
                        cmd_control.COMBOBOX = power_cb;
                        //
                        att.cmd_control.Add(cmd_control);
                        att_list.Add(att);
                    }

               #endregion

                #region           PANID
                    {
                        CMD.CMD_ATT att = new CMD.CMD_ATT();
                        //att传递赋值
                        att.CMD = cmd.AT_PANID;
                        // Type 1: the value is typed into a text box and checked against the
                        // "min&max" range string before it is written.
                        att.cmd_type = 1;
                        att.p = CMD.P.RW;
                        //
                        CMD.CMD_CONTROL cmd_control = new CMD.CMD_CONTROL();
                        cmd_control.CMD_RANGE_LIST = cmd.PANID_RANGE;
                        cmd_control.CONTROL = panid_txt;
                        cmd_control.CMD_PARA_LIST = null;
                        cmd_control.COMBOBOX = null;
                        //
                        att.cmd_control.Add(cmd_control);
                        att_list.Add(att);
                    }

                #endregion

                #region            uart波特率
                    {
                        CMD.CMD_ATT att = new CMD.CMD_ATT();
                        //att传递赋值
                        att.CMD = cmd.AT_BAUD;
                        att.cmd_type = 0;
                        att.p = CMD.P.RW;
                        //
                        CMD.CMD_CONTROL cmd_control = new CMD.CMD_CONTROL();
                        cmd_control.CMD_RANGE_LIST = null;
                        cmd_control.CONTROL = null;
                        cmd_control.CMD_PARA_LIST = cmd.BAUD_PARA;
                        cmd_control.COMBOBOX = baud_cb;
                        //
                        att.cmd_control.Add(cmd_control);
                        att_list.Add(att);
                    }

                    #endregion

                #region           模块休眠时间
                    {
                        CMD.CMD_ATT att = new CMD.CMD_ATT();
                        //att传递赋值
                        att.CMD = cmd.AT_SLEEP_TIME;
                        att.cmd_type = 1;
                        att.p = CMD.P.RW;
                        //
                        CMD.CMD_CONTROL cmd_control = new CMD.CMD_CONTROL();
                        cmd_control.CMD_RANGE_LIST = cmd.SLEEP_TIME_RANGE;
                        cmd_control.CONTROL = sleeptime_txt;
                        cmd_control.CMD_PARA_LIST = null;
                        cmd_control.COMBOBOX = null;
                        //
                        att.cmd_control.Add(cmd_control);
                        att_list.Add(att);
                    }

                #endregion

                #region           发送格式
                    {
                        CMD.CMD_ATT att = new CMD.CMD_ATT();
                        //att传递赋值
                        att.CMD = cmd.AT_SEND_MODE;
                        att.cmd_type = 0;
                        att.p = CMD.P.RW;
                        //
                        CMD.CMD_CONTROL cmd_control = new CMD.CMD_CONTROL();
                        cmd_control.CMD_RANGE_LIST = null;
                        cmd_control.CONTROL = null;
                        cmd_control.CMD_PARA_LIST = cmd.SEND_MODE_PARA;
                        cmd_control.COMBOBOX = sendmode_cb;
                        //
                        att.cmd_control.Add(cmd_control);
                        att_list.Add(att);
                    }

                #endregion

                #region           并发性能
                    {
                        CMD.CMD_ATT att = new CMD.CMD_ATT();
                        //att传递赋值
                        att.CMD = cmd.AT_MULTI;
                        att.cmd_type = 0;
                        att.p = CMD.P.RW;
                        //
                        CMD.CMD_CONTROL cmd_control = new CMD.CMD_CONTROL();
                        cmd_control.CMD_RANGE_LIST = null;
                        cmd_control.CONTROL = null;
                        cmd_control.CMD_PARA_LIST = cmd.MULTI_PARA;
                        cmd_control.COMBOBOX = multi_cb;
                        //
                        att.cmd_control.Add(cmd_control);
                        att_list.Add(att);
                    }

                #endregion

                #region            校验位
                    {
                        CMD.CMD_ATT att = new CMD.CMD_ATT();
                        //att传递赋值
                        att.CMD = cmd.AT_PARITY;
                        att.cmd_type = 0;
                        att.p = CMD.P.RW;
                        //
                        CMD.CMD_CONTROL cmd_control = new CMD.CMD_CONTROL();
                        cmd_control.CMD_RANGE_LIST = null;
                        cmd_control.CONTROL = null;
                        cmd_control.CMD_PARA_LIST = cmd.PARITY_PARA;
                        cmd_control.COMBOBOX = parity_cb;
                        //
                        att.cmd_control.Add(cmd_control);
                        att_list.Add(att);
                    }

                #endregion

                #region           输出格式
                    {
                        CMD.CMD_ATT att = new CMD.CMD_ATT();
                        //att传递赋值
                        att.CMD = cmd.AT_OUTPUT;
                        att.cmd_type = 0;
                        att.p = CMD.P.RW;
                        //
                        CMD.CMD_CONTROL cmd_control = new CMD.CMD_CONTROL();
                        cmd_control.CMD_RANGE_LIST = null;
                        cmd_control.CONTROL = null;
                        cmd_control.CMD_PARA_LIST = cmd.OUTPUT_PARA;
                        cmd_control.COMBOBOX = out_cb;
                        //
                        att.cmd_control.Add(cmd_control);
                        att_list.Add(att);
                    }

                #endregion

                #region            模块版本号
                    {
                        CMD.CMD_ATT att = new CMD.CMD_ATT();
                        //att传递赋值
                        att.CMD = cmd.AT_VER;
                        att.cmd_type = 1;
                        // RS entries are only read: read_cmd sends their raw command, special_fun
                        // parses the reply, and write_cmd skips them.
                        att.p = CMD.P.RS;
                        //
                        CMD.CMD_CONTROL cmd_control = new CMD.CMD_CONTROL();
                        cmd_control.CMD_RANGE_LIST = cmd.VER_RANGE;
                        cmd_control.CONTROL = ver_txt;
                        cmd_control.CMD_PARA_LIST = null;
                        cmd_control.COMBOBOX = null;
                        //
                        att.cmd_control.Add(cmd_control);
                        att_list.Add(att);
                    }

                #endregion

                #region           设备短地址
                    {
                        CMD.CMD_ATT att = new CMD.CMD_ATT();
                        //att传递赋值
                        att.CMD = cmd.AT_SHORTADDR;
                        att.cmd_type = 1;
                        att.p = CMD.P.RS;
                        //
                        CMD.CMD_CONTROL cmd_control = new CMD.CMD_CONTROL();
                        cmd_control.CMD_RANGE_LIST = cmd.SHORTADDR_RANGE;
                        cmd_control.CONTROL = shortaddr_txt;
                        cmd_control.CMD_PARA_LIST = null;
                        cmd_control.COMBOBOX = null;
                        //
                        att.cmd_control.Add(cmd_control);
                        att_list.Add(att);
                    }

                #endregion

                #region           设备长地址
                    {
                        CMD.CMD_ATT att = new CMD.CMD_ATT();
                        //att传递赋值
                        att.CMD = cmd.AT_LONGADDR;
                        att.cmd_type = 1;
                        att.p = CMD.P.RS;
                        //
                        CMD.CMD_CONTROL cmd_control = new CMD.CMD_CONTROL();
                        cmd_control.CMD_RANGE_LIST = cmd.LONGADDR_RANGE;
                        cmd_control.CONTROL = longaddr_txt;
                        cmd_control.CMD_PARA_LIST = null;
                        cmd_control.COMBOBOX = null;
                        //
                        att.cmd_control.Add(cmd_control);
                        att_list.Add(att);
                    }

                #endregion

                #region        读取命令初始化
                // Runs after every block above, so it sees the complete list.
                foreach (CMD.CMD_ATT att in att_list)
                {
                    if(att.p ==CMD.P.R  || att.p ==CMD.P.RW) 
                    {
                        recieve_R_list.Add(att);
                    }
                }
                #endregion
            }


            /// <summary>
            /// 唤醒模块
            /// </summary>
            private void sleep_up()
            {
                // A single "0" is sent, followed by a wait from the sleepuptime table, before the
                // command that follows. The wait blocks the UI thread with no message pumping.
                SER_WRITE("0");
                Thread.Sleep(sleepuptime[baudnow]);
            }


        #endregion

        #region            基本按键功能

            private void Enter_Cmd_Click(object sender, EventArgs e)
            {
                //发送启动指令   
                try
                {
                    // Two "+++" strings separated by waits, and then AT+ECHO=1. The same
                    // sleepuptime wait is used as for waking.
                    SER_WRITE("+++");
                    Thread.Sleep(sleepuptime[baudnow]);
                    SER_WRITE("+++");
                    Thread.Sleep(sleepuptime[baudnow]);
                    SER_WRITE("AT+ECHO=1\r\n");//模块进入配置模式
                }
                catch (InvalidOperationException)
                {
                    MSG.AppendText("uart or cmd error\r\n");
                }

            }

            /// <summary>
            /// Returns to transparent mode: wakes the module, then sends AT+EXIT.
            /// </summary>
            private void Enter_Trans_Click(object sender, EventArgs e)
            {
                try
                {
                    sleep_up();
                    SER_WRITE("AT+EXIT\r\n");
                }
                catch (InvalidOperationException)
                {
                    MSG.AppendText("uart or cmd error\r\n");
                }

            }
        #endregion



        #region         串口接收中断

            /// <summary>
            /// 串口接收数据中断函数
            /// </summary>
            private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
            {
                // During a read the bytes are left unread, so read_cmd's own polling gets the full
                // reply.
                if(uart_flag == true)
                {
                    //进行了轮询操作取消接收中断
                }
                else
                {
                    try
                    {
                        int length = serialPort1.BytesToRead;//获取数据
                        if (length > 0)
                        {
                            // Same settle wait as cmd_processing. This runs on a SerialPort worker
                            // thread, so only the worker is delayed.
                            Thread.Sleep(baudrec[baudnow]);//延时等待 必须防止丢包
                            length = serialPort1.BytesToRead;
                            byte[] InBuffer = new byte[length];
                            serialPort1.Read(InBuffer, 0, length);//读取串口缓冲数据
                            // BeginInvoke does not wait for the UI thread, which may itself be
                            // waiting in serialPort1.Close for this handler to end.
                            this.BeginInvoke(new READDATA(Readbuffer), new object[] { InBuffer });//将串口接收到的数据转换成String类型数据        
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // The port was closed, or the form disposed, while the reply was read.
                    }
                }
            }
            /// <summary>
            /// 串口接收数据格式转换 
            /// </summary>
            private void control_fun(string serialPort1rebuffer,CMD.CMD_ATT temp_att)
            {
                string showstr = "";
                // Matches tokens such as "ROLE:1": letters, one or more colons, then digits.
                string re = @"\b[a-zA-Z]+:+[0-9]*\b";//筛选无空字符匹配项
                MatchCollection m2 = Regex.Matches(serialPort1rebuffer, re);
                // Only the last match is kept. In a reply with several "NAME:value" tokens, the
                // final one decides.
                foreach (Match ma in m2)
                    showstr = ma.Value;
                string[] temp_str = showstr.Split(':');
                // With no match, showstr stays empty and Split yields a single element. The reply
                // is then ignored and the field stays blank.
                if (temp_str.Length < 2)
                    return;
                foreach (CMD.CMD_CONTROL cmd_control in temp_att.cmd_control)
                {
                    switch (temp_att.cmd_type)
                    {
                        case 0:
                            {
                                for (int i = 0; i < cmd_control.CMD_PARA_LIST.Length/2; i++)
                                {
                                    string[] str = cmd_control.CMD_PARA_LIST[language, i].Split('&');
                                    // The reply value is compared with the value half of each
                                    // entry. For example, "ROLE:1" selects the entry whose value
                                    // part is "1". A value that matches nothing leaves the combo
                                    // cleared.
                                    if (str[1] == temp_str[1])
                                    {
                                        cmd_control.COMBOBOX.SelectedIndex = i;
                                    }
                                }
                                break;
                            }
                        case 1:
                            {
                                // Text fields take the digits after the colon directly, with no
                                // range check.
                                cmd_control.CONTROL.Text = temp_str[1];
                                break;
                            }
                    }
                }
            }

            /// <summary>
            /// 串口接收数据格式转换 
            /// </summary>
            private void special_fun(string serialPort1rebuffer, CMD.CMD_ATT temp_att)
            {
                // Every '+' is removed before the reply is split into lines.
                serialPort1rebuffer = serialPort1rebuffer.Replace("+", "");
                // Splitting on both characters turns each "\r\n" into an empty element between
                // lines. For "X\r\nY\r\n" the result is ["X", "", "Y", ""], so index 2 is the
                // second line.
                string[] ss = serialPort1rebuffer.Split('\r', '\n');
                foreach (CMD.CMD_CONTROL cmd_control in temp_att.cmd_control)
                {
                    // Prefers the second line of the reply and falls back to the first when there
                    // is none.
                    if (ss.Length > 2 && ss[2] != "")
                    {
                        cmd_control.CONTROL.Text = ss[2];
                    }
                    else
                    {
                        cmd_control.CONTROL.Text = ss[0];
                    }
                    // Only the first control of the entry is filled.
                    break;
                }
            }

            /// <summary>
            /// 串口接收数据格式转换 
            /// </summary>
            private void cmddata_pro(byte[] readdata, CMD.CMD_ATT temp_att)
            {
                // Decoded with the system default code page.
                String recvcontent = Encoding.Default.GetString(readdata);//将串口接收到的数据转换成String类型数据
                // The entry's p decides the parser: "NAME:value" tokens for R and RW, and
                // line-based for RS.
                if (temp_att.p == CMD.P.R || temp_att.p == CMD.P.RW)
                {
                    //control处理
                    control_fun(recvcontent, temp_att);
                }
                else if (temp_att.p == CMD.P.RS)
                {
                    //special处理
                    special_fun(recvcontent, temp_att);

                }
                if (language == 0)
                {
                    MSG.AppendText("接收" + "+" + recvcontent + "\r\n");
                }
                else
                {
                    MSG.AppendText("Recieve" + "+" + recvcontent + "\r\n");
                }
            }

            /// <summary>
            /// 串口接收数据格式转换 
            /// </summary>
            private void Readbuffer(byte[] readdata)
            {
                // Replies outside a read are only decoded and logged; no control is changed.
                String recvcontent = Encoding.Default.GetString(readdata);//将串口接收到的数据转换成String类型数据
                if (language == 0)
                {
                    MSG.AppendText("接收" + "+" + recvcontent + "\r\n");
                }
                else
                {
                    MSG.AppendText("Recieve" + "+" + recvcontent + "\r\n");
                }
            }

        #endregion

        #region         语言转换


        /// <summary>
        /// combo_init runs before ui_init, so the combos are refilled from row 0 of each table.
        /// </summary>
        private void CN_LB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            language = 0;
            combo_init();
            ui_init();
        }

        /// <summary>
        /// Sets every caption for the current language. Uart_Bt is translated in its open or closed
        /// meaning, so that Uart_Bt_Click's comparison of its caption still works after a switch.
        /// </summary>
        private void ui_init()
        {
            if (language == 0)
            {
                //页面标题
                cmd_seting.Text = "参数配置";
                //页面按钮
                role_lb.Text = "工作模式";
                transmode_lb.Text = "传输模式";
                power_lb.Text = "发射功率";
                panid_lb.Text = "PANID";
                baud_lb.Text = "波特率";
                sleeptime_lb.Text = "休眠时间";
                sendmode_lb.Text = "发送格式";
                multi_lb.Text = "并发性能";
                parity_lb.Text = "校验位";
                shortaddr_lb.Text = "短地址";
                ver_lb.Text = "版本号";
                out_lb.Text = "输出格式";
                longaddr_lb.Text = "长地址";
                Enter_Cmd.Text = "配置模式";
                Enter_Trans.Text = "透传模式";
                Uart_Baud.Text = "波特率";
                Uart_Para.Text = "校验位";
                Read_Cmd.Text = "参数读取";
                Write_Cmd.Text = "参数写入";
                Reset_Cmd.Text = "模块复位";
                Restore_Cmd.Text = "恢复出厂";
                Uart_Com_Lb.Text = "串口";

                // Either language's caption is accepted, because the caption may come from either
                // language.
                if (Uart_Bt.Text == "打开串口" || Uart_Bt.Text == "Open Uart")
                {
                    Uart_Bt.Text = "打开串口";
                }else if (Uart_Bt.Text == "关闭串口" || Uart_Bt.Text == "Close Uart")
                {
                    Uart_Bt.Text = "关闭串口";
                }
                Clear.Text = "清空";
                CopyRight_Lable.Text = "本软件所属权归示例设备有限公司所有";
                Web_Lable.Text = "官方网站：www.module-vendor.example";

            }
            else
            {
                //页面标题
                cmd_seting.Text = "Cmd Setting";
                //页面按钮
                role_lb.Text = "Role";
                transmode_lb.Text = "Transmode";
                power_lb.Text = "Power";
                panid_lb.Text = "PANID";
                baud_lb.Text = "Baud";
                sleeptime_lb.Text = "Sleeptime";
                sendmode_lb.Text = "Sendmode";
                multi_lb.Text = "Multi";
                parity_lb.Text = "Parity";
                shortaddr_lb.Text = "Short Addr";
                ver_lb.Text = "Version";
                out_lb.Text = "Out Format";
                longaddr_lb.Text = "Long Addr";
                Enter_Cmd.Text = "Enter Seting";
                Enter_Trans.Text = "Enter Trans";
                Uart_Baud.Text = "Baud";
                Uart_Para.Text = "Para";
                Read_Cmd.Text = "Read";
                Write_Cmd.Text = "Write";
                Reset_Cmd.Text = "Reset";
                Restore_Cmd.Text = "Restore";
                Uart_Com_Lb.Text = "Uart";
                if (Uart_Bt.Text == "打开串口" || Uart_Bt.Text == "Open Uart")
                {
                    Uart_Bt.Text = "Open Uart";
                }
                else if (Uart_Bt.Text == "关闭串口" || Uart_Bt.Text == "Close Uart")
                {
                    Uart_Bt.Text = "Close Uart";
                }
                Clear.Text = "Clear";
                CopyRight_Lable.Text = "Copyright@ Sample Devices Co.Ltd";
                Web_Lable.Text = "Website：www.module-vendor.example";

            }
        }

        /// <summary>
        /// Switching to English refills the combos from row 1 of each table before the captions
        /// change.
        /// </summary>
        private void EN_LB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            language = 1;
            combo_init();
            ui_init();
        }

        #endregion

        #region        打开网页

        private void Web_Lable_Click(object sender, EventArgs e)
        {
            // Hands the site address to the shell, which opens it in the default browser.
            Process.Start("http://www.module-vendor.example");
        }

        #endregion
    }
}
