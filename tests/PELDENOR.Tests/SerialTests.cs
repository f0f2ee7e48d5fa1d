/*
 * Drives Form1 against a separate module process listening on a fixed port and checks both sides:
 * the command lines the module logs and what the form shows. Each test starts Module first, so its
 * port exists before the form opens it through its own button handler. Module.Received waits for
 * the module to go quiet and returns a snapshot, so a count taken before a click lets Skip return
 * only the new lines. Receive handling runs through Window.DataReceived, which calls the handler
 * off the UI thread while the form keeps pumping messages.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PELDENOR.Tests
{
    public class SerialTests
    {
        [Fact]
        public void PortListShowsTheModule()
        {
            // Because the Window is declared second, it is disposed first. Module is disposed
            // after it, killing the process and deleting the port file.
            using (new Module())
            using (var window = new Window())
            {
                window.Click("Uart_Com_Click");
                Assert.Contains(Module.Port, window.Get<ComboBox>("Uart_Com").Items.Cast<string>());
            }
        }

        [Fact]
        public void PortOpensWithChosenRateAndParityAndCloses()
        {
            using (new Module())
            using (var window = new Window())
            {
                // Each command button pressed while the port is closed must log only the error
                // line. The log is cleared before each press so the whole text can be compared.
                foreach (string button in new[] { "Enter_Cmd_Click", "Enter_Trans_Click", "Read_Cmd_Click", "Write_Cmd_Click", "Reset_Cmd_Click", "Restore_Cmd_Click" })
                {
                    window.Link("Clear_LinkClicked");
                    window.Click(button);
                    Assert.Equal("uart or cmd error\r\n", window.Text("MSG"));
                }
                Assert.False(window.Get<bool>("uart_flag"));

                // Port name, rate and parity are set in the combos before the open button is
                // pressed. The asserts below check that these values reached the SerialPort.
                window.Get<ComboBox>("Uart_Com").Text = Module.Port;
                window.Get<ComboBox>("Uart_Baud_CB").Text = "9600";
                window.Get<ComboBox>("Uart_Para_CB").Text = "Even";
                window.Click("Uart_Bt_Click");
                var port = window.Get<SerialPort>("serialPort1");
                Assert.True(port.IsOpen);
                Assert.Equal(9600, port.BaudRate);
                Assert.Equal(Parity.Even, port.Parity);
                Assert.Equal("关闭串口", window.Text("Uart_Bt"));

                // The same button toggles the port: a second press closes it and restores the
                // Chinese caption.
                window.Click("Uart_Bt_Click");
                Assert.False(port.IsOpen);
                Assert.Equal("打开串口", window.Text("Uart_Bt"));

                // After switching to English, the toggle caption must follow the language in both
                // the open and the closed state.
                window.Link("EN_LB_LinkClicked");
                window.Click("Uart_Bt_Click");
                Assert.True(port.IsOpen);
                Assert.Equal("Close Uart", window.Text("Uart_Bt"));
                window.Click("Uart_Bt_Click");
                Assert.False(port.IsOpen);
                Assert.Equal("Open Uart", window.Text("Uart_Bt"));
            }
        }

        [Fact]
        public void ConfigurationAndTransparentModesReachTheModuleAndItsRepliesTheLog()
        {
            using (var module = new Module())
            using (var window = new Window())
            {
                window.OpenPort();
                window.Click("Enter_Cmd_Click");
                // Entering configuration mode sends "+++" twice and then AT+ECHO=1, so the module
                // must have exactly these three lines, in this order.
                Assert.Equal(new[] { "+++", "+++", "AT+ECHO=1" }, module.Received);
                window.DataReceived();
                // Replies reach the log only once DataReceived has run the handler. The log must
                // then end with the prefixed reply text.
                Assert.EndsWith("接收+OK\r\nOK\r\nOK\r\n\r\n", window.Text("MSG"));

                window.Click("Enter_Trans_Click");
                // Skip(3) drops the three configuration-mode lines. Leaving the mode sends the
                // wake "0" and then AT+EXIT.
                Assert.Equal(new[] { "0", "AT+EXIT" }, module.Received.Skip(3));
                window.DataReceived();
                Assert.EndsWith("接收+AT+EXIT\r\nOK\r\n\r\n", window.Text("MSG"));

                // At 1200 the handler waits 250 ms for the rest of a reply; the port closes meanwhile.
                window.Click("Uart_Bt_Click");
                // The port is closed first so that reopening applies the first entry of the rate
                // list.
                window.Get<ComboBox>("Uart_Baud_CB").SelectedIndex = 0;
                window.Click("Uart_Bt_Click");
                window.Click("Enter_Trans_Click");
                Assert.Equal("AT+EXIT", module.Received.Last());
                // Closing the port 100 ms into the handler's wait must not make the handler throw,
                // because DataReceived asserts that the captured error is null. The caption must
                // also return to the closed state.
                window.DataReceived(() => window.Click("Uart_Bt_Click"));
                Assert.Equal("打开串口", window.Text("Uart_Bt"));
            }
        }

        /// <summary>Checks every field against the module's factory table, version and addresses.</summary>
        static void AssertFactoryValues(Window window)
        {
            // Text boxes must hold the values as read, and combos must show the label of the entry
            // the read selected.
            Assert.Equal("V1.0", window.Text("ver_txt"));
            Assert.Equal("1F2E", window.Text("shortaddr_txt"));
            Assert.Equal("00124B0001A2B3C4", window.Text("longaddr_txt"));
            Assert.Equal("普通节点", window.Text("role_cb"));
            Assert.Equal("标准传输模式(GFSK)", window.Text("transmode_cb"));
            Assert.Equal("极高", window.Text("power_cb"));
            Assert.Equal("4660", window.Text("panid_txt"));
            Assert.Equal("115200", window.Text("baud_cb"));
            Assert.Equal("10", window.Text("sleeptime_txt"));
            Assert.Equal("长地址+数据", window.Text("sendmode_cb"));
            Assert.Equal("中", window.Text("multi_cb"));
            Assert.Equal("无校验", window.Text("parity_cb"));
            Assert.Equal("数据(透传)", window.Text("out_cb"));
        }

        [Fact]
        public void ReadFillsTheFormFromTheModule()
        {
            using (new Module())
            using (var window = new Window())
            {
                window.OpenPort();
                // Without echo the value is the reply's first line; with echo, the line after the command.
                window.Click("Read_Cmd_Click");
                AssertFactoryValues(window);
                // Entering configuration mode turns echo on, so this second read parses the echoed
                // form of every reply and must still yield the same values.
                window.Click("Enter_Cmd_Click");
                window.Click("Read_Cmd_Click");
                AssertFactoryValues(window);
            }
        }

        [Fact]
        public void WriteSendsChosenEntriesAndTypedNumbers()
        {
            using (var module = new Module())
            using (var window = new Window())
            {
                window.OpenPort();
                window.Click("Read_Cmd_Click");
                // Index 2 selects the sleep role and index 7 selects the eighth output entry. The
                // read further down checks both by their labels.
                window.Get<ComboBox>("role_cb").SelectedIndex = 2;
                window.Get<ComboBox>("out_cb").SelectedIndex = 7;
                window.Get<TextBox>("panid_txt").Text = "1234";
                window.Get<TextBox>("sleeptime_txt").Text = "60";
                window.Click("Write_Cmd_Click");
                // The write emptied every field, so a second one sends only the wake.
                int before = module.Received.Count;
                // Because the count was taken before this click, Skip(before) leaves only the
                // lines this second write sent.
                window.Click("Write_Cmd_Click");
                Assert.Equal(new[] { "0" }, module.Received.Skip(before));

                // Reading back proves that the first write stored the chosen entries and the typed
                // numbers on the module.
                window.Click("Read_Cmd_Click");
                Assert.Equal("休眠节点", window.Text("role_cb"));
                Assert.Equal("数据+发送设备长地址+发送设备短地址+RSSI", window.Text("out_cb"));
                Assert.Equal("1234", window.Text("panid_txt"));
                Assert.Equal("60", window.Text("sleeptime_txt"));
            }
        }

        [Fact]
        public void WriteStopsAtANumberOutOfRangeAndSkipsAnEmptyBox()
        {
            using (var module = new Module())
            using (var window = new Window())
            {
                window.OpenPort();
                window.Click("Read_Cmd_Click");
                // 65536 is rejected, so the write logs "cmd error" and stops. The module's last
                // line is therefore AT+PWCFG=0, the command that comes just before the PAN ID's
                // place in the order shown below.
                window.Get<TextBox>("panid_txt").Text = "65536";
                window.Click("Write_Cmd_Click");
                Assert.EndsWith("cmd error\r\n", window.Text("MSG"));
                Assert.Equal("AT+PWCFG=0", module.Received.Last());

                window.Click("Read_Cmd_Click");
                // Clearing the PAN ID box makes the write skip that field instead of stopping, so
                // the rest of the write still runs.
                window.Get<TextBox>("panid_txt").Text = "";
                window.Get<TextBox>("sleeptime_txt").Text = "0";
                int before = module.Received.Count;
                window.Click("Write_Cmd_Click");
                // This is the full write order after the wake. Every value is the factory entry
                // just read, and no PAN ID command appears because that box is empty.
                Assert.Equal(new[] { "0", "AT+WMCFG=1", "AT+TMCFG=1", "AT+PWCFG=0", "AT+UBCFG=7", "AT+DMCFG=0", "AT+TFICFG=2", "AT+TLCFG=1", "AT+UPCFG=0", "AT+TFOCFG=0" },
                    module.Received.Skip(before));
            }
        }

        [Fact]
        public void ResetAndRestoreReachTheModule()
        {
            using (var module = new Module())
            using (var window = new Window())
            {
                window.OpenPort();
                // Reset is the first command after opening, so the wake and AT+RSTART are
                // everything the module has received.
                window.Click("Reset_Cmd_Click");
                Assert.Equal(new[] { "0", "AT+RSTART" }, module.Received);

                window.Click("Read_Cmd_Click");
                window.Get<ComboBox>("role_cb").SelectedIndex = 0;
                window.Get<TextBox>("panid_txt").Text = "1";
                window.Click("Write_Cmd_Click");
                // After changed values have been written, restore sends AT+DFCFG, and a fresh read
                // must show every factory value again.
                window.Click("Restore_Cmd_Click");
                Assert.Equal("AT+DFCFG", module.Received.Last());
                window.Click("Read_Cmd_Click");
                AssertFactoryValues(window);
            }
        }
    }
}
