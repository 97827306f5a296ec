// Stand-in for the part of .NET Framework's SerialPort that Mono lacks: on Windows the framework raises
// DataReceived from a thread of its own when bytes arrive; Mono never does. This thread raises the event on
// the port of every open Form1 while bytes wait. Its Main starts ZZDtool through ZZDtool's own Main.
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ZZDtool
{
    public static class SerialEvents
    {
        private static readonly FieldInfo com = typeof(Form1).GetField("com", BindingFlags.NonPublic | BindingFlags.Instance);
        private static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        private static readonly object[] chars = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null) };

        public static void Start()
        {
            new Thread(Raise) { IsBackground = true }.Start();
        }

        private static void Raise()
        {
            while (true)
            {
                try
                {
                    foreach (Form1 form in Application.OpenForms.OfType<Form1>().ToArray())
                    {
                        SerialPort port = (SerialPort)com.GetValue(form);
                        // Raises whenever any byte waits, ignoring ReceivedBytesThreshold, unlike
                        // .NET; repeats every 20 ms until read.
                        if (port.IsOpen && port.BytesToRead > 0)
                        {
                            onDataReceived.Invoke(port, chars);
                        }
                    }
                }
                catch (Exception)
                { }
                Thread.Sleep(20);
            }
        }

        [STAThread]
        static void Main()
        {
            Start();
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}
