/*
 * Hosts one shown main form per test, pointed at a loopback TcpListener. Helpers find controls by
 * name, click buttons, pick list entries, read each connection the form made, and close the
 * message boxes it raises. Each form command opens, writes and closes its own connection, so each
 * Received call returns one command. Tests run one at a time because MessageBoxes scans every open
 * form in the process.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvdaRio.Tests
{
    /// <summary>
    /// The main form, shown and pointed at a loopback listener that the test reads as the printer.
    /// </summary>
    sealed class Screen : IDisposable
    {
        public readonly EvdaRio Form = new EvdaRio();
        /// <summary>
        /// Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
        /// </summary>
        readonly TcpListener printer = new TcpListener(IPAddress.Loopback, 0);

        public Screen(int printerIndex = 0)
        {
            printer.Start();
            Form.Show();
            Find<TextBox>("tbAddress").Text = "127.0.0.1";
            Find<TextBox>("tbPort").Text = ((IPEndPoint)printer.LocalEndpoint).Port.ToString();
            // Index 0 is already selected, so only a different index swaps the panel.
            Find<ComboBox>("cbPrinterMod").SelectedIndex = printerIndex;
        }

        public T Find<T>(string name, Control root = null) where T : Control
        {
            // Searches all nested controls; Single fails the test if the name is missing or
            // appears twice.
            return (T)(root ?? Form).Controls.Find(name, true).Single();
        }

        public void Click(string name, Control root = null)
        {
            Find<Button>(name, root).PerformClick();
        }

        public void Select(string name, int index, Control root = null)
        {
            Find<ComboBox>(name, root).SelectedIndex = index;
        }

        /// <summary>
        /// The bytes of the next connection the printer received, read to its end.
        /// </summary>
        public byte[] Received()
        {
            // Checked first so that AcceptTcpClient does not block when no connection arrived.
            Assert.True(printer.Pending(), "the printer received no connection");
            using (TcpClient c = printer.AcceptTcpClient())
            {
                MemoryStream ms = new MemoryStream();
                // Reads until the form closes its end of the connection.
                c.GetStream().CopyTo(ms);
                return ms.ToArray();
            }
        }

        public bool Pending()
        {
            return printer.Pending();
        }

        /// <summary>
        /// Runs the action while closing each message box it opens; returns how many opened.
        /// </summary>
        public static int MessageBoxes(Action action)
        {
            int shown = 0;
            using (Timer timer = new Timer { Interval = 50 })
            {
                // The Windows Forms timer ticks on this thread, even inside a message box's modal
                // loop, so it closes the box while action is still waiting on it.
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.GetType().Name == "MessageBoxForm") { shown++; f.Close(); }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        public void StopPrinter()
        {
            printer.Stop();
        }

        public void Dispose()
        {
            // Owned windows, such as the logo window, are disposed before their owner.
            foreach (Form owned in Form.OwnedForms) owned.Dispose();
            Form.Dispose();
            printer.Stop();
        }
    }
}
