namespace ZZDtool
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_Tick = new System.Windows.Forms.Label();
            this.OpenSerial = new System.Windows.Forms.Button();
            this.UserBaudRate = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_SInfo_statue = new System.Windows.Forms.Label();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.label_Info = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox_USERPWD = new System.Windows.Forms.TextBox();
            this.textBox_USERID = new System.Windows.Forms.TextBox();
            this.button_ReadInfo = new System.Windows.Forms.Button();
            this.button_WriteInfo = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_Setinfo_status = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button_read_45G = new System.Windows.Forms.Button();
            this.button_set_45G = new System.Windows.Forms.Button();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button2_read_domain = new System.Windows.Forms.Button();
            this.button1_write_domain = new System.Windows.Forms.Button();
            this.domainBox2 = new System.Windows.Forms.TextBox();
            this.domainBox1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.autoIncrease = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_Tick);
            this.groupBox1.Controls.Add(this.OpenSerial);
            this.groupBox1.Controls.Add(this.UserBaudRate);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(373, 99);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "串口";
            // 
            // label_Tick
            // 
            this.label_Tick.AutoSize = true;
            this.label_Tick.ForeColor = System.Drawing.Color.Lime;
            this.label_Tick.Location = new System.Drawing.Point(245, 37);
            this.label_Tick.Name = "label_Tick";
            this.label_Tick.Size = new System.Drawing.Size(0, 12);
            this.label_Tick.TabIndex = 5;
            // 
            // OpenSerial
            // 
            this.OpenSerial.Location = new System.Drawing.Point(292, 32);
            this.OpenSerial.Name = "OpenSerial";
            this.OpenSerial.Size = new System.Drawing.Size(75, 23);
            this.OpenSerial.TabIndex = 4;
            this.OpenSerial.Text = "打开";
            this.OpenSerial.UseVisualStyleBackColor = true;
            this.OpenSerial.Click += new System.EventHandler(this.OpenSerial_Click);
            // 
            // UserBaudRate
            // 
            this.UserBaudRate.FormattingEnabled = true;
            this.UserBaudRate.Items.AddRange(new object[] {
            "115200",
            "9600",
            "4800"});
            this.UserBaudRate.Location = new System.Drawing.Point(171, 35);
            this.UserBaudRate.Name = "UserBaudRate";
            this.UserBaudRate.Size = new System.Drawing.Size(65, 20);
            this.UserBaudRate.TabIndex = 3;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(53, 32);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(65, 20);
            this.comboBox1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(124, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "波特率";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "串口号";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_SInfo_statue);
            this.groupBox2.Location = new System.Drawing.Point(12, 373);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(373, 79);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "日志";
            // 
            // label_SInfo_statue
            // 
            this.label_SInfo_statue.AutoSize = true;
            this.label_SInfo_statue.Location = new System.Drawing.Point(26, 52);
            this.label_SInfo_statue.Name = "label_SInfo_statue";
            this.label_SInfo_statue.Size = new System.Drawing.Size(11, 12);
            this.label_SInfo_statue.TabIndex = 0;
            this.label_SInfo_statue.Text = "-";
            // 
            // label_Info
            // 
            this.label_Info.AutoSize = true;
            this.label_Info.Location = new System.Drawing.Point(37, 130);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(0, 12);
            this.label_Info.TabIndex = 2;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.autoIncrease);
            this.groupBox3.Controls.Add(this.textBox_USERPWD);
            this.groupBox3.Controls.Add(this.textBox_USERID);
            this.groupBox3.Controls.Add(this.button_ReadInfo);
            this.groupBox3.Controls.Add(this.button_WriteInfo);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(12, 117);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(373, 103);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "写码";
            // 
            // textBox_USERPWD
            // 
            this.textBox_USERPWD.Location = new System.Drawing.Point(65, 64);
            this.textBox_USERPWD.Name = "textBox_USERPWD";
            this.textBox_USERPWD.Size = new System.Drawing.Size(157, 21);
            this.textBox_USERPWD.TabIndex = 5;
            // 
            // textBox_USERID
            // 
            this.textBox_USERID.Location = new System.Drawing.Point(65, 33);
            this.textBox_USERID.Name = "textBox_USERID";
            this.textBox_USERID.Size = new System.Drawing.Size(157, 21);
            this.textBox_USERID.TabIndex = 4;
            this.textBox_USERID.TextChanged += new System.EventHandler(this.textBox_USERID_TextChanged);
            // 
            // button_ReadInfo
            // 
            this.button_ReadInfo.Location = new System.Drawing.Point(292, 62);
            this.button_ReadInfo.Name = "button_ReadInfo";
            this.button_ReadInfo.Size = new System.Drawing.Size(75, 23);
            this.button_ReadInfo.TabIndex = 3;
            this.button_ReadInfo.Text = "读取";
            this.button_ReadInfo.UseVisualStyleBackColor = true;
            this.button_ReadInfo.Click += new System.EventHandler(this.button_ReadInfo_Click);
            // 
            // button_WriteInfo
            // 
            this.button_WriteInfo.Location = new System.Drawing.Point(292, 28);
            this.button_WriteInfo.Name = "button_WriteInfo";
            this.button_WriteInfo.Size = new System.Drawing.Size(75, 23);
            this.button_WriteInfo.TabIndex = 2;
            this.button_WriteInfo.Text = "写入";
            this.button_WriteInfo.UseVisualStyleBackColor = true;
            this.button_WriteInfo.Click += new System.EventHandler(this.button_WriteInfo_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "密码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "账号";
            // 
            // label_Setinfo_status
            // 
            this.label_Setinfo_status.AutoSize = true;
            this.label_Setinfo_status.Location = new System.Drawing.Point(12, 358);
            this.label_Setinfo_status.Name = "label_Setinfo_status";
            this.label_Setinfo_status.Size = new System.Drawing.Size(11, 12);
            this.label_Setinfo_status.TabIndex = 4;
            this.label_Setinfo_status.Text = "-";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button_read_45G);
            this.groupBox4.Controls.Add(this.button_set_45G);
            this.groupBox4.Controls.Add(this.comboBox2);
            this.groupBox4.Location = new System.Drawing.Point(12, 304);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(373, 51);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "4G/5G";
            // 
            // button_read_45G
            // 
            this.button_read_45G.Location = new System.Drawing.Point(291, 17);
            this.button_read_45G.Name = "button_read_45G";
            this.button_read_45G.Size = new System.Drawing.Size(75, 23);
            this.button_read_45G.TabIndex = 2;
            this.button_read_45G.Text = "读取";
            this.button_read_45G.UseVisualStyleBackColor = true;
            this.button_read_45G.Click += new System.EventHandler(this.button_read_45G_Click);
            // 
            // button_set_45G
            // 
            this.button_set_45G.Location = new System.Drawing.Point(210, 17);
            this.button_set_45G.Name = "button_set_45G";
            this.button_set_45G.Size = new System.Drawing.Size(75, 23);
            this.button_set_45G.TabIndex = 1;
            this.button_set_45G.Text = "设置";
            this.button_set_45G.UseVisualStyleBackColor = true;
            this.button_set_45G.Click += new System.EventHandler(this.button_set_45G_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(53, 20);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(121, 20);
            this.comboBox2.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button2_read_domain);
            this.groupBox5.Controls.Add(this.button1_write_domain);
            this.groupBox5.Controls.Add(this.domainBox2);
            this.groupBox5.Controls.Add(this.domainBox1);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Location = new System.Drawing.Point(12, 226);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(373, 77);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "域名";
            // 
            // button2_read_domain
            // 
            this.button2_read_domain.Location = new System.Drawing.Point(291, 53);
            this.button2_read_domain.Name = "button2_read_domain";
            this.button2_read_domain.Size = new System.Drawing.Size(75, 23);
            this.button2_read_domain.TabIndex = 7;
            this.button2_read_domain.Text = "读取";
            this.button2_read_domain.UseVisualStyleBackColor = true;
            this.button2_read_domain.Click += new System.EventHandler(this.button2_read_domain_Click);
            // 
            // button1_write_domain
            // 
            this.button1_write_domain.Location = new System.Drawing.Point(291, 22);
            this.button1_write_domain.Name = "button1_write_domain";
            this.button1_write_domain.Size = new System.Drawing.Size(75, 23);
            this.button1_write_domain.TabIndex = 6;
            this.button1_write_domain.Text = "设置";
            this.button1_write_domain.UseVisualStyleBackColor = true;
            this.button1_write_domain.Click += new System.EventHandler(this.button1_write_domain_Click);
            // 
            // domainBox2
            // 
            this.domainBox2.Location = new System.Drawing.Point(65, 51);
            this.domainBox2.Name = "domainBox2";
            this.domainBox2.Size = new System.Drawing.Size(157, 21);
            this.domainBox2.TabIndex = 5;
            this.domainBox2.Text = "chn-gwsd-";
            // 
            // domainBox1
            // 
            this.domainBox1.Location = new System.Drawing.Point(65, 20);
            this.domainBox1.Name = "domainBox1";
            this.domainBox1.Size = new System.Drawing.Size(157, 21);
            this.domainBox1.TabIndex = 4;
            this.domainBox1.Text = "platform2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 3;
            this.label7.Text = "参数一";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "参数二";
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // autoIncrease
            // 
            this.autoIncrease.AutoSize = true;
            this.autoIncrease.Location = new System.Drawing.Point(233, 35);
            this.autoIncrease.Name = "autoIncrease";
            this.autoIncrease.Size = new System.Drawing.Size(48, 16);
            this.autoIncrease.TabIndex = 6;
            this.autoIncrease.Text = "递增";
            this.autoIncrease.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 460);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label_Setinfo_status);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label_Info);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.Text = "写码工具";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button OpenSerial;
        private System.Windows.Forms.ComboBox UserBaudRate;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Label label_Tick;
        private System.Windows.Forms.Label label_Info;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox_USERPWD;
        private System.Windows.Forms.TextBox textBox_USERID;
        private System.Windows.Forms.Button button_ReadInfo;
        private System.Windows.Forms.Button button_WriteInfo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_Setinfo_status;
        private System.Windows.Forms.Label label_SInfo_statue;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button_read_45G;
        private System.Windows.Forms.Button button_set_45G;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button2_read_domain;
        private System.Windows.Forms.Button button1_write_domain;
        private System.Windows.Forms.TextBox domainBox2;
        private System.Windows.Forms.TextBox domainBox1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox autoIncrease;
    }
}
