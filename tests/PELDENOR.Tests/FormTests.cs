/*
 * Checks, with no serial port involved, that Form1 fills its parameter combo boxes from the label
 * tables held by its cmd object, relabels them when a language link is clicked, and clears its log
 * on request. Each test builds a shown Window, invokes handlers by name through reflection and
 * reads private fields back to compare them.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PELDENOR.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Pairs each combo field of Form1 with the private string[,] field of cmd that supplies
        /// its entries. AssertCombos reads row 0 of each table as Chinese and row 1 as English.
        /// </summary>
        static readonly string[,] Combos =
        {
            { "role_cb", "ROLE_PARA" }, { "transmode_cb", "TRANS_PARA" }, { "power_cb", "SEND_POWER_PARA" },
            { "baud_cb", "BAUD_PARA" }, { "sendmode_cb", "SEND_MODE_PARA" }, { "multi_cb", "MULTI_PARA" },
            { "parity_cb", "PARITY_PARA" }, { "out_cb", "OUTPUT_PARA" }
        };

        /// <summary>Checks that every parameter combo lists the labels of its CMD table in one language.</summary>
        static void AssertCombos(Window window, int language)
        {
            object cmd = window.Get<object>("cmd");
            for (int c = 0; c < Combos.GetLength(0); c++)
            {
                var table = (string[,])cmd.GetType().GetField(Combos[c, 1], BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cmd);
                // For an entry such as "label&value", only the text before the first '&' appears
                // in the combo. An entry without '&' is shown whole.
                var labels = Enumerable.Range(0, table.GetLength(1)).Select(i => table[language, i].Split('&')[0]);
                Assert.Equal(labels, window.Get<ComboBox>(Combos[c, 0]).Items.Cast<string>());
            }
        }

        [Fact]
        public void StartFillsEveryComboInChinese()
        {
            using (var window = new Window())
            {
                AssertCombos(window, 0);
                Assert.Equal(new[] { "协调器", "普通节点", "休眠节点", "休眠模式", "引脚控制" }, window.Get<ComboBox>("role_cb").Items.Cast<string>());
                Assert.Equal("打开串口", window.Text("Uart_Bt"));
            }
        }

        [Fact]
        public void LanguageLinksRelabelTheFormBothWays()
        {
            using (var window = new Window())
            {
                // The English link must switch every combo to row 1 and relabel buttons and
                // labels. The Chinese link below must then bring row 0 back.
                window.Link("EN_LB_LinkClicked");
                AssertCombos(window, 1);
                Assert.Equal("Read", window.Text("Read_Cmd"));
                Assert.Equal("Role", window.Text("role_lb"));
                Assert.Equal("Open Uart", window.Text("Uart_Bt"));
                Assert.Equal("Cmd Setting", window.Text("cmd_seting"));

                window.Link("CN_LB_LinkClicked");
                AssertCombos(window, 0);
                Assert.Equal("参数读取", window.Text("Read_Cmd"));
                Assert.Equal("工作模式", window.Text("role_lb"));
                Assert.Equal("打开串口", window.Text("Uart_Bt"));
            }
        }

        [Fact]
        public void ClearEmptiesTheLog()
        {
            using (var window = new Window())
            {
                // Writes a line straight into the log box so that the clear link has text to
                // remove.
                window.Get<TextBox>("MSG").AppendText("发送:AT+VER\r\n");
                window.Link("Clear_LinkClicked");
                Assert.Equal("", window.Text("MSG"));
            }
        }
    }
}
