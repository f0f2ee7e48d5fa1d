/*
 * Holds the setting tables for a device configuration form: for each setting, a two-language
 * option table or a numeric range, plus the command text used for it. CMD_ATT and CMD_CONTROL pair
 * a command with its parameter tables and the form controls that show them. The tables are plain
 * fields with no logic.
 */
using System.Collections.Generic;
using System.Windows.Forms;
namespace PELDENOR
{
    class CMD
    {
        public enum P
        {
            R, W, RW, RS
        }
        /// <summary>
        /// Groups one command's text, its integer type, its P value and the controls that show its
        /// parameters. The control list starts empty, so items can be added without a null check.
        /// </summary>
        public class CMD_ATT
        {
            public string CMD;
            public int cmd_type;
            public CMD.P p;
            public List<CMD_CONTROL> cmd_control = new List<CMD_CONTROL>();
        }
        public class CMD_CONTROL
        {
            /// <summary>
            /// Takes a table shaped like the *_PARA fields below, while CMD_RANGE_LIST takes a
            /// string shaped like the *_RANGE fields.
            /// </summary>
            public string[,] CMD_PARA_LIST;
            public string CMD_RANGE_LIST;
            public Control CONTROL;
            public ComboBox COMBOBOX;
        }
        /// <summary>
        /// Row 0 holds Chinese labels and row 1 English labels for the same options, column for
        /// column. Each entry is a label and its numeric code joined by '&amp;', so "Normal
        /// Node&amp;1" pairs that label with code 1.
        /// </summary>
        internal string[,] ROLE_PARA = { { "协调器&0", "普通节点&1", "休眠节点&2", "休眠模式&3", "引脚控制&4" }, { "Coordinator&0", "Normal Node&1", "Dormant Node&2", "Sleep Mode&3", "Pin control&4" } };
        internal string[,] TRANS_PARA = { { "长距离模式(LRM)&0", "标准传输模式(GFSK)&1" }, { "LRM&0", "GFSK&1" } };
        internal string[,] SEND_POWER_PARA = { { "极高&0", "高&1", "中&2", "低&3" }, { "Extra_High&0", "High&1", "Middle&2", "Low&3" } };
        /// <summary>
        /// A range is two bounds joined by '&amp;'; here 0 to 65535, the full span of an unsigned
        /// 16-bit value.
        /// </summary>
        internal string PANID_RANGE = "0&65535";
        internal string[,] BAUD_PARA = { { "1200&0", "2400&1", "4800&2", "9600&3", "19200&4", "38400&5", "57600&6", "115200&7" }, { "1200&0", "2400&1", "4800&2", "9600&3", "19200&4", "38400&5", "57600&6", "115200&7" } };
        internal string SLEEP_TIME_RANGE = "0&60";
        internal string[,] SEND_MODE_PARA = { { "广播(仅协调器有效)&0", "短地址+数据(仅协调器有效)&1", "长地址+数据&2" }, { "Broadcast(coordinator)&0", "ShortAddr+Data(coordinator)&1", "MAC+Data&2" } };
        internal string[,] MULTI_PARA = { { "低&0", "中&1", "高&2", "极高&3" }, { "Low&0", "Middle&1", "High&2", "Extra_High&3" } };
        internal string[,] PARITY_PARA = { { "无校验&0", "奇校验&1", "偶校验&2" }, { "None&0", "Odd&1", "Even&2" } };
        internal string[,] OUTPUT_PARA = { { "数据(透传)&0", "数据+发送设备长地址&1", "数据+发送设备短地址&2", "数据+RSSI&3", "数据+发送设备长地址+发送设备短地址&4", "数据+发送设备长地址+RSSI&5", "数据+发送设备短地址+RSSI&6", "数据+发送设备长地址+发送设备短地址+RSSI&7" },
                                         { "Data(Unvarnished)&0", "Data+UransmittingMAC&1", "Data+UransmittingShortAddr&2", "Data+RSSI&3", "Data+MAC+UransmittingShortAddr&4", "Data+UransmittingMAC+RSSI&5", "Data+UransmittingShortAddr+RSSI&6", "Data+UransmittingMAC+UransmittingShortAddr+RSSI&7" } };
        /// <summary>
        /// These three ranges give equal lower and upper bounds.
        /// </summary>
        internal string VER_RANGE = "0&0";
        internal string SHORTADDR_RANGE = "0&0";
        internal string LONGADDR_RANGE = "0&0";
        /// <summary>
        /// The *CFG strings are bare command names, while AT_VER, AT_SHORTADDR and AT_LONGADDR
        /// below are complete AT command lines ending in CR LF.
        /// </summary>
        internal string AT_ROLE = "WMCFG";
        internal string AT_TRANS = "TMCFG";
        internal string AT_SEND_POWER = "PWCFG";
        internal string AT_PANID = "PIDCFG";
        internal string AT_BAUD = "UBCFG";
        internal string AT_SLEEP_TIME = "DMCFG";
        internal string AT_SEND_MODE = "TFICFG";
        internal string AT_MULTI = "TLCFG";
        internal string AT_PARITY = "UPCFG";
        internal string AT_OUTPUT = "TFOCFG";
        internal string AT_VER = "AT+VER\r\n";
        internal string AT_SHORTADDR = "AT+DINFO=SELFS\r\n";
        internal string AT_LONGADDR = "AT+DINFO=SELFE\r\n";
    }
}
