/*
 * Drives Form1 through its named controls in xUnit tests against a device on one serial port,
 * clicking buttons and reading labels and text boxes. The static constructor starts the serial
 * event thread once. Each test gets a new, shown Form1, and Dispose closes the port if it is still
 * open, so tests must not overlap, which the assembly attribute enforces. ClickAndWait pumps
 * messages until the reply lands in the log label.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZZDtool.Tests
{
    public class Form1Tests : IDisposable
    {
        // with-device.sh puts the ZZD device stand-in on this port.
        private const string DevicePort = "/dev/ttyUSB0";
        /// <summary>
        /// A new form per test, since xUnit builds a fresh class instance for each Fact.
        /// </summary>
        private readonly Form1 form;

        /// <summary>
        /// Runs once before the first test, so only one polling thread raises DataReceived for
        /// every open Form1.
        /// </summary>
        static Form1Tests()
        {
            Application.EnableVisualStyles();
            SerialEvents.Start();
        }

        public Form1Tests()
        {
            form = new Form1();
            form.Show();
        }

        /// <summary>
        /// The button reads 关闭 while the port is open, as OpensAndClosesThePort asserts; clicking
        /// it releases the device port for the next test.
        /// </summary>
        public void Dispose()
        {
            if (Find<Button>("OpenSerial").Text == "关闭")
            {
                Click("OpenSerial");
            }
            form.Dispose();
        }

        /// <summary>
        /// Searches nested containers too; an unknown name throws from the index, failing the test.
        /// </summary>
        private T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        /// <summary>
        /// Port and baud rate are set before the click, since clicking with nothing chosen only
        /// yields the error checked in ReportsAMissingPortAClosedPortAndABadAccount.
        /// </summary>
        private void OpenDevicePort()
        {
            Find<ComboBox>("comboBox1").SelectedItem = DevicePort;
            Find<ComboBox>("UserBaudRate").Text = "115200";
            Click("OpenSerial");
        }

        // Clicks the button, then pumps the form's messages until the device's reply shows in the log label.
        private string ClickAndWait(string button)
        {
            Label log = Find<Label>("label_SInfo_statue");
            Click(button);
            Stopwatch watch = Stopwatch.StartNew();
            // Stops at the first non-empty text or after 5 seconds, returning an empty string on
            // timeout; this relies on the label being empty before the click.
            while (log.Text == "" && watch.Elapsed < TimeSpan.FromSeconds(5))
            {
                // Lets the form handle pending messages while the reply comes in on the polling
                // thread.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return log.Text;
        }

        private string WriteAccount(string account, string password)
        {
            Find<TextBox>("textBox_USERID").Text = account;
            Find<TextBox>("textBox_USERPWD").Text = password;
            return ClickAndWait("button_WriteInfo");
        }

        [Fact]
        public void StartListsTheSerialPortsAndOffers4GAnd5G()
        {
            Assert.Equal(SerialPort.GetPortNames(), Find<ComboBox>("comboBox1").Items.Cast<string>());
            ComboBox net = Find<ComboBox>("comboBox2");
            Assert.Equal(new[] { "4G", "5G" }, net.Items.Cast<string>());
            Assert.Equal("4G", net.SelectedItem);
        }

        [Fact]
        public void OpensAndClosesThePort()
        {
            OpenDevicePort();
            Assert.Equal("√", Find<Label>("label_Tick").Text);
            Assert.Equal("关闭", Find<Button>("OpenSerial").Text);

            Click("OpenSerial");
            Assert.Equal("-", Find<Label>("label_Tick").Text);
            Assert.Equal("打开", Find<Button>("OpenSerial").Text);
        }

        [Fact]
        public void WritesTheAccountAndStepsIt()
        {
            OpenDevicePort();
            // With auto-increase on, a successful write steps the account's trailing number, so
            // chn030 becomes chn031.
            Find<CheckBox>("autoIncrease").Checked = true;

            Assert.Equal("写入成功! [账号chn030密码pass99]", WriteAccount("chn030", "pass99"));
            Assert.Equal("chn031", Find<TextBox>("textBox_USERID").Text);
        }

        [Fact]
        public void ReadsTheAccountBack()
        {
            OpenDevicePort();
            WriteAccount("chn107", "secret");

            Assert.Equal("读取成功!", ClickAndWait("button_ReadInfo"));
            Assert.Equal("chn107", Find<TextBox>("textBox_USERID").Text);
            Assert.Equal("secret", Find<TextBox>("textBox_USERPWD").Text);
        }

        [Fact]
        public void WritesAndReadsTheDomain()
        {
            OpenDevicePort();
            Find<TextBox>("domainBox1").Text = "platform7";
            Find<TextBox>("domainBox2").Text = "chn-gwsd-7";
            Assert.Equal("写入成功! [参数1[platform7]参数2[chn-gwsd-7]", ClickAndWait("button1_write_domain"));

            Assert.Equal("读取成功!", ClickAndWait("button2_read_domain"));
            Assert.Equal("platform7", Find<TextBox>("domainBox1").Text);
            Assert.Equal("chn-gwsd-7", Find<TextBox>("domainBox2").Text);
        }

        [Fact]
        public void Sets5GAndReadsItBack()
        {
            OpenDevicePort();
            ComboBox net = Find<ComboBox>("comboBox2");
            net.SelectedIndex = 1;
            Assert.Equal("写入成功! [5G]", ClickAndWait("button_set_45G"));

            // The selection is reset to 4G first, so only the read can bring back 5G.
            net.SelectedIndex = 0;
            Assert.Equal("读取成功!5G", ClickAndWait("button_read_45G"));
            Assert.Equal("5G", net.SelectedItem);
        }

        [Fact]
        public void ReportsAMissingPortAClosedPortAndABadAccount()
        {
            Label info = Find<Label>("label_Info");
            Click("OpenSerial");
            Assert.Equal("请选择正确的COM口和波特率!", info.Text);

            Click("button_ReadInfo");
            Assert.Equal("串口未打开!", info.Text);

            OpenDevicePort();
            Label status = Find<Label>("label_Setinfo_status");
            // Both the empty account and the 16-character one are refused in the status label
            // rather than the log label, and are checked right after the click with no wait.
            foreach (string account in new[] { "", "chn0123456789012" })
            {
                Find<TextBox>("textBox_USERID").Text = account;
                Find<TextBox>("textBox_USERPWD").Text = "pass99";
                Click("button_WriteInfo");
                Assert.Equal("账号格式不符!", status.Text);
            }

            // An account of 0 is written, but reading it back reports a failed account read.
            WriteAccount("0", "0");
            Assert.Equal("读取账号失败!", ClickAndWait("button_ReadInfo"));
        }
    }
}
