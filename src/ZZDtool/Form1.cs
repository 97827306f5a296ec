/*
 * Drives a device over a serial port with text commands of the form "GT+NAME...\r\n" and shows its
 * replies. The user picks a port and baud rate and opens the port; each button handler then
 * records the command it sends in strSendCode and, for writes, the values it expects back in
 * strWritePID and strWritePWD. serialPort_DataReceived runs on the port's event thread, matches
 * the reply against strSendCode, parses its fields and marshals every control update back through
 * Invoke. strSendCode and the expected values must be set before ComSend is called, because a fast
 * reply is handled against whatever they hold at that moment.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ZZDtool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The single port that every send and the receive handler use; its DataReceived handler is
        /// attached once in Form1_Load.
        /// </summary>
        private SerialPort com = new SerialPort();
        /// <summary>
        /// Expected first value of the pending write: the account, the PLAT value, or "4"/"5" for
        /// the network setting. The reply handler compares the device's echo with it.
        /// </summary>
        private string strWritePID = null;
        /// <summary>
        /// Expected second value of the pending write (password or MARK value); unused by the 4G/5G
        /// commands.
        /// </summary>
        private string strWritePWD = null;
        /// <summary>
        /// Name of the command awaiting a reply, or empty when none is pending. Each switch case
        /// empties it before parsing, so one reply consumes the expectation and any further data
        /// that arrives is dropped unmatched.
        /// </summary>
        private string strSendCode = "";
        private OleDbConnection cn;
        private System.Data.OleDb.OleDbCommand cmd;
        public Form1()
        {
            InitializeComponent();
        }
        private void OpenPsnFile()
        {
            string pPath = System.Windows.Forms.Application.StartupPath + "\\Psn.xls;";
            string pXlsPath = System.Windows.Forms.Application.StartupPath + "\\Psn.xls";
            string connetionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pPath + "Extended Properties=Excel 8.0;";
            cn = new OleDbConnection(connetionString);

            //按照指定的sql语句创建、新增Excel文件的工作表、工作薄
            string strCreateTable = "CREATE TABLE TestSheet ([ID] INTEGER,[Username] VarChar,[UserPwd] VarChar)";
            cmd = new System.Data.OleDb.OleDbCommand(strCreateTable, cn);
            if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\Psn.xls"))
            {  //如果已存在、则直接打开
                cn.Open();
            }
            else
            {  //把指定的sql语句运用到数据库
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            //取得Excel文件的数据表
            DataTable part = cn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            foreach (DataRow info in part.Rows)
            {
                Console.Write(info["TABLE_NAME"]);
                label_SInfo_statue.ForeColor = Color.Red;
                label_SInfo_statue.Text = "写入失败!";
            }

            FileStream myfstream = new FileStream(pXlsPath, FileMode.Open, FileAccess.ReadWrite);
            byte[] byteArray = new byte[22];
            myfstream.Read(byteArray, 0, byteArray.Length);
            string account = Encoding.ASCII.GetString(byteArray, 0, byteArray.Length);
            char[] delimiterChars = { '\r', '\n' };
            string[] words = account.Split(delimiterChars);
        }

        /// <summary>
        /// The port list is filled only here, so ports attached after start-up do not appear until
        /// the form is reopened.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            string[] portNames = SerialPort.GetPortNames();
            for (int i = 0; i < portNames.Length; i++)
            {
                comboBox1.Items.Add(portNames[i]);
            }
            // The item order matters: index 0 means 4G and index 1 means 5G in
            // button_set_45G_Click and in the GT+RNET reply handling.
            comboBox2.Items.Add("4G");
            comboBox2.Items.Add("5G");

            comboBox2.SelectedIndex = 0;
            // Attached exactly once; attaching again would run the handler twice for every reply.
            com.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
        }


        /// <summary>
        /// Clears the three status labels so a result from an earlier command is not mistaken for
        /// the current one; each button handler calls it first.
        /// </summary>
        private void StatusClear()
        {
            Invoke(new EventHandler(delegate
            {
                label_Info.Text = "";
                label_Setinfo_status.Text = "";
                label_SInfo_statue.Text = "";
            }));
        }

        /// <summary>
        /// SerialPort raises this on a worker thread, so every control access below goes through
        /// Invoke. Any exception from reading or parsing, such as Substring on a missing field, is
        /// swallowed by the outer catch and leaves the labels unchanged.
        /// </summary>
        private void serialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // The 100 ms pause lets the rest of the reply arrive before BytesToRead is sampled;
            // bytes arriving later raise another event, which finds strSendCode already empty and
            // is ignored.
            Thread.Sleep(100);
            // Only used by the auto-increment scan in the GT+SZZD case.
            int i = 0;
            try
            {
                // Reads exactly the bytes buffered at this moment; zero gives an empty string,
                // which matches no case's IndexOf test.
                int n = com.BytesToRead;
                Byte[] buf = new Byte[n];
                com.Read(buf, 0, n);
                // Decoded with the system's default ANSI code page, the same encoding the senders
                // use.
                string Bufout = System.Text.Encoding.Default.GetString(buf);
                string strCurrentPID = null;
                string strCurrentPWD = null;

                // Replies are interpreted only for the command last sent; with strSendCode empty
                // no case matches and the data is discarded.
                switch (strSendCode)
                {
                    case "GT+SDOMAIN":
                        // Cleared before parsing so the expectation is consumed even if parsing
                        // throws.
                        strSendCode = "";
                        // A reply that does not contain the command name shows nothing; one that
                        // contains it but does not start with it shows a failure.
                        if (Bufout.IndexOf("GT+SDOMAIN") >= 0)
                        {
                            if (Bufout.Substring(0, 10) == "GT+SDOMAIN")
                            {
                                // PLAT runs from after "PLAT=" up to the first ';'; MARK runs from
                                // after "MARK=" up to the character before '\r', which drops the
                                // trailing ';'. For "GT+SDOMAIN:PLAT=abc;MARK=xyz;\r\n": PLAT at
                                // 11, first ';' at 19, so PLAT is Substring(16, 3) = "abc"; MARK
                                // at 20, '\r' at 29, so MARK is Substring(25, 29-20-5-1=3) =
                                // "xyz".
                                strCurrentPID = Bufout.Substring(Bufout.IndexOf("PLAT=") + 5, Bufout.IndexOf(";") - Bufout.IndexOf("PLAT=") - 5);
                                strCurrentPWD = Bufout.Substring(Bufout.IndexOf("MARK=") + 5, Bufout.IndexOf("\r") - Bufout.IndexOf("MARK=") - 5 - 1);

                                // PLAT is checked first, so when both values differ only the first
                                // mismatch is reported.
                                if (strWritePID != strCurrentPID)
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Red;
                                        label_SInfo_statue.Text = "写入参数一失败!";
                                    }));
                                }
                                else if (strWritePWD != strCurrentPWD)
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Red;
                                        label_SInfo_statue.Text = "写入参数二失败!";
                                    }));
                                }
                                else
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Green;
                                        // Success shows both values exactly as the device echoed
                                        // them.
                                        label_SInfo_statue.Text = "写入成功! " + "[参数1[" + strCurrentPID + "]参数2" + "[" + strCurrentPWD + "]";
                                    }));
                                }
                            }
                            else
                            {
                                Invoke(new EventHandler(delegate
                                {
                                    label_SInfo_statue.ForeColor = Color.Red;
                                    label_SInfo_statue.Text = "写入失败!";
                                }));
                            }

                        }
                        break;
                    case "GT+RDOMAIN":
                        strSendCode = "";
                        if (Bufout.IndexOf("GT+RDOMAIN") >= 0)
                        {
                            if (Bufout.Substring(0, 10) == "GT+RDOMAIN")
                            {
                                // Same field layout as the GT+SDOMAIN reply.
                                strCurrentPID = Bufout.Substring(Bufout.IndexOf("PLAT=") + 5, Bufout.IndexOf(";") - Bufout.IndexOf("PLAT=") - 5);
                                strCurrentPWD = Bufout.Substring(Bufout.IndexOf("MARK=") + 5, Bufout.IndexOf("\r") - Bufout.IndexOf("MARK=") - 5 - 1);

                                // A field value of "0" is treated as a failed read; any other
                                // text, including an empty one, counts as a value.
                                if (strCurrentPID == "0")
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Red;
                                        label_SInfo_statue.Text = "读取参数1失败!";
                                    }));
                                }
                                else if (strCurrentPWD == "0")
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Red;
                                        label_SInfo_statue.Text = "读取参数2失败!";
                                    }));
                                }
                                else
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Green;
                                        label_SInfo_statue.Text = "读取成功!";
                                        // Filling the boxes lets the values be edited and written
                                        // back with the set button.
                                        domainBox1.Text = strCurrentPID;
                                        domainBox2.Text = strCurrentPWD;
                                    }));
                                }
                            }
                            else
                            {
                                Invoke(new EventHandler(delegate
                                {
                                    label_SInfo_statue.ForeColor = Color.Red;
                                    label_SInfo_statue.Text = "读取失败!";
                                }));
                            }
                        }
                        break;

                    case "GT+SZZD":
                        strSendCode = "";
                        if (Bufout.IndexOf("GT+SZZD") >= 0)
                        {
                            // Same prefix test as the other cases, using the 7-character name.
                            if (Bufout.Substring(0, 7) == "GT+SZZD")
                            {
                                // Same layout as the domain reply with "ID=" and "PWD=" keys. For
                                // "GT+SZZD:ID=chn030;PWD=1234;\r\n" this gives "chn030" and
                                // "1234".
                                strCurrentPID = Bufout.Substring(Bufout.IndexOf("ID=") + 3, Bufout.IndexOf(";") - Bufout.IndexOf("ID=") - 3);
                                strCurrentPWD = Bufout.Substring(Bufout.IndexOf("PWD=") + 4, Bufout.IndexOf("\r") - Bufout.IndexOf("PWD=") - 4 - 1);
                                // Compared against the untrimmed box text saved before sending, so
                                // the device must echo exactly what was sent.
                                if (strWritePID != strCurrentPID)
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Red;
                                        label_SInfo_statue.Text = "写入账号失败!";
                                    }));
                                }
                                else if (strWritePWD != strCurrentPWD)
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Red;
                                        label_SInfo_statue.Text = "写入密码失败!";
                                    }));
                                }
                                else
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Green;
                                        label_SInfo_statue.Text = "写入成功! " + "[账号" + strCurrentPID + "密码" + strCurrentPWD + "]";
                                        // Auto-increment runs only after a confirmed write and
                                        // only when the checkbox is ticked, preparing the next
                                        // account number.
                                        if (autoIncrease.Checked)
                                        {
                                            try
                                            {
                                                byte[] myByte = Encoding.Default.GetBytes(textBox_USERID.Text);
                                                //最后一个字节末尾可能是数字数字结尾 target staffid example: chn030
                                                i = textBox_USERID.Text.Length - 1;
                                                // Walks back over trailing digits; the loop stops at
                                                // index 0 without testing it, so the first character
                                                // is always kept in the prefix. For "chn030": i goes
                                                // 5, 4, 3, then 'n' at 2 stops it.
                                                while (i > 0)
                                                {
                                                    if (myByte[i] >= '0' && myByte[i] <= '9')
                                                    {
                                                        i--;
                                                    }
                                                    else
                                                    {
                                                        break;
                                                    }
                                                }
                                                // With i = 2 for "chn030", the digits are
                                                // Substring(3, 6-1-2) = "030" and the prefix is
                                                // "chn".
                                                string subStr = textBox_USERID.Text.Substring(i + 1, textBox_USERID.Text.Length - 1 - i);
                                                string preSubStr = textBox_USERID.Text.Substring(0, i + 1);
                                                int value = Convert.ToInt32(subStr, 10);
                                                value++;
                                                // D3 pads to at least three digits: "chn030" becomes
                                                // "chn031", "ab7" becomes "ab008", and "x999"
                                                // becomes "x1000". With no trailing digits the
                                                // conversion of an empty string throws and the catch
                                                // leaves the box unchanged; a digit run too large
                                                // for int throws the same way.
                                                string newUserId = preSubStr + string.Format("{0:D3}", value);

                                                textBox_USERID.Text = newUserId;
                                                // Keeps the password the device confirmed, so the
                                                // next write reuses it.
                                                textBox_USERPWD.Text = strCurrentPWD;
                                            }
                                            catch (Exception) { }
                                        }
                                    }));
                                }
                            }
                            else
                            {
                                Invoke(new EventHandler(delegate
                                {
                                    label_SInfo_statue.ForeColor = Color.Red;
                                    label_SInfo_statue.Text = "写入PSN失败!";
                                }));
                            }
                        }
                        break;
                    case "GT+RZZD":
                        strSendCode = "";
                        if (Bufout.IndexOf("GT+RZZD") >= 0)
                        {
                            if (Bufout.Substring(0, 7) == "GT+RZZD")
                            {
                                // The read reply uses "Id=" and "Pwd=" rather than the write
                                // reply's "ID=" and "PWD="; IndexOf is case-sensitive, so the keys
                                // must match exactly.
                                strCurrentPID = Bufout.Substring(Bufout.IndexOf("Id=") + 3, Bufout.IndexOf(";") - Bufout.IndexOf("Id=") - 3);
                                strCurrentPWD = Bufout.Substring(Bufout.IndexOf("Pwd=") + 4, Bufout.IndexOf("\r") - Bufout.IndexOf("Pwd=") - 4 - 1);

                                // As with the domain read, "0" marks a field the device could not
                                // supply.
                                if (strCurrentPID == "0")
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Red;
                                        label_SInfo_statue.Text = "读取账号失败!";
                                    }));
                                }
                                else if (strCurrentPWD == "0")
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Red;
                                        label_SInfo_statue.Text = "读取密码失败!";
                                    }));
                                }
                                else
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Green;
                                        label_SInfo_statue.Text = "读取成功!";
                                        textBox_USERID.Text = strCurrentPID;
                                        textBox_USERPWD.Text = strCurrentPWD;
                                    }));
                                }
                            }
                            else
                            {
                                Invoke(new EventHandler(delegate
                                {
                                    label_SInfo_statue.ForeColor = Color.Red;
                                    label_SInfo_statue.Text = "读取失败!";
                                }));
                            }
                        }
                        break;
                    case "GT+SNET":
                        strSendCode = "";
                        if (Bufout.IndexOf("GT+SNET") >= 0)
                        {
                            if (Bufout.Substring(0, 7) == "GT+SNET")
                            {
                                // Unlike the other parsers, the value runs all the way up to '\r'
                                // without dropping a character, so it must be followed directly by
                                // '\r' to equal the "4" or "5" stored in strWritePID.
                                strCurrentPID = Bufout.Substring(Bufout.IndexOf("TNET=") + 5, Bufout.IndexOf("\r") - Bufout.IndexOf("TNET=") - 5);
                                if (strWritePID != strCurrentPID)
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Red;
                                        label_SInfo_statue.Text = "写入4G/5G失败!";
                                    }));
                                }
                                else
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Green;
                                        label_SInfo_statue.Text = "写入成功! " + "[" + strCurrentPID + "G]";
                                    }));
                                }
                            }
                            else
                            {
                                Invoke(new EventHandler(delegate
                                {
                                    label_SInfo_statue.ForeColor = Color.Red;
                                    label_SInfo_statue.Text = "写入4G/5G失败!";
                                }));
                            }
                        }
                        break;
                    case "GT+RNET":
                        strSendCode = "";
                        if (Bufout.IndexOf("GT+RNET") >= 0)
                        {
                            if (Bufout.Substring(0, 7) == "GT+RNET")
                            {
                                // Here the value ends at the first ';', e.g. "GT+RNET:TNET=5;\r\n"
                                // gives "5".
                                strCurrentPID = Bufout.Substring(Bufout.IndexOf("TNET=") + 5, Bufout.IndexOf(";") - Bufout.IndexOf("TNET=") - 5);
                                // Only "4" and "5" are accepted; anything else is shown as a
                                // failed read.
                                if (strCurrentPID != "4" && strCurrentPID != "5")
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Red;
                                        label_SInfo_statue.Text = "读取4G/5G失败!";
                                    }));
                                }
                                else
                                {
                                    Invoke(new EventHandler(delegate
                                    {
                                        label_SInfo_statue.ForeColor = Color.Green;
                                        label_SInfo_statue.Text = "读取成功!" + strCurrentPID + "G";
                                        // Maps back to the combo order set in Form1_Load: "4"
                                        // selects index 0, "5" selects index 1.
                                        if (strCurrentPID == "4")
                                        {
                                            comboBox2.SelectedIndex = 0;
                                        }
                                        else
                                        {
                                            comboBox2.SelectedIndex = 1;
                                        }

                                    }));
                                }
                            }
                            else
                            {
                                Invoke(new EventHandler(delegate
                                {
                                    label_SInfo_statue.ForeColor = Color.Red;
                                    label_SInfo_statue.Text = "读取失败!";
                                }));
                            }
                        }
                        break;
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Toggles the port. Opening uses 8 data bits, no parity and one stop bit; no selected port
        /// (null SelectedItem), a non-numeric baud text or a busy port all land in the catch, which
        /// shows a red message.
        /// </summary>
        private void OpenSerial_Click(object sender, EventArgs e)
        {
            if (!com.IsOpen)
            {
                try
                {
                    com.PortName = comboBox1.SelectedItem.ToString();
                    com.BaudRate = Convert.ToInt32(UserBaudRate.Text);
                    com.Parity = Parity.None;
                    com.DataBits = 8;
                    com.StopBits = StopBits.One;
                    com.Open();
                    // Both buffers are emptied right after opening so stale bytes cannot be read
                    // as a reply.
                    com.DiscardInBuffer();//清除串口接收缓冲区
                    com.DiscardOutBuffer();//清除串口接收缓冲区　　
                    OpenSerial.Text = "关闭";
                    label_Tick.Text = "√";
                    label_Tick.ForeColor = Color.LimeGreen;
                    label_Tick.Visible = true;
                    label_Info.Text = "";
                }
                catch
                {
                    label_Info.ForeColor = Color.Red;
                    label_Info.Text = "请选择正确的COM口和波特率!";
                }
            }
            else if (com.IsOpen)
            {
                try
                {
                    // A successful close does not clear label_Info; the tick label switches to a
                    // red dash.
                    com.Close();
                    OpenSerial.Text = "打开";
                    label_Tick.Text = "-";
                    label_Tick.ForeColor = Color.Red;
                    label_Tick.Visible = true;
                }
                catch
                {
                    label_Info.ForeColor = Color.Red;
                    label_Info.Text = "串口关闭错误!";
                }
            }
        }

        /// <summary>
        /// Opens the port with the current selections if it is closed and never closes it. The
        /// write handlers call it, so writing can open the port implicitly, while the read handlers
        /// only check IsOpen and need the port opened first.
        /// </summary>
        private void openCOM()
        {
            if (!com.IsOpen)
            {
                // Runs on the UI thread because it reads and updates controls; a failure only sets
                // the labels and leaves the port closed, which the caller's IsOpen check then
                // reports.
                Invoke(new EventHandler(delegate
                {
                    try
                    {
                        com.PortName = comboBox1.SelectedItem.ToString();
                        com.BaudRate = Convert.ToInt32(UserBaudRate.Text);
                        com.Parity = Parity.None;
                        com.DataBits = 8;
                        com.StopBits = StopBits.One;
                        com.Open();
                        com.DiscardInBuffer();//清除串口接收缓冲区
                        com.DiscardOutBuffer();//清除串口接收缓冲区　　
                        OpenSerial.Text = "关闭";
                        label_Tick.Text = "√";
                        label_Tick.ForeColor = Color.LimeGreen;
                        label_Tick.Visible = true;
                        label_Info.Text = "";
                    }
                    catch
                    {
                        label_Tick.ForeColor = Color.Red;
                        label_Info.Text = "开打串口失败";
                    }
                }));
            }
        }
        /// <summary>
        /// Writes the first length bytes of data. Callers pass the string's character count, which
        /// equals the byte count only when every character encodes to one byte under
        /// Encoding.Default, as with ASCII text.
        /// </summary>
        private void ComSend(byte[] data, int length)
        {
            try
            {
                com.Write(data, 0, length);
            }
            catch
            {
                // A write error is shown in label_Info instead of propagating, and strSendCode
                // stays set, so the next data received is still taken as this command's reply.
                Invoke(new EventHandler(delegate
                {
                    label_Info.ForeColor = Color.Red;
                    label_Info.Text = "串口发送数据出错";
                }));
            }
        }

        /// <summary>
        /// Writes account and password: clears status, opens the port if needed, validates, records
        /// expectations, then sends.
        /// </summary>
        private void button_WriteInfo_Click(object sender, EventArgs e)
        {
            StatusClear();
            openCOM();
            //串口设置 判断
            Invoke(new EventHandler(delegate
            {
                if (!com.IsOpen)
                {
                    label_Info.ForeColor = Color.Red;
                    label_Info.Text = "串口未打开!";
                    // Returning from the delegate ends the handler, since nothing follows the
                    // Invoke.
                    return;
                }

                // Each value must have 1 to 15 characters after trimming, but the untrimmed text
                // is what gets stored and sent.
                if (textBox_USERID.Text.Trim().Length == 0 || textBox_USERID.Text.Trim().Length > 15)
                {
                    label_Setinfo_status.ForeColor = Color.Red;
                    label_Setinfo_status.Text = "账号格式不符!";
                    return;
                }
                else if (textBox_USERPWD.Text.Trim().Length == 0 || textBox_USERPWD.Text.Trim().Length > 15)
                {
                    label_Setinfo_status.ForeColor = Color.Red;
                    label_Setinfo_status.Text = "密码格式不符!";
                    return;
                }

                strWritePID = textBox_USERID.Text;
                strWritePWD = textBox_USERPWD.Text;
                // Set before sending so the reply handler already knows which parser to use when
                // the reply arrives.
                strSendCode = "GT+SZZD";

                // For account "chn030" and password "1234" this sends
                // "GT+SZZD:ID=chn030;PWD=1234;\r\n".
                string str = "GT+SZZD:ID=" + strWritePID + ";PWD=" + strWritePWD + ";\r\n";
                ComSend(Encoding.Default.GetBytes(str), str.Length);

            }));
        }

        /// <summary>
        /// Reads account and password. The boxes are emptied first, so after a failed or absent
        /// reply they stay blank; the port is not opened implicitly.
        /// </summary>
        private void button_ReadInfo_Click(object sender, EventArgs e)
        {
            StatusClear();
            //清空现有ID信息
            Invoke(new EventHandler(delegate
            {
                textBox_USERID.Text = "";
                textBox_USERPWD.Text = "";
            }));

            if (!com.IsOpen)
            {
                Invoke(new EventHandler(delegate
                {
                    label_Info.ForeColor = Color.Red;
                    label_Info.Text = "串口未打开!";
                }));
                return;
            }
            strSendCode = "GT+RZZD";
            // Sends "GT+RZZD\r\n"; the extra 2 in the length covers the CR and LF.
            ComSend(Encoding.Default.GetBytes(strSendCode + "\r\n"), strSendCode.Length + 2);
        }

        /// <summary>
        /// Reads the 4G/5G setting; a good reply selects the matching combo item, and the port must
        /// already be open.
        /// </summary>
        private void button_read_45G_Click(object sender, EventArgs e)
        {
            StatusClear();
            //清空现有ID信息
            Invoke(new EventHandler(delegate
            {
                textBox_USERID.Text = "";
                textBox_USERPWD.Text = "";
            }));

            if (!com.IsOpen)
            {
                Invoke(new EventHandler(delegate
                {
                    label_Info.ForeColor = Color.Red;
                    label_Info.Text = "串口未打开!";
                }));
                return;
            }
            strSendCode = "GT+RNET";
            // Sends "GT+RNET\r\n".
            ComSend(Encoding.Default.GetBytes(strSendCode + "\r\n"), strSendCode.Length + 2);
        }

        /// <summary>
        /// Writes the network setting chosen in comboBox2 and checks the echo in the GT+SNET reply
        /// case.
        /// </summary>
        private void button_set_45G_Click(object sender, EventArgs e)
        {
            StatusClear();
            openCOM();
            //串口设置 判断
            Invoke(new EventHandler(delegate
            {
                if (!com.IsOpen)
                {
                    label_Info.ForeColor = Color.Red;
                    label_Info.Text = "串口未打开!";
                    return;
                }

                // strWritePID holds the same "4" or "5" that is sent, so the reply handler can
                // compare the echo with it.
                if (comboBox2.SelectedIndex == 0)
                {
                    strWritePID = "4";
                }
                else
                {
                    strWritePID = "5";
                }
                strSendCode = "GT+SNET";
                string str_4g_or5g = comboBox2.SelectedIndex == 0 ? "4" : "5";
                // Selecting 5G sends "GT+SNET:TNET=5;\r\n".
                string str = "GT+SNET:TNET=" + str_4g_or5g + ";\r\n";
                ComSend(Encoding.Default.GetBytes(str), str.Length);

            }));
        }

        private void textBox_USERID_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the two domain parameters, with the same open, validate, record and send order as
        /// button_WriteInfo_Click.
        /// </summary>
        private void button1_write_domain_Click(object sender, EventArgs e)
        {
            StatusClear();
            openCOM();
            //串口设置 判断
            Invoke(new EventHandler(delegate
            {
                if (!com.IsOpen)
                {
                    label_Info.ForeColor = Color.Red;
                    label_Info.Text = "串口未打开!";
                    return;
                }

                // Same 1 to 15 trimmed-character rule as account and password, checked in order,
                // so only the first invalid box is reported.
                if (domainBox1.Text.Trim().Length == 0 || domainBox1.Text.Trim().Length > 15)
                {
                    label_Setinfo_status.ForeColor = Color.Red;
                    label_Setinfo_status.Text = "参数一格式不符!";
                    return;
                }
                else if (domainBox2.Text.Trim().Length == 0 || domainBox2.Text.Trim().Length > 15)
                {
                    label_Setinfo_status.ForeColor = Color.Red;
                    label_Setinfo_status.Text = "参数二格式不符!";
                    return;
                }

                // The account fields are reused for PLAT and MARK; a domain write replaces any
                // earlier account expectation.
                strWritePID = domainBox1.Text;
                strWritePWD = domainBox2.Text;
                strSendCode = "GT+SDOMAIN";

                // For "abc" and "xyz" this sends "GT+SDOMAIN:PLAT=abc;MARK=xyz;\r\n".
                string str = "GT+SDOMAIN:PLAT=" + strWritePID + ";MARK=" + strWritePWD + ";\r\n";
                ComSend(Encoding.Default.GetBytes(str), str.Length);

            }));
        }

        /// <summary>
        /// Reads the domain parameters into the boxes after clearing them; the port must already be
        /// open.
        /// </summary>
        private void button2_read_domain_Click(object sender, EventArgs e)
        {
            StatusClear();
            //清空现有ID信息
            Invoke(new EventHandler(delegate
            {
                domainBox1.Text = "";
                domainBox2.Text = "";
            }));

            if (!com.IsOpen)
            {
                Invoke(new EventHandler(delegate
                {
                    label_Info.ForeColor = Color.Red;
                    label_Info.Text = "串口未打开!";
                }));
                return;
            }
            strSendCode = "GT+RDOMAIN";
            // Sends "GT+RDOMAIN\r\n", whose length with CR and LF is 12.
            ComSend(Encoding.Default.GetBytes(strSendCode + "\r\n"), strSendCode.Length + 2);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }
    }
}
