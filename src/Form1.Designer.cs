namespace WindowsFormsApplication1
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;

        private System.Windows.Forms.RadioButton radioButton4;

        private System.Windows.Forms.RadioButton radioButton5;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox tbStatus;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox tbStart;
        private System.Windows.Forms.Button btnChr22;
        private System.Windows.Forms.Button btnChr21;
        private System.Windows.Forms.Button btnChr20;
        private System.Windows.Forms.Button btnChr19;
        private System.Windows.Forms.Button btnChr18;
        private System.Windows.Forms.Button btnChr17;
        private System.Windows.Forms.Button btnChr16;
        private System.Windows.Forms.Button btnChr15;
        private System.Windows.Forms.Button btnChr14;
        private System.Windows.Forms.Button btnChr13;
        private System.Windows.Forms.Button btnChr12;
        private System.Windows.Forms.Button btnChr11;
        private System.Windows.Forms.Button btnChr10;
        private System.Windows.Forms.Button btnChr9;
        private System.Windows.Forms.Button btnChr8;
        private System.Windows.Forms.Button btnChr7;
        private System.Windows.Forms.Button btnChr6;
        private System.Windows.Forms.Button btnChr5;
        private System.Windows.Forms.Button btnChr4;
        private System.Windows.Forms.Button btnChr3;
        private System.Windows.Forms.Button btnChr2;
        private System.Windows.Forms.Button btnChr1;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnChrB22;
        private System.Windows.Forms.Button btnChrB21;
        private System.Windows.Forms.Button btnChrB20;
        private System.Windows.Forms.Button btnChrB19;
        private System.Windows.Forms.Button btnChrB18;
        private System.Windows.Forms.Button btnChrB17;
        private System.Windows.Forms.Button btnChrB16;
        private System.Windows.Forms.Button btnChrB15;
        private System.Windows.Forms.Button btnChrB14;
        private System.Windows.Forms.Button btnChrB13;
        private System.Windows.Forms.Button btnChrB12;
        private System.Windows.Forms.Button btnChrB11;
        private System.Windows.Forms.Button btnChrB10;
        private System.Windows.Forms.Button btnChrB9;
        private System.Windows.Forms.Button btnChrB8;
        private System.Windows.Forms.Button btnChrB7;
        private System.Windows.Forms.Button btnChrB6;
        private System.Windows.Forms.Button btnChrB5;
        private System.Windows.Forms.Button btnChrB4;
        private System.Windows.Forms.Button btnChrB3;
        private System.Windows.Forms.Button btnChrB2;
        private System.Windows.Forms.Button btnChrB1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnGenChild;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SaveFileDialog saveCSVDialog2;
        private System.Windows.Forms.Button btnSaveCSV;
        private System.Windows.Forms.ListBox lbAutosomal;
        private System.Windows.Forms.ComboBox cbROHeLimit;
        private System.Windows.Forms.ComboBox cbROHoLimit;
        private System.Windows.Forms.Button btnROHo;
        private System.Windows.Forms.Button btnROHe;
        private System.Windows.Forms.Button btnGenRNDChild;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Button btnUnload;
        private System.Windows.Forms.ComboBox cmbCompareList;
        private System.Windows.Forms.CheckBox cbCompare;
        private System.Windows.Forms.Button btnVisAll;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label ProgressBarText;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnROHe = new System.Windows.Forms.Button();
            this.cbROHeLimit = new System.Windows.Forms.ComboBox();
            this.cbROHoLimit = new System.Windows.Forms.ComboBox();
            this.btnROHo = new System.Windows.Forms.Button();
            this.tbStart = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.btnVisAll = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnChrB22 = new System.Windows.Forms.Button();
            this.btnChrB21 = new System.Windows.Forms.Button();
            this.btnChrB20 = new System.Windows.Forms.Button();
            this.btnChrB19 = new System.Windows.Forms.Button();
            this.btnChrB18 = new System.Windows.Forms.Button();
            this.btnChrB17 = new System.Windows.Forms.Button();
            this.btnChrB16 = new System.Windows.Forms.Button();
            this.btnChrB15 = new System.Windows.Forms.Button();
            this.btnChrB14 = new System.Windows.Forms.Button();
            this.btnChrB13 = new System.Windows.Forms.Button();
            this.btnChrB12 = new System.Windows.Forms.Button();
            this.btnChrB11 = new System.Windows.Forms.Button();
            this.btnChrB10 = new System.Windows.Forms.Button();
            this.btnChrB9 = new System.Windows.Forms.Button();
            this.btnChrB8 = new System.Windows.Forms.Button();
            this.btnChrB7 = new System.Windows.Forms.Button();
            this.btnChrB6 = new System.Windows.Forms.Button();
            this.btnChrB5 = new System.Windows.Forms.Button();
            this.btnChrB4 = new System.Windows.Forms.Button();
            this.btnChrB3 = new System.Windows.Forms.Button();
            this.btnChrB2 = new System.Windows.Forms.Button();
            this.btnChrB1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbCompareList = new System.Windows.Forms.ComboBox();
            this.cbCompare = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnChr22 = new System.Windows.Forms.Button();
            this.btnChr21 = new System.Windows.Forms.Button();
            this.btnChr20 = new System.Windows.Forms.Button();
            this.btnChr19 = new System.Windows.Forms.Button();
            this.btnChr18 = new System.Windows.Forms.Button();
            this.btnChr17 = new System.Windows.Forms.Button();
            this.btnChr16 = new System.Windows.Forms.Button();
            this.btnChr15 = new System.Windows.Forms.Button();
            this.btnChr14 = new System.Windows.Forms.Button();
            this.btnChr13 = new System.Windows.Forms.Button();
            this.btnChr12 = new System.Windows.Forms.Button();
            this.btnChr11 = new System.Windows.Forms.Button();
            this.btnChr10 = new System.Windows.Forms.Button();
            this.btnChr9 = new System.Windows.Forms.Button();
            this.btnChr8 = new System.Windows.Forms.Button();
            this.btnChr7 = new System.Windows.Forms.Button();
            this.btnChr6 = new System.Windows.Forms.Button();
            this.btnChr5 = new System.Windows.Forms.Button();
            this.btnChr4 = new System.Windows.Forms.Button();
            this.btnChr3 = new System.Windows.Forms.Button();
            this.btnChr2 = new System.Windows.Forms.Button();
            this.btnChr1 = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnGenRNDChild = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnUnload = new System.Windows.Forms.Button();
            this.lbAutosomal = new System.Windows.Forms.ListBox();
            this.btnSaveCSV = new System.Windows.Forms.Button();
            this.btnGenChild = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveCSVDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.ProgressBarText = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(11, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(45, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "85%";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(68, 19);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(45, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "75%";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(119, 19);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(45, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "50%";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(170, 19);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(45, 17);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.Text = "25%";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(221, 19);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(39, 17);
            this.radioButton5.TabIndex = 4;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "0%";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton5);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Location = new System.Drawing.Point(758, 573);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(267, 45);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Application Transparency";
            this.groupBox1.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(77, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "Open .csv";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Select autosomal export files (*.csv)|*.csv";
            // 
            // tbStatus
            // 
            this.tbStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStatus.Location = new System.Drawing.Point(94, 624);
            this.tbStatus.Multiline = true;
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbStatus.Size = new System.Drawing.Size(931, 84);
            this.tbStatus.TabIndex = 8;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(96, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(930, 546);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.textBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(922, 520);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "About";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(12, 14);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(670, 232);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "Furuträd DNA tools v1.4c\r\n\r\n\r\nAlex Sample 2014\r\n\r\nROH calculator and Chromo" +
    "some visualizer";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnROHe);
            this.tabPage1.Controls.Add(this.cbROHeLimit);
            this.tabPage1.Controls.Add(this.cbROHoLimit);
            this.tabPage1.Controls.Add(this.btnROHo);
            this.tabPage1.Controls.Add(this.tbStart);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(922, 520);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ROH Stat";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnROHe
            // 
            this.btnROHe.Enabled = false;
            this.btnROHe.Location = new System.Drawing.Point(498, 28);
            this.btnROHe.Name = "btnROHe";
            this.btnROHe.Size = new System.Drawing.Size(75, 23);
            this.btnROHe.TabIndex = 4;
            this.btnROHe.Text = "Calc ROH(e)";
            this.btnROHe.UseVisualStyleBackColor = true;
            this.btnROHe.Click += new System.EventHandler(this.btnROHe_Click);
            // 
            // cbROHeLimit
            // 
            this.cbROHeLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbROHeLimit.Enabled = false;
            this.cbROHeLimit.FormattingEnabled = true;
            this.cbROHeLimit.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "25",
            "30"});
            this.cbROHeLimit.Location = new System.Drawing.Point(370, 28);
            this.cbROHeLimit.Name = "cbROHeLimit";
            this.cbROHeLimit.Size = new System.Drawing.Size(121, 21);
            this.cbROHeLimit.TabIndex = 3;
            this.cbROHeLimit.SelectedIndexChanged += new System.EventHandler(this.cbROHeLimit_SelectedIndexChanged);
            // 
            // cbROHoLimit
            // 
            this.cbROHoLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbROHoLimit.Enabled = false;
            this.cbROHoLimit.FormattingEnabled = true;
            this.cbROHoLimit.Items.AddRange(new object[] {
            "100",
            "120",
            "140",
            "160",
            "180",
            "200",
            "220",
            "240",
            "260",
            "280",
            "300"});
            this.cbROHoLimit.Location = new System.Drawing.Point(6, 28);
            this.cbROHoLimit.Name = "cbROHoLimit";
            this.cbROHoLimit.Size = new System.Drawing.Size(121, 21);
            this.cbROHoLimit.TabIndex = 2;
            this.cbROHoLimit.SelectedIndexChanged += new System.EventHandler(this.cbROHoLimit_SelectedIndexChanged);
            // 
            // btnROHo
            // 
            this.btnROHo.Enabled = false;
            this.btnROHo.Location = new System.Drawing.Point(133, 28);
            this.btnROHo.Name = "btnROHo";
            this.btnROHo.Size = new System.Drawing.Size(75, 23);
            this.btnROHo.TabIndex = 1;
            this.btnROHo.Text = "Calc ROH(o)";
            this.btnROHo.UseVisualStyleBackColor = true;
            this.btnROHo.Click += new System.EventHandler(this.btnROHo_Click);
            // 
            // tbStart
            // 
            this.tbStart.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStart.Location = new System.Drawing.Point(6, 79);
            this.tbStart.Multiline = true;
            this.tbStart.Name = "tbStart";
            this.tbStart.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbStart.Size = new System.Drawing.Size(910, 435);
            this.tbStart.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.btnVisAll);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.btnChrB22);
            this.tabPage2.Controls.Add(this.btnChrB21);
            this.tabPage2.Controls.Add(this.btnChrB20);
            this.tabPage2.Controls.Add(this.btnChrB19);
            this.tabPage2.Controls.Add(this.btnChrB18);
            this.tabPage2.Controls.Add(this.btnChrB17);
            this.tabPage2.Controls.Add(this.btnChrB16);
            this.tabPage2.Controls.Add(this.btnChrB15);
            this.tabPage2.Controls.Add(this.btnChrB14);
            this.tabPage2.Controls.Add(this.btnChrB13);
            this.tabPage2.Controls.Add(this.btnChrB12);
            this.tabPage2.Controls.Add(this.btnChrB11);
            this.tabPage2.Controls.Add(this.btnChrB10);
            this.tabPage2.Controls.Add(this.btnChrB9);
            this.tabPage2.Controls.Add(this.btnChrB8);
            this.tabPage2.Controls.Add(this.btnChrB7);
            this.tabPage2.Controls.Add(this.btnChrB6);
            this.tabPage2.Controls.Add(this.btnChrB5);
            this.tabPage2.Controls.Add(this.btnChrB4);
            this.tabPage2.Controls.Add(this.btnChrB3);
            this.tabPage2.Controls.Add(this.btnChrB2);
            this.tabPage2.Controls.Add(this.btnChrB1);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Controls.Add(this.btnClear);
            this.tabPage2.Controls.Add(this.btnChr22);
            this.tabPage2.Controls.Add(this.btnChr21);
            this.tabPage2.Controls.Add(this.btnChr20);
            this.tabPage2.Controls.Add(this.btnChr19);
            this.tabPage2.Controls.Add(this.btnChr18);
            this.tabPage2.Controls.Add(this.btnChr17);
            this.tabPage2.Controls.Add(this.btnChr16);
            this.tabPage2.Controls.Add(this.btnChr15);
            this.tabPage2.Controls.Add(this.btnChr14);
            this.tabPage2.Controls.Add(this.btnChr13);
            this.tabPage2.Controls.Add(this.btnChr12);
            this.tabPage2.Controls.Add(this.btnChr11);
            this.tabPage2.Controls.Add(this.btnChr10);
            this.tabPage2.Controls.Add(this.btnChr9);
            this.tabPage2.Controls.Add(this.btnChr8);
            this.tabPage2.Controls.Add(this.btnChr7);
            this.tabPage2.Controls.Add(this.btnChr6);
            this.tabPage2.Controls.Add(this.btnChr5);
            this.tabPage2.Controls.Add(this.btnChr4);
            this.tabPage2.Controls.Add(this.btnChr3);
            this.tabPage2.Controls.Add(this.btnChr2);
            this.tabPage2.Controls.Add(this.btnChr1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(922, 520);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Chromosome & ROH visualizer";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(139, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(378, 13);
            this.label4.TabIndex = 60;
            this.label4.Text = "<- Caution! Takes a long time, have patience with the application";
            // 
            // btnVisAll
            // 
            this.btnVisAll.Location = new System.Drawing.Point(56, 113);
            this.btnVisAll.Name = "btnVisAll";
            this.btnVisAll.Size = new System.Drawing.Size(75, 23);
            this.btnVisAll.TabIndex = 59;
            this.btnVisAll.Text = "All";
            this.btnVisAll.UseVisualStyleBackColor = true;
            this.btnVisAll.Click += new System.EventHandler(this.btnVisAll_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(816, 113);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 58;
            this.button2.Text = "Save BMP";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Location = new System.Drawing.Point(0, 142);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(922, 378);
            this.panel3.TabIndex = 57;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(2148, 4096);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 56;
            this.label3.Text = "Pattern";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 55;
            this.label2.Text = "Solid";
            // 
            // btnChrB22
            // 
            this.btnChrB22.Enabled = false;
            this.btnChrB22.Location = new System.Drawing.Point(854, 84);
            this.btnChrB22.Name = "btnChrB22";
            this.btnChrB22.Size = new System.Drawing.Size(37, 23);
            this.btnChrB22.TabIndex = 54;
            this.btnChrB22.Text = "22";
            this.btnChrB22.UseVisualStyleBackColor = true;
            this.btnChrB22.Click += new System.EventHandler(this.btnChrB22_Click);
            // 
            // btnChrB21
            // 
            this.btnChrB21.Enabled = false;
            this.btnChrB21.Location = new System.Drawing.Point(816, 84);
            this.btnChrB21.Name = "btnChrB21";
            this.btnChrB21.Size = new System.Drawing.Size(37, 23);
            this.btnChrB21.TabIndex = 53;
            this.btnChrB21.Text = "21";
            this.btnChrB21.UseVisualStyleBackColor = true;
            this.btnChrB21.Click += new System.EventHandler(this.btnChrB21_Click);
            // 
            // btnChrB20
            // 
            this.btnChrB20.Enabled = false;
            this.btnChrB20.Location = new System.Drawing.Point(778, 84);
            this.btnChrB20.Name = "btnChrB20";
            this.btnChrB20.Size = new System.Drawing.Size(37, 23);
            this.btnChrB20.TabIndex = 52;
            this.btnChrB20.Text = "20";
            this.btnChrB20.UseVisualStyleBackColor = true;
            this.btnChrB20.Click += new System.EventHandler(this.btnChrB20_Click);
            // 
            // btnChrB19
            // 
            this.btnChrB19.Enabled = false;
            this.btnChrB19.Location = new System.Drawing.Point(740, 84);
            this.btnChrB19.Name = "btnChrB19";
            this.btnChrB19.Size = new System.Drawing.Size(37, 23);
            this.btnChrB19.TabIndex = 51;
            this.btnChrB19.Text = "19";
            this.btnChrB19.UseVisualStyleBackColor = true;
            this.btnChrB19.Click += new System.EventHandler(this.btnChrB19_Click);
            // 
            // btnChrB18
            // 
            this.btnChrB18.Enabled = false;
            this.btnChrB18.Location = new System.Drawing.Point(702, 84);
            this.btnChrB18.Name = "btnChrB18";
            this.btnChrB18.Size = new System.Drawing.Size(37, 23);
            this.btnChrB18.TabIndex = 50;
            this.btnChrB18.Text = "18";
            this.btnChrB18.UseVisualStyleBackColor = true;
            this.btnChrB18.Click += new System.EventHandler(this.btnChrB18_Click);
            // 
            // btnChrB17
            // 
            this.btnChrB17.Enabled = false;
            this.btnChrB17.Location = new System.Drawing.Point(664, 84);
            this.btnChrB17.Name = "btnChrB17";
            this.btnChrB17.Size = new System.Drawing.Size(37, 23);
            this.btnChrB17.TabIndex = 49;
            this.btnChrB17.Text = "17";
            this.btnChrB17.UseVisualStyleBackColor = true;
            this.btnChrB17.Click += new System.EventHandler(this.btnChrB17_Click);
            // 
            // btnChrB16
            // 
            this.btnChrB16.Enabled = false;
            this.btnChrB16.Location = new System.Drawing.Point(626, 84);
            this.btnChrB16.Name = "btnChrB16";
            this.btnChrB16.Size = new System.Drawing.Size(37, 23);
            this.btnChrB16.TabIndex = 48;
            this.btnChrB16.Text = "16";
            this.btnChrB16.UseVisualStyleBackColor = true;
            this.btnChrB16.Click += new System.EventHandler(this.btnChrB16_Click);
            // 
            // btnChrB15
            // 
            this.btnChrB15.Enabled = false;
            this.btnChrB15.Location = new System.Drawing.Point(588, 84);
            this.btnChrB15.Name = "btnChrB15";
            this.btnChrB15.Size = new System.Drawing.Size(37, 23);
            this.btnChrB15.TabIndex = 47;
            this.btnChrB15.Text = "15";
            this.btnChrB15.UseVisualStyleBackColor = true;
            this.btnChrB15.Click += new System.EventHandler(this.btnChrB15_Click);
            // 
            // btnChrB14
            // 
            this.btnChrB14.Enabled = false;
            this.btnChrB14.Location = new System.Drawing.Point(550, 84);
            this.btnChrB14.Name = "btnChrB14";
            this.btnChrB14.Size = new System.Drawing.Size(37, 23);
            this.btnChrB14.TabIndex = 46;
            this.btnChrB14.Text = "14";
            this.btnChrB14.UseVisualStyleBackColor = true;
            this.btnChrB14.Click += new System.EventHandler(this.btnChrB14_Click);
            // 
            // btnChrB13
            // 
            this.btnChrB13.Enabled = false;
            this.btnChrB13.Location = new System.Drawing.Point(512, 84);
            this.btnChrB13.Name = "btnChrB13";
            this.btnChrB13.Size = new System.Drawing.Size(37, 23);
            this.btnChrB13.TabIndex = 45;
            this.btnChrB13.Text = "13";
            this.btnChrB13.UseVisualStyleBackColor = true;
            this.btnChrB13.Click += new System.EventHandler(this.btnChrB13_Click);
            // 
            // btnChrB12
            // 
            this.btnChrB12.Enabled = false;
            this.btnChrB12.Location = new System.Drawing.Point(474, 84);
            this.btnChrB12.Name = "btnChrB12";
            this.btnChrB12.Size = new System.Drawing.Size(37, 23);
            this.btnChrB12.TabIndex = 44;
            this.btnChrB12.Text = "12";
            this.btnChrB12.UseVisualStyleBackColor = true;
            this.btnChrB12.Click += new System.EventHandler(this.btnChrB12_Click);
            // 
            // btnChrB11
            // 
            this.btnChrB11.Enabled = false;
            this.btnChrB11.Location = new System.Drawing.Point(436, 84);
            this.btnChrB11.Name = "btnChrB11";
            this.btnChrB11.Size = new System.Drawing.Size(37, 23);
            this.btnChrB11.TabIndex = 43;
            this.btnChrB11.Text = "11";
            this.btnChrB11.UseVisualStyleBackColor = true;
            this.btnChrB11.Click += new System.EventHandler(this.btnChrB11_Click);
            // 
            // btnChrB10
            // 
            this.btnChrB10.Enabled = false;
            this.btnChrB10.Location = new System.Drawing.Point(398, 84);
            this.btnChrB10.Name = "btnChrB10";
            this.btnChrB10.Size = new System.Drawing.Size(37, 23);
            this.btnChrB10.TabIndex = 42;
            this.btnChrB10.Text = "10";
            this.btnChrB10.UseVisualStyleBackColor = true;
            this.btnChrB10.Click += new System.EventHandler(this.btnChrB10_Click);
            // 
            // btnChrB9
            // 
            this.btnChrB9.Enabled = false;
            this.btnChrB9.Location = new System.Drawing.Point(360, 84);
            this.btnChrB9.Name = "btnChrB9";
            this.btnChrB9.Size = new System.Drawing.Size(37, 23);
            this.btnChrB9.TabIndex = 41;
            this.btnChrB9.Text = "9";
            this.btnChrB9.UseVisualStyleBackColor = true;
            this.btnChrB9.Click += new System.EventHandler(this.btnChrB9_Click);
            // 
            // btnChrB8
            // 
            this.btnChrB8.Enabled = false;
            this.btnChrB8.Location = new System.Drawing.Point(322, 84);
            this.btnChrB8.Name = "btnChrB8";
            this.btnChrB8.Size = new System.Drawing.Size(37, 23);
            this.btnChrB8.TabIndex = 40;
            this.btnChrB8.Text = "8";
            this.btnChrB8.UseVisualStyleBackColor = true;
            this.btnChrB8.Click += new System.EventHandler(this.btnChrB8_Click);
            // 
            // btnChrB7
            // 
            this.btnChrB7.Enabled = false;
            this.btnChrB7.Location = new System.Drawing.Point(284, 84);
            this.btnChrB7.Name = "btnChrB7";
            this.btnChrB7.Size = new System.Drawing.Size(37, 23);
            this.btnChrB7.TabIndex = 39;
            this.btnChrB7.Text = "7";
            this.btnChrB7.UseVisualStyleBackColor = true;
            this.btnChrB7.Click += new System.EventHandler(this.btnChrB7_Click);
            // 
            // btnChrB6
            // 
            this.btnChrB6.Enabled = false;
            this.btnChrB6.Location = new System.Drawing.Point(246, 84);
            this.btnChrB6.Name = "btnChrB6";
            this.btnChrB6.Size = new System.Drawing.Size(37, 23);
            this.btnChrB6.TabIndex = 38;
            this.btnChrB6.Text = "6";
            this.btnChrB6.UseVisualStyleBackColor = true;
            this.btnChrB6.Click += new System.EventHandler(this.btnChrB6_Click);
            // 
            // btnChrB5
            // 
            this.btnChrB5.Enabled = false;
            this.btnChrB5.Location = new System.Drawing.Point(208, 84);
            this.btnChrB5.Name = "btnChrB5";
            this.btnChrB5.Size = new System.Drawing.Size(37, 23);
            this.btnChrB5.TabIndex = 37;
            this.btnChrB5.Text = "5";
            this.btnChrB5.UseVisualStyleBackColor = true;
            this.btnChrB5.Click += new System.EventHandler(this.btnChrB5_Click);
            // 
            // btnChrB4
            // 
            this.btnChrB4.Enabled = false;
            this.btnChrB4.Location = new System.Drawing.Point(170, 84);
            this.btnChrB4.Name = "btnChrB4";
            this.btnChrB4.Size = new System.Drawing.Size(37, 23);
            this.btnChrB4.TabIndex = 36;
            this.btnChrB4.Text = "4";
            this.btnChrB4.UseVisualStyleBackColor = true;
            this.btnChrB4.Click += new System.EventHandler(this.btnChrB4_Click);
            // 
            // btnChrB3
            // 
            this.btnChrB3.Enabled = false;
            this.btnChrB3.Location = new System.Drawing.Point(132, 84);
            this.btnChrB3.Name = "btnChrB3";
            this.btnChrB3.Size = new System.Drawing.Size(37, 23);
            this.btnChrB3.TabIndex = 35;
            this.btnChrB3.Text = "3";
            this.btnChrB3.UseVisualStyleBackColor = true;
            this.btnChrB3.Click += new System.EventHandler(this.btnChrB3_Click);
            // 
            // btnChrB2
            // 
            this.btnChrB2.Enabled = false;
            this.btnChrB2.Location = new System.Drawing.Point(94, 84);
            this.btnChrB2.Name = "btnChrB2";
            this.btnChrB2.Size = new System.Drawing.Size(37, 23);
            this.btnChrB2.TabIndex = 34;
            this.btnChrB2.Text = "2";
            this.btnChrB2.UseVisualStyleBackColor = true;
            this.btnChrB2.Click += new System.EventHandler(this.btnChrB2_Click);
            // 
            // btnChrB1
            // 
            this.btnChrB1.Enabled = false;
            this.btnChrB1.Location = new System.Drawing.Point(56, 84);
            this.btnChrB1.Name = "btnChrB1";
            this.btnChrB1.Size = new System.Drawing.Size(37, 23);
            this.btnChrB1.TabIndex = 33;
            this.btnChrB1.Text = "1";
            this.btnChrB1.UseVisualStyleBackColor = true;
            this.btnChrB1.Click += new System.EventHandler(this.btnChrB1_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmbCompareList);
            this.panel2.Controls.Add(this.cbCompare);
            this.panel2.Location = new System.Drawing.Point(7, 9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(884, 40);
            this.panel2.TabIndex = 32;
            // 
            // cmbCompareList
            // 
            this.cmbCompareList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompareList.FormattingEnabled = true;
            this.cmbCompareList.Location = new System.Drawing.Point(163, 16);
            this.cmbCompareList.Name = "cmbCompareList";
            this.cmbCompareList.Size = new System.Drawing.Size(121, 21);
            this.cmbCompareList.TabIndex = 1;
            this.cmbCompareList.SelectedIndexChanged += new System.EventHandler(this.cmbCompareList_SelectedIndexChanged);
            // 
            // cbCompare
            // 
            this.cbCompare.AutoSize = true;
            this.cbCompare.Enabled = false;
            this.cbCompare.Location = new System.Drawing.Point(49, 20);
            this.cbCompare.Name = "cbCompare";
            this.cbCompare.Size = new System.Drawing.Size(93, 17);
            this.cbCompare.TabIndex = 0;
            this.cbCompare.Text = "Compare with:";
            this.cbCompare.UseVisualStyleBackColor = true;
            this.cbCompare.CheckedChanged += new System.EventHandler(this.cbCompare_CheckedChanged);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(740, 113);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 31;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.button24_Click);
            // 
            // btnChr22
            // 
            this.btnChr22.Enabled = false;
            this.btnChr22.Location = new System.Drawing.Point(854, 55);
            this.btnChr22.Name = "btnChr22";
            this.btnChr22.Size = new System.Drawing.Size(37, 23);
            this.btnChr22.TabIndex = 30;
            this.btnChr22.Text = "22";
            this.btnChr22.UseVisualStyleBackColor = true;
            this.btnChr22.Click += new System.EventHandler(this.btnChr22_Click);
            // 
            // btnChr21
            // 
            this.btnChr21.Enabled = false;
            this.btnChr21.Location = new System.Drawing.Point(816, 55);
            this.btnChr21.Name = "btnChr21";
            this.btnChr21.Size = new System.Drawing.Size(37, 23);
            this.btnChr21.TabIndex = 29;
            this.btnChr21.Text = "21";
            this.btnChr21.UseVisualStyleBackColor = true;
            this.btnChr21.Click += new System.EventHandler(this.btnChr21_Click);
            // 
            // btnChr20
            // 
            this.btnChr20.Enabled = false;
            this.btnChr20.Location = new System.Drawing.Point(778, 55);
            this.btnChr20.Name = "btnChr20";
            this.btnChr20.Size = new System.Drawing.Size(37, 23);
            this.btnChr20.TabIndex = 28;
            this.btnChr20.Text = "20";
            this.btnChr20.UseVisualStyleBackColor = true;
            this.btnChr20.Click += new System.EventHandler(this.btnChr20_Click);
            // 
            // btnChr19
            // 
            this.btnChr19.Enabled = false;
            this.btnChr19.Location = new System.Drawing.Point(740, 55);
            this.btnChr19.Name = "btnChr19";
            this.btnChr19.Size = new System.Drawing.Size(37, 23);
            this.btnChr19.TabIndex = 27;
            this.btnChr19.Text = "19";
            this.btnChr19.UseVisualStyleBackColor = true;
            this.btnChr19.Click += new System.EventHandler(this.btnChr19_Click);
            // 
            // btnChr18
            // 
            this.btnChr18.Enabled = false;
            this.btnChr18.Location = new System.Drawing.Point(702, 55);
            this.btnChr18.Name = "btnChr18";
            this.btnChr18.Size = new System.Drawing.Size(37, 23);
            this.btnChr18.TabIndex = 26;
            this.btnChr18.Text = "18";
            this.btnChr18.UseVisualStyleBackColor = true;
            this.btnChr18.Click += new System.EventHandler(this.btnChr18_Click);
            // 
            // btnChr17
            // 
            this.btnChr17.Enabled = false;
            this.btnChr17.Location = new System.Drawing.Point(664, 55);
            this.btnChr17.Name = "btnChr17";
            this.btnChr17.Size = new System.Drawing.Size(37, 23);
            this.btnChr17.TabIndex = 25;
            this.btnChr17.Text = "17";
            this.btnChr17.UseVisualStyleBackColor = true;
            this.btnChr17.Click += new System.EventHandler(this.btnChr17_Click);
            // 
            // btnChr16
            // 
            this.btnChr16.Enabled = false;
            this.btnChr16.Location = new System.Drawing.Point(626, 55);
            this.btnChr16.Name = "btnChr16";
            this.btnChr16.Size = new System.Drawing.Size(37, 23);
            this.btnChr16.TabIndex = 24;
            this.btnChr16.Text = "16";
            this.btnChr16.UseVisualStyleBackColor = true;
            this.btnChr16.Click += new System.EventHandler(this.btnChr16_Click);
            // 
            // btnChr15
            // 
            this.btnChr15.Enabled = false;
            this.btnChr15.Location = new System.Drawing.Point(588, 55);
            this.btnChr15.Name = "btnChr15";
            this.btnChr15.Size = new System.Drawing.Size(37, 23);
            this.btnChr15.TabIndex = 23;
            this.btnChr15.Text = "15";
            this.btnChr15.UseVisualStyleBackColor = true;
            this.btnChr15.Click += new System.EventHandler(this.btnChr15_Click);
            // 
            // btnChr14
            // 
            this.btnChr14.Enabled = false;
            this.btnChr14.Location = new System.Drawing.Point(550, 55);
            this.btnChr14.Name = "btnChr14";
            this.btnChr14.Size = new System.Drawing.Size(37, 23);
            this.btnChr14.TabIndex = 22;
            this.btnChr14.Text = "14";
            this.btnChr14.UseVisualStyleBackColor = true;
            this.btnChr14.Click += new System.EventHandler(this.btnChr14_Click);
            // 
            // btnChr13
            // 
            this.btnChr13.Enabled = false;
            this.btnChr13.Location = new System.Drawing.Point(512, 55);
            this.btnChr13.Name = "btnChr13";
            this.btnChr13.Size = new System.Drawing.Size(37, 23);
            this.btnChr13.TabIndex = 21;
            this.btnChr13.Text = "13";
            this.btnChr13.UseVisualStyleBackColor = true;
            this.btnChr13.Click += new System.EventHandler(this.btnChr13_Click);
            // 
            // btnChr12
            // 
            this.btnChr12.Enabled = false;
            this.btnChr12.Location = new System.Drawing.Point(474, 55);
            this.btnChr12.Name = "btnChr12";
            this.btnChr12.Size = new System.Drawing.Size(37, 23);
            this.btnChr12.TabIndex = 20;
            this.btnChr12.Text = "12";
            this.btnChr12.UseVisualStyleBackColor = true;
            this.btnChr12.Click += new System.EventHandler(this.btnChr12_Click);
            // 
            // btnChr11
            // 
            this.btnChr11.Enabled = false;
            this.btnChr11.Location = new System.Drawing.Point(436, 55);
            this.btnChr11.Name = "btnChr11";
            this.btnChr11.Size = new System.Drawing.Size(37, 23);
            this.btnChr11.TabIndex = 19;
            this.btnChr11.Text = "11";
            this.btnChr11.UseVisualStyleBackColor = true;
            this.btnChr11.Click += new System.EventHandler(this.btnChr11_Click);
            // 
            // btnChr10
            // 
            this.btnChr10.Enabled = false;
            this.btnChr10.Location = new System.Drawing.Point(398, 55);
            this.btnChr10.Name = "btnChr10";
            this.btnChr10.Size = new System.Drawing.Size(37, 23);
            this.btnChr10.TabIndex = 18;
            this.btnChr10.Text = "10";
            this.btnChr10.UseVisualStyleBackColor = true;
            this.btnChr10.Click += new System.EventHandler(this.btnChr10_Click);
            // 
            // btnChr9
            // 
            this.btnChr9.Enabled = false;
            this.btnChr9.Location = new System.Drawing.Point(360, 55);
            this.btnChr9.Name = "btnChr9";
            this.btnChr9.Size = new System.Drawing.Size(37, 23);
            this.btnChr9.TabIndex = 17;
            this.btnChr9.Text = "9";
            this.btnChr9.UseVisualStyleBackColor = true;
            this.btnChr9.Click += new System.EventHandler(this.btnChr9_Click);
            // 
            // btnChr8
            // 
            this.btnChr8.Enabled = false;
            this.btnChr8.Location = new System.Drawing.Point(322, 55);
            this.btnChr8.Name = "btnChr8";
            this.btnChr8.Size = new System.Drawing.Size(37, 23);
            this.btnChr8.TabIndex = 16;
            this.btnChr8.Text = "8";
            this.btnChr8.UseVisualStyleBackColor = true;
            this.btnChr8.Click += new System.EventHandler(this.btnChr8_Click);
            // 
            // btnChr7
            // 
            this.btnChr7.Enabled = false;
            this.btnChr7.Location = new System.Drawing.Point(284, 55);
            this.btnChr7.Name = "btnChr7";
            this.btnChr7.Size = new System.Drawing.Size(37, 23);
            this.btnChr7.TabIndex = 15;
            this.btnChr7.Text = "7";
            this.btnChr7.UseVisualStyleBackColor = true;
            this.btnChr7.Click += new System.EventHandler(this.btnChr7_Click);
            // 
            // btnChr6
            // 
            this.btnChr6.Enabled = false;
            this.btnChr6.Location = new System.Drawing.Point(246, 55);
            this.btnChr6.Name = "btnChr6";
            this.btnChr6.Size = new System.Drawing.Size(37, 23);
            this.btnChr6.TabIndex = 14;
            this.btnChr6.Text = "6";
            this.btnChr6.UseVisualStyleBackColor = true;
            this.btnChr6.Click += new System.EventHandler(this.btnChr6_Click);
            // 
            // btnChr5
            // 
            this.btnChr5.Enabled = false;
            this.btnChr5.Location = new System.Drawing.Point(208, 55);
            this.btnChr5.Name = "btnChr5";
            this.btnChr5.Size = new System.Drawing.Size(37, 23);
            this.btnChr5.TabIndex = 13;
            this.btnChr5.Text = "5";
            this.btnChr5.UseVisualStyleBackColor = true;
            this.btnChr5.Click += new System.EventHandler(this.btnChr5_Click);
            // 
            // btnChr4
            // 
            this.btnChr4.Enabled = false;
            this.btnChr4.Location = new System.Drawing.Point(170, 55);
            this.btnChr4.Name = "btnChr4";
            this.btnChr4.Size = new System.Drawing.Size(37, 23);
            this.btnChr4.TabIndex = 12;
            this.btnChr4.Text = "4";
            this.btnChr4.UseVisualStyleBackColor = true;
            this.btnChr4.Click += new System.EventHandler(this.btnChr4_Click);
            // 
            // btnChr3
            // 
            this.btnChr3.Enabled = false;
            this.btnChr3.Location = new System.Drawing.Point(132, 55);
            this.btnChr3.Name = "btnChr3";
            this.btnChr3.Size = new System.Drawing.Size(37, 23);
            this.btnChr3.TabIndex = 11;
            this.btnChr3.Text = "3";
            this.btnChr3.UseVisualStyleBackColor = true;
            this.btnChr3.Click += new System.EventHandler(this.btnChr3_Click);
            // 
            // btnChr2
            // 
            this.btnChr2.Enabled = false;
            this.btnChr2.Location = new System.Drawing.Point(94, 55);
            this.btnChr2.Name = "btnChr2";
            this.btnChr2.Size = new System.Drawing.Size(37, 23);
            this.btnChr2.TabIndex = 10;
            this.btnChr2.Text = "2";
            this.btnChr2.UseVisualStyleBackColor = true;
            this.btnChr2.Click += new System.EventHandler(this.btnChr2_Click);
            // 
            // btnChr1
            // 
            this.btnChr1.Enabled = false;
            this.btnChr1.Location = new System.Drawing.Point(56, 55);
            this.btnChr1.Name = "btnChr1";
            this.btnChr1.Size = new System.Drawing.Size(37, 23);
            this.btnChr1.TabIndex = 9;
            this.btnChr1.Text = "1";
            this.btnChr1.UseVisualStyleBackColor = true;
            this.btnChr1.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(922, 520);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "SNP Check";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "<A future function not available yet>";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnGenRNDChild);
            this.panel1.Controls.Add(this.btnQuit);
            this.panel1.Controls.Add(this.btnUnload);
            this.panel1.Controls.Add(this.lbAutosomal);
            this.panel1.Controls.Add(this.btnSaveCSV);
            this.panel1.Controls.Add(this.btnGenChild);
            this.panel1.Location = new System.Drawing.Point(10, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(77, 572);
            this.panel1.TabIndex = 10;
            // 
            // btnGenRNDChild
            // 
            this.btnGenRNDChild.Enabled = false;
            this.btnGenRNDChild.Location = new System.Drawing.Point(-1, 254);
            this.btnGenRNDChild.Name = "btnGenRNDChild";
            this.btnGenRNDChild.Size = new System.Drawing.Size(78, 39);
            this.btnGenRNDChild.TabIndex = 5;
            this.btnGenRNDChild.Text = "Generate random child";
            this.btnGenRNDChild.UseVisualStyleBackColor = true;
            this.btnGenRNDChild.Click += new System.EventHandler(this.btnGenRNDChild_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.BackColor = System.Drawing.Color.Red;
            this.btnQuit.FlatAppearance.BorderSize = 0;
            this.btnQuit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuit.Location = new System.Drawing.Point(-1, 483);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(78, 23);
            this.btnQuit.TabIndex = 4;
            this.btnQuit.Text = "QUIT";
            this.btnQuit.UseVisualStyleBackColor = false;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnUnload
            // 
            this.btnUnload.Enabled = false;
            this.btnUnload.Location = new System.Drawing.Point(-1, 333);
            this.btnUnload.Name = "btnUnload";
            this.btnUnload.Size = new System.Drawing.Size(78, 23);
            this.btnUnload.TabIndex = 3;
            this.btnUnload.Text = "Unload";
            this.btnUnload.UseVisualStyleBackColor = true;
            // 
            // lbAutosomal
            // 
            this.lbAutosomal.FormattingEnabled = true;
            this.lbAutosomal.Location = new System.Drawing.Point(0, 0);
            this.lbAutosomal.Name = "lbAutosomal";
            this.lbAutosomal.Size = new System.Drawing.Size(77, 199);
            this.lbAutosomal.TabIndex = 2;
            this.lbAutosomal.SelectedIndexChanged += new System.EventHandler(this.lbAutosomal_SelectedIndexChanged);
            this.lbAutosomal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbAutosomal_MouseMove);
            // 
            // btnSaveCSV
            // 
            this.btnSaveCSV.Location = new System.Drawing.Point(-1, 299);
            this.btnSaveCSV.Name = "btnSaveCSV";
            this.btnSaveCSV.Size = new System.Drawing.Size(78, 28);
            this.btnSaveCSV.TabIndex = 1;
            this.btnSaveCSV.Text = "Save .csv";
            this.btnSaveCSV.UseVisualStyleBackColor = true;
            this.btnSaveCSV.Click += new System.EventHandler(this.btnSaveCSV_Click);
            // 
            // btnGenChild
            // 
            this.btnGenChild.Enabled = false;
            this.btnGenChild.Location = new System.Drawing.Point(-1, 207);
            this.btnGenChild.Name = "btnGenChild";
            this.btnGenChild.Size = new System.Drawing.Size(78, 41);
            this.btnGenChild.TabIndex = 0;
            this.btnGenChild.Text = "Generate virtual child";
            this.btnGenChild.UseVisualStyleBackColor = true;
            this.btnGenChild.Click += new System.EventHandler(this.btnGenChild_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Save BMP (*.bmp)|*.bmp";
            // 
            // saveCSVDialog2
            // 
            this.saveCSVDialog2.Filter = "Save CSV (*.csv)|*.csv";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(96, 586);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(930, 23);
            this.progressBar1.TabIndex = 11;
            // 
            // ProgressBarText
            // 
            this.ProgressBarText.AutoSize = true;
            this.ProgressBarText.Location = new System.Drawing.Point(98, 570);
            this.ProgressBarText.Name = "ProgressBarText";
            this.ProgressBarText.Size = new System.Drawing.Size(0, 13);
            this.ProgressBarText.TabIndex = 12;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 710);
            this.Controls.Add(this.ProgressBarText);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tbStatus);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.Text = "Prirotra DNA tools v1.4c - Alex Sample 2014";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
