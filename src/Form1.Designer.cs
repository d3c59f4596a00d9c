namespace FIR_Filter
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button Exit;
        private System.Windows.Forms.Button Help;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button Start;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox6;
        private ZedGraph.ZedGraphControl zedGraphControl4;
        private System.Windows.Forms.Label label4;

		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Button GenerateSignal;
        private System.Windows.Forms.TextBox textInputF1;
        private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem1;

		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.RichTextBox richTextBox4;

		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.RichTextBox richTextBox2;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.ToolStripMenuItem SelectAlltoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem CopytoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem CleartoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem SavetoolStripMenuItem2;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
		private System.Windows.Forms.ToolStripMenuItem SelectAlltoolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem CopytoolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem CleartoolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem SavetoolStripMenuItem3;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
		private System.Windows.Forms.ToolStripMenuItem SelectAlltoolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem CopytoolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem CleartoolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem SavetoolStripMenuItem4;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.GroupBox groupBox1;
		private ZedGraph.ZedGraphControl zedGraphControl1;
		private System.Windows.Forms.GroupBox groupBox4;
		private ZedGraph.ZedGraphControl zedGraphControl2;
		private System.Windows.Forms.GroupBox groupBox7;
		private ZedGraph.ZedGraphControl zedGraphControl5;
		private System.Windows.Forms.Button button1;
        private ZedGraph.ZedGraphControl zedGraphControl7;
        private ZedGraph.ZedGraphControl zedGraphControl6;
        private ZedGraph.ZedGraphControl zedGraphControl3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button Disconnect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox COMPort;
        private System.Windows.Forms.ComboBox BaudRate;
        private System.Windows.Forms.Label label8;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Exit = new System.Windows.Forms.Button();
            this.Help = new System.Windows.Forms.Button();
            this.Start = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.zedGraphControl2 = new ZedGraph.ZedGraphControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.GenerateSignal = new System.Windows.Forms.Button();
            this.textInputF1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BaudRate = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Disconnect = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.COMPort = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.zedGraphControl5 = new ZedGraph.ZedGraphControl();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.zedGraphControl7 = new ZedGraph.ZedGraphControl();
            this.zedGraphControl6 = new ZedGraph.ZedGraphControl();
            this.zedGraphControl3 = new ZedGraph.ZedGraphControl();
            this.zedGraphControl4 = new ZedGraph.ZedGraphControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.button6 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectAlltoolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.CopytoolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.CleartoolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.SavetoolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectAlltoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.CopytoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.CleartoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.SavetoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectAlltoolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.CopytoolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.CleartoolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.SavetoolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Exit
            // 
            this.Exit.Location = new System.Drawing.Point(329, 580);
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(73, 25);
            this.Exit.TabIndex = 34;
            this.Exit.Text = "Exit";
            this.Exit.UseVisualStyleBackColor = true;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // Help
            // 
            this.Help.Location = new System.Drawing.Point(469, 579);
            this.Help.Name = "Help";
            this.Help.Size = new System.Drawing.Size(73, 25);
            this.Help.TabIndex = 37;
            this.Help.Text = "Help";
            this.Help.UseVisualStyleBackColor = true;
            this.Help.Click += new System.EventHandler(this.Help_Click);
            // 
            // Start
            // 
            this.Start.Location = new System.Drawing.Point(62, 580);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(73, 25);
            this.Start.TabIndex = 75;
            this.Start.Text = "Start";
            this.Start.UseVisualStyleBackColor = true;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 622);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(882, 22);
            this.statusStrip1.TabIndex = 76;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripProgressBar1.Size = new System.Drawing.Size(210, 16);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(843, 551);
            this.tabControl1.TabIndex = 79;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(835, 525);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Input Parameters";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.zedGraphControl2);
            this.groupBox4.Location = new System.Drawing.Point(14, 306);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(805, 204);
            this.groupBox4.TabIndex = 79;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Input Signal FFT";
            // 
            // zedGraphControl2
            // 
            this.zedGraphControl2.Location = new System.Drawing.Point(20, 22);
            this.zedGraphControl2.Name = "zedGraphControl2";
            this.zedGraphControl2.ScrollGrace = 0D;
            this.zedGraphControl2.ScrollMaxX = 0D;
            this.zedGraphControl2.ScrollMaxY = 0D;
            this.zedGraphControl2.ScrollMaxY2 = 0D;
            this.zedGraphControl2.ScrollMinX = 0D;
            this.zedGraphControl2.ScrollMinY = 0D;
            this.zedGraphControl2.ScrollMinY2 = 0D;
            this.zedGraphControl2.Size = new System.Drawing.Size(769, 165);
            this.zedGraphControl2.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.zedGraphControl1);
            this.groupBox1.Location = new System.Drawing.Point(16, 79);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(803, 221);
            this.groupBox1.TabIndex = 78;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input Signal (Narrow band + Wide band)";
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Location = new System.Drawing.Point(20, 23);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(767, 181);
            this.zedGraphControl1.TabIndex = 2;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.GenerateSignal);
            this.groupBox8.Controls.Add(this.textInputF1);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Location = new System.Drawing.Point(455, 10);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(364, 63);
            this.groupBox8.TabIndex = 75;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Signal Generation";
            // 
            // GenerateSignal
            // 
            this.GenerateSignal.Location = new System.Drawing.Point(278, 25);
            this.GenerateSignal.Name = "GenerateSignal";
            this.GenerateSignal.Size = new System.Drawing.Size(70, 21);
            this.GenerateSignal.TabIndex = 90;
            this.GenerateSignal.Text = "Generate";
            this.GenerateSignal.UseVisualStyleBackColor = true;
            this.GenerateSignal.Click += new System.EventHandler(this.GenerateSignal_Click);
            // 
            // textInputF1
            // 
            this.textInputF1.Location = new System.Drawing.Point(198, 25);
            this.textInputF1.Name = "textInputF1";
            this.textInputF1.Size = new System.Drawing.Size(55, 20);
            this.textInputF1.TabIndex = 80;
            this.textInputF1.Text = "10";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 13);
            this.label7.TabIndex = 76;
            this.label7.Text = "Narrowband Signal (MHz)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BaudRate);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.Disconnect);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.COMPort);
            this.groupBox2.Location = new System.Drawing.Point(14, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(429, 63);
            this.groupBox2.TabIndex = 73;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Serial Port Configuration";
            // 
            // BaudRate
            // 
            this.BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BaudRate.Enabled = false;
            this.BaudRate.FormattingEnabled = true;
            this.BaudRate.Location = new System.Drawing.Point(246, 25);
            this.BaudRate.Name = "BaudRate";
            this.BaudRate.Size = new System.Drawing.Size(70, 21);
            this.BaudRate.TabIndex = 91;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(177, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 30;
            this.label8.Text = "Baud Rate";
            // 
            // Disconnect
            // 
            this.Disconnect.Location = new System.Drawing.Point(344, 25);
            this.Disconnect.Name = "Disconnect";
            this.Disconnect.Size = new System.Drawing.Size(70, 21);
            this.Disconnect.TabIndex = 29;
            this.Disconnect.Text = "Disconnect";
            this.Disconnect.UseVisualStyleBackColor = true;
            this.Disconnect.Click += new System.EventHandler(this.Disconnect_Click_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "COM Port";
            // 
            // COMPort
            // 
            this.COMPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.COMPort.FormattingEnabled = true;
            this.COMPort.Location = new System.Drawing.Point(81, 25);
            this.COMPort.Name = "COMPort";
            this.COMPort.Size = new System.Drawing.Size(70, 21);
            this.COMPort.TabIndex = 3;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(835, 525);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Filter Output";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.zedGraphControl5);
            this.groupBox7.Location = new System.Drawing.Point(25, 13);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(787, 241);
            this.groupBox7.TabIndex = 80;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Error Signal";
            // 
            // zedGraphControl5
            // 
            this.zedGraphControl5.Location = new System.Drawing.Point(20, 23);
            this.zedGraphControl5.Name = "zedGraphControl5";
            this.zedGraphControl5.ScrollGrace = 0D;
            this.zedGraphControl5.ScrollMaxX = 0D;
            this.zedGraphControl5.ScrollMaxY = 0D;
            this.zedGraphControl5.ScrollMaxY2 = 0D;
            this.zedGraphControl5.ScrollMinX = 0D;
            this.zedGraphControl5.ScrollMinY = 0D;
            this.zedGraphControl5.ScrollMinY2 = 0D;
            this.zedGraphControl5.Size = new System.Drawing.Size(750, 200);
            this.zedGraphControl5.TabIndex = 2;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.zedGraphControl7);
            this.groupBox6.Controls.Add(this.zedGraphControl6);
            this.groupBox6.Controls.Add(this.zedGraphControl3);
            this.groupBox6.Controls.Add(this.zedGraphControl4);
            this.groupBox6.Location = new System.Drawing.Point(25, 266);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(787, 241);
            this.groupBox6.TabIndex = 80;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Error Signal FFT";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(656, 225);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 94;
            this.label6.Text = "FFT #4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(468, 225);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 93;
            this.label5.Text = "FFT #3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(274, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 92;
            this.label3.Text = "FFT #2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(86, 225);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 91;
            this.label2.Text = "FFT #1";
            // 
            // zedGraphControl7
            // 
            this.zedGraphControl7.Location = new System.Drawing.Point(590, 22);
            this.zedGraphControl7.Name = "zedGraphControl7";
            this.zedGraphControl7.ScrollGrace = 0D;
            this.zedGraphControl7.ScrollMaxX = 0D;
            this.zedGraphControl7.ScrollMaxY = 0D;
            this.zedGraphControl7.ScrollMaxY2 = 0D;
            this.zedGraphControl7.ScrollMinX = 0D;
            this.zedGraphControl7.ScrollMinY = 0D;
            this.zedGraphControl7.ScrollMinY2 = 0D;
            this.zedGraphControl7.Size = new System.Drawing.Size(180, 200);
            this.zedGraphControl7.TabIndex = 5;
            // 
            // zedGraphControl6
            // 
            this.zedGraphControl6.Location = new System.Drawing.Point(399, 22);
            this.zedGraphControl6.Name = "zedGraphControl6";
            this.zedGraphControl6.ScrollGrace = 0D;
            this.zedGraphControl6.ScrollMaxX = 0D;
            this.zedGraphControl6.ScrollMaxY = 0D;
            this.zedGraphControl6.ScrollMaxY2 = 0D;
            this.zedGraphControl6.ScrollMinX = 0D;
            this.zedGraphControl6.ScrollMinY = 0D;
            this.zedGraphControl6.ScrollMinY2 = 0D;
            this.zedGraphControl6.Size = new System.Drawing.Size(180, 200);
            this.zedGraphControl6.TabIndex = 4;
            // 
            // zedGraphControl3
            // 
            this.zedGraphControl3.Location = new System.Drawing.Point(209, 22);
            this.zedGraphControl3.Name = "zedGraphControl3";
            this.zedGraphControl3.ScrollGrace = 0D;
            this.zedGraphControl3.ScrollMaxX = 0D;
            this.zedGraphControl3.ScrollMaxY = 0D;
            this.zedGraphControl3.ScrollMaxY2 = 0D;
            this.zedGraphControl3.ScrollMinX = 0D;
            this.zedGraphControl3.ScrollMinY = 0D;
            this.zedGraphControl3.ScrollMinY2 = 0D;
            this.zedGraphControl3.Size = new System.Drawing.Size(180, 200);
            this.zedGraphControl3.TabIndex = 3;
            // 
            // zedGraphControl4
            // 
            this.zedGraphControl4.Location = new System.Drawing.Point(20, 22);
            this.zedGraphControl4.Name = "zedGraphControl4";
            this.zedGraphControl4.ScrollGrace = 0D;
            this.zedGraphControl4.ScrollMaxX = 0D;
            this.zedGraphControl4.ScrollMaxY = 0D;
            this.zedGraphControl4.ScrollMaxY2 = 0D;
            this.zedGraphControl4.ScrollMinX = 0D;
            this.zedGraphControl4.ScrollMinY = 0D;
            this.zedGraphControl4.ScrollMinY2 = 0D;
            this.zedGraphControl4.Size = new System.Drawing.Size(180, 200);
            this.zedGraphControl4.TabIndex = 2;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.button6);
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Controls.Add(this.groupBox13);
            this.tabPage4.Controls.Add(this.groupBox11);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(835, 525);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Text Viewer";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(292, 485);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(57, 24);
            this.button6.TabIndex = 79;
            this.button6.Text = "View";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(88, 485);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(57, 24);
            this.button4.TabIndex = 77;
            this.button4.Text = "View";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.richTextBox4);
            this.groupBox13.Location = new System.Drawing.Point(221, 13);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(185, 455);
            this.groupBox13.TabIndex = 6;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Error Signal";
            // 
            // richTextBox4
            // 
            this.richTextBox4.ContextMenuStrip = this.contextMenuStrip4;
            this.richTextBox4.Location = new System.Drawing.Point(18, 26);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Size = new System.Drawing.Size(150, 411);
            this.richTextBox4.TabIndex = 2;
            this.richTextBox4.Text = "";
            this.richTextBox4.ZoomFactor = 1.1F;
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectAlltoolStripMenuItem4,
            this.CopytoolStripMenuItem4,
            this.CleartoolStripMenuItem4,
            this.SavetoolStripMenuItem4});
            this.contextMenuStrip4.Name = "contextMenuStrip1";
            this.contextMenuStrip4.Size = new System.Drawing.Size(123, 92);
            // 
            // SelectAlltoolStripMenuItem4
            // 
            this.SelectAlltoolStripMenuItem4.Name = "SelectAlltoolStripMenuItem4";
            this.SelectAlltoolStripMenuItem4.Size = new System.Drawing.Size(122, 22);
            this.SelectAlltoolStripMenuItem4.Text = "Select All";
            this.SelectAlltoolStripMenuItem4.Click += new System.EventHandler(this.SelectAlltoolStripMenuItem4_Click);
            // 
            // CopytoolStripMenuItem4
            // 
            this.CopytoolStripMenuItem4.Name = "CopytoolStripMenuItem4";
            this.CopytoolStripMenuItem4.Size = new System.Drawing.Size(122, 22);
            this.CopytoolStripMenuItem4.Text = "Copy";
            this.CopytoolStripMenuItem4.Click += new System.EventHandler(this.CopytoolStripMenuItem4_Click);
            // 
            // CleartoolStripMenuItem4
            // 
            this.CleartoolStripMenuItem4.Name = "CleartoolStripMenuItem4";
            this.CleartoolStripMenuItem4.Size = new System.Drawing.Size(122, 22);
            this.CleartoolStripMenuItem4.Text = "Clear";
            this.CleartoolStripMenuItem4.Click += new System.EventHandler(this.CleartoolStripMenuItem4_Click);
            // 
            // SavetoolStripMenuItem4
            // 
            this.SavetoolStripMenuItem4.Name = "SavetoolStripMenuItem4";
            this.SavetoolStripMenuItem4.Size = new System.Drawing.Size(122, 22);
            this.SavetoolStripMenuItem4.Text = "Save";
            this.SavetoolStripMenuItem4.Click += new System.EventHandler(this.SavetoolStripMenuItem4_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.richTextBox2);
            this.groupBox11.Location = new System.Drawing.Point(18, 13);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(185, 455);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Input Signal";
            // 
            // richTextBox2
            // 
            this.richTextBox2.ContextMenuStrip = this.contextMenuStrip2;
            this.richTextBox2.Location = new System.Drawing.Point(17, 26);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(150, 411);
            this.richTextBox2.TabIndex = 2;
            this.richTextBox2.Text = "";
            this.richTextBox2.ZoomFactor = 1.1F;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectAlltoolStripMenuItem2,
            this.CopytoolStripMenuItem2,
            this.CleartoolStripMenuItem2,
            this.SavetoolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(123, 92);
            // 
            // SelectAlltoolStripMenuItem2
            // 
            this.SelectAlltoolStripMenuItem2.Name = "SelectAlltoolStripMenuItem2";
            this.SelectAlltoolStripMenuItem2.Size = new System.Drawing.Size(122, 22);
            this.SelectAlltoolStripMenuItem2.Text = "Select All";
            this.SelectAlltoolStripMenuItem2.Click += new System.EventHandler(this.SelectAlltoolStripMenuItem2_Click);
            // 
            // CopytoolStripMenuItem2
            // 
            this.CopytoolStripMenuItem2.Name = "CopytoolStripMenuItem2";
            this.CopytoolStripMenuItem2.Size = new System.Drawing.Size(122, 22);
            this.CopytoolStripMenuItem2.Text = "Copy";
            this.CopytoolStripMenuItem2.Click += new System.EventHandler(this.CopytoolStripMenuItem2_Click);
            // 
            // CleartoolStripMenuItem2
            // 
            this.CleartoolStripMenuItem2.Name = "CleartoolStripMenuItem2";
            this.CleartoolStripMenuItem2.Size = new System.Drawing.Size(122, 22);
            this.CleartoolStripMenuItem2.Text = "Clear";
            this.CleartoolStripMenuItem2.Click += new System.EventHandler(this.CleartoolStripMenuItem2_Click);
            // 
            // SavetoolStripMenuItem2
            // 
            this.SavetoolStripMenuItem2.Name = "SavetoolStripMenuItem2";
            this.SavetoolStripMenuItem2.Size = new System.Drawing.Size(122, 22);
            this.SavetoolStripMenuItem2.Text = "Save";
            this.SavetoolStripMenuItem2.Click += new System.EventHandler(this.SavetoolStripMenuItem2_Click);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectAlltoolStripMenuItem3,
            this.CopytoolStripMenuItem3,
            this.CleartoolStripMenuItem3,
            this.SavetoolStripMenuItem3});
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            this.contextMenuStrip3.Size = new System.Drawing.Size(123, 92);
            // 
            // SelectAlltoolStripMenuItem3
            // 
            this.SelectAlltoolStripMenuItem3.Name = "SelectAlltoolStripMenuItem3";
            this.SelectAlltoolStripMenuItem3.Size = new System.Drawing.Size(122, 22);
            this.SelectAlltoolStripMenuItem3.Text = "Select All";
            // 
            // CopytoolStripMenuItem3
            // 
            this.CopytoolStripMenuItem3.Name = "CopytoolStripMenuItem3";
            this.CopytoolStripMenuItem3.Size = new System.Drawing.Size(122, 22);
            this.CopytoolStripMenuItem3.Text = "Copy";
            // 
            // CleartoolStripMenuItem3
            // 
            this.CleartoolStripMenuItem3.Name = "CleartoolStripMenuItem3";
            this.CleartoolStripMenuItem3.Size = new System.Drawing.Size(122, 22);
            this.CleartoolStripMenuItem3.Text = "Clear";
            // 
            // SavetoolStripMenuItem3
            // 
            this.SavetoolStripMenuItem3.Name = "SavetoolStripMenuItem3";
            this.SavetoolStripMenuItem3.Size = new System.Drawing.Size(122, 22);
            this.SavetoolStripMenuItem3.Text = "Save";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem1,
            this.copyToolStripMenuItem1,
            this.clearToolStripMenuItem1,
            this.saveAsToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 92);
            // 
            // selectAllToolStripMenuItem1
            // 
            this.selectAllToolStripMenuItem1.Name = "selectAllToolStripMenuItem1";
            this.selectAllToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.selectAllToolStripMenuItem1.Text = "Select All";
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.copyToolStripMenuItem1.Text = "Copy";
            // 
            // clearToolStripMenuItem1
            // 
            this.clearToolStripMenuItem1.Name = "clearToolStripMenuItem1";
            this.clearToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.clearToolStripMenuItem1.Text = "Clear";
            // 
            // saveAsToolStripMenuItem1
            // 
            this.saveAsToolStripMenuItem1.Name = "saveAsToolStripMenuItem1";
            this.saveAsToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.saveAsToolStripMenuItem1.Text = "Save";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Location = new System.Drawing.Point(390, 626);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(166, 13);
            this.label4.TabIndex = 89;
            this.label4.Text = "Data being received, Please wait.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(562, 577);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(249, 37);
            this.pictureBox1.TabIndex = 43;
            this.pictureBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(192, 580);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(73, 25);
            this.button1.TabIndex = 90;
            this.button1.Text = "Compare";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 644);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.Start);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Help);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adaptive FIR Filter Demo ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.contextMenuStrip4.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
