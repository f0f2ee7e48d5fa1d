using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PELDENOR;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PELDENOR.Tests
{
    /// <summary>
    /// Form1 as the program creates it, shown, with its designer-wired handlers called by name.
    /// </summary>
    sealed class Window : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly Form1 Form = new Form1();

        public Window()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, Private).GetValue(Form);
        }

        void Call(string handler, EventArgs e)
        {
            typeof(Form1).GetMethod(handler, Private).Invoke(Form, new object[] { null, e });
        }

        public void Click(string handler)
        {
            Call(handler, EventArgs.Empty);
        }

        public void Link(string handler)
        {
            Call(handler, new LinkLabelLinkClickedEventArgs(null));
        }

        /// <summary>
        /// Runs the receive handler on a thread of its own, as the runtime's event thread would,
        /// and the given step on the form's thread 100 ms after it starts.
        /// </summary>
        public void DataReceived(Action meanwhile = null)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { Call("serialPort1_DataReceived", null); }
                catch (Exception e) { error = e; }
            });
            thread.Start();
            if (meanwhile != null)
            {
                Thread.Sleep(100);
                meanwhile();
            }
            while (thread.IsAlive)
                Application.DoEvents();
            Application.DoEvents();
            Assert.Null(error);
        }

        public string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        /// <summary>Opens the stand-in's port at the form's default rate and parity.</summary>
        public void OpenPort()
        {
            Get<ComboBox>("Uart_Com").Text = Module.Port;
            Click("Uart_Bt_Click");
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }

    /// <summary>
    /// The module stand-in (stubs/module.py) on its own port, with the command lines it has received.
    /// </summary>
    sealed class Module : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        readonly Process process;
        readonly List<string> received = new List<string>();

        public Module()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "module.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            var start = new ProcessStartInfo("python3", "-u stubs/module.py " + Port)
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            process = Process.Start(start);
            process.StandardOutput.ReadLine();
            new Thread(() =>
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                    lock (received) received.Add(line);
            }) { IsBackground = true }.Start();
        }

        /// <summary>The command lines received so far, after waiting for the module to go quiet.</summary>
        public List<string> Received
        {
            get
            {
                Thread.Sleep(150);
                lock (received) return new List<string>(received);
            }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }
    }
}
