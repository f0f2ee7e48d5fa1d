/*
 * Builds serial frames and converts between bytes and text for display. cmdAdd puts two bytes
 * before a parameter array and passes the result to dataAdd, which frames it as 0x55, a length
 * byte, the body and an XOR checksum from Get_CheckXor. The ArrToStr overloads render bytes as
 * space-separated lowercase hex, and the other methods parse such hex or map between bytes and
 * strings. The class keeps no state, so calls need no order.
 */
using System;
using System.Text;

namespace PELDENOR
{
    class DATAPRO
    {
        #region 数据处理函数(HEX,CheckSum,数组转字符串等)
        /// <summary>
        /// 开始地址码， 长度，命令码，参数
        /// </summary>
        public byte[] cmdAdd(byte a, byte b, byte[] c)
        {
            // A null parameter array yields a frame whose body holds only the two leading bytes.
            if (c != null)
            {
                byte[] t1 = new byte[c.Length + 2];
                t1[0] = a;
                t1[1] = b;
                c.CopyTo(t1, 2);
                // dataAdd wraps the body with 0x55, a length byte and an XOR checksum, so the
                // result is body length plus 3.
                return dataAdd(t1);
            }
            else
            {
                byte[] t1 = new byte[2];
                t1[0] = a;
                t1[1] = b;
                return dataAdd(t1);
            }
        }
        /// <summary>
        /// 异或校验
        /// </summary>
        public byte Get_CheckXor(byte[] data)
        {
            // An empty array gives 0, and equal bytes cancel out, e.g. 01 02 03 gives 00.
            byte code = 0;
            for (int i = 0, n = data.Length; i < n; i++)
            {
                code ^= data[i];
            }
            return code;
        }
        /// <summary>
        /// XB-SUM 校验
        /// </summary>
        public byte Get_CheckSum_XB(byte[] data, int index, int Length)
        {
            // The sum wraps modulo 256 and is subtracted from 0xFF, so 10 20 sums to 0x30 and
            // returns 0xCF. index plus Length must stay inside data, or the loop throws.
            byte code = 0;
            for (int i = index; i < Length + index; i++)
            {
                code += data[i];
            }
            return (byte)(0xff - code);
        }
        /// <summary>
        /// 在一帧数据的头部添加0x55，组合为 55 长度 数据 异或校验
        /// </summary>
        public byte[] dataAdd(byte[] data)
        {
            byte[] newByte = new byte[data.Length + 3];
            newByte[0] = 0x55;
            for (int i = 0; i < data.Length; i++)
            {
                newByte[i + 2] = data[i];

            }
            // The checksum covers only the body, not the header or the length byte.
            newByte[newByte.Length - 1] = Get_CheckXor(data);
            // The length byte counts the body plus the checksum: body 01 02 gives 55 03 01 02 03.
            // A body longer than 254 bytes makes this cast wrap.
            newByte[1] = (byte)(newByte.Length - 2);
            return newByte;
        }
        /// <summary>
        /// 将字节数组转换为字符串显示(字节数组，字节数组长度)
        /// </summary>
        public string ArrToStr(byte[] arr, int n)
        {
            string str = "";

            // n must not exceed arr.Length. Bytes under 0x10 get a leading zero, so 0A FF becomes
            // "0a ff " with a trailing space.
            for (uint i = 0; i < n; i++)
            {
                if (arr[i] < 0x10)
                {
                    str += "0" + System.Convert.ToString(arr[i], 16) + " ";
                }
                else
                    str += System.Convert.ToString(arr[i], 16) + " ";
            }
            return str;
        }
        /// <summary>
        /// 将字节数组转换为字符串显示
        /// </summary>
        public string ArrToStr(byte[] arr)
        {
            string str = "";

            for (uint i = 0; i < arr.Length; i++)
            {
                if (arr[i] < 0x10)
                {
                    str += "0" + System.Convert.ToString(arr[i], 16) + " ";
                }
                else
                    str += System.Convert.ToString(arr[i], 16) + " ";
            }
            return str;
        }
        /// <summary>
        /// 将单个数值转换为十六进制字符串显示
        /// </summary>
        public string ArrToStr(int n)
        {
            string str = "";
            // Values from 0x10 up get no padding or truncation, so 0x123 gives "123 ".
            if (n < 0x10)
            {
                str += "0" + System.Convert.ToString(n, 16) + " ";
            }
            else
                str += System.Convert.ToString(n, 16) + " ";
            return str;
        }
        /// <summary>
        /// 将单个字节转换为十六进制字符串显示
        /// </summary>
        public string ArrToStr(byte n)
        {
            string str = "";
            if (n < 0x10)
            {
                str += "0" + System.Convert.ToString(n, 16) + " ";
            }
            else
                str += System.Convert.ToString(n, 16) + " ";
            return str;
        }
        /// <summary>
        /// 十六位进制字符串转ASCII
        /// </summary>
        /// <param name="hexstring">16进制字符串</param>
        public string HexStringToASCII(string hexstring)
        {
            // Expects hex bytes separated by single spaces. Empty input or doubled spaces leave an
            // empty token, which Convert.ToByte rejects with an exception.
            byte[] b_buf = HexStringToBinary(hexstring);/// 将16进制字符串转换为byte数组
            string buf = "";
            for (int i = 0; i < b_buf.Length; i++)
            {
                // Each byte goes through decimal text and back, so each char gets the byte's own
                // code, e.g. "41 42" gives "AB".
                buf += b_buf[i].ToString() + " ";
            }

            string[] stTemp = buf.Trim().Split(' ');
            char[] stASCII = new char[stTemp.Length];/// 将每一个16进制数转换为10进制数，并转换为char类型

            for (int i = 0; i < stASCII.Length; i++)
            {

                int chartemp = Convert.ToInt32(stTemp[i]);/// 先转换成int类型
                stASCII[i] = Convert.ToChar(chartemp);///在把int类型转换为 Ascii码
            }

            return new string(stASCII);/// 把Ascii转换成string类型
        }
        /// <summary>
        /// 将字节数组按ASCII码转换为字符串
        /// </summary>
        public string BYTE_TO_ASCII(byte[] data)
        {
            // ASCII decoding turns bytes above 0x7F into '?', and the result is then upper-cased.
            return Encoding.ASCII.GetString(data).ToUpper();
        }

        /// <summary>
        /// 将十六进制的字符串转化为十六进制数值
        /// </summary>
        /// <param name="hexstring">待转换字符串</param>
        public byte[] HexStringToBinary(string hexstring)
        {
            string[] tmpary = hexstring.Trim().Split(' ');
            byte[] buff = new byte[tmpary.Length];

            for (int i = 0; i < buff.Length; i++)
            {
                buff[i] = Convert.ToByte(tmpary[i], 16);
            }
            return buff;
        }
        /// <summary>
        /// 字符转换为字节数组
        /// </summary>
        /// <param name="str">需要转换的字符串</param>
        public byte[] stringtobyte(string str)
        {
            // Encoding.Default depends on the platform, so the bytes produced for non-ASCII text
            // can differ between systems.
            return System.Text.Encoding.Default.GetBytes(str);
        }
        #endregion
    }
}
