namespace TempSensorAnalyzer.GUI
{
    partial class snsrSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rBtnNTC = new System.Windows.Forms.RadioButton();
            this.rBtnPT1000 = new System.Windows.Forms.RadioButton();
            this.rBtnClassA = new System.Windows.Forms.RadioButton();
            this.rBtnClassB = new System.Windows.Forms.RadioButton();
            this.classGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rBtnImport = new System.Windows.Forms.RadioButton();
            this.rBtnCustom = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.classGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rBtnNTC
            // 
            this.rBtnNTC.AutoSize = true;
            this.rBtnNTC.Location = new System.Drawing.Point(23, 77);
            this.rBtnNTC.Name = "rBtnNTC";
            this.rBtnNTC.Size = new System.Drawing.Size(102, 35);
            this.rBtnNTC.TabIndex = 9;
            this.rBtnNTC.TabStop = true;
            this.rBtnNTC.Text = "NTC";
            this.rBtnNTC.UseVisualStyleBackColor = true;
            this.rBtnNTC.CheckedChanged += new System.EventHandler(this.rBtnNTC_CheckedChanged);
            // 
            // rBtnPT1000
            // 
            this.rBtnPT1000.AutoSize = true;
            this.rBtnPT1000.Checked = true;
            this.rBtnPT1000.Location = new System.Drawing.Point(23, 26);
            this.rBtnPT1000.Name = "rBtnPT1000";
            this.rBtnPT1000.Size = new System.Drawing.Size(140, 35);
            this.rBtnPT1000.TabIndex = 8;
            this.rBtnPT1000.TabStop = true;
            this.rBtnPT1000.Text = "PT1000";
            this.rBtnPT1000.UseVisualStyleBackColor = true;
            this.rBtnPT1000.CheckedChanged += new System.EventHandler(this.rBtnPT1000_CheckedChanged);
            // 
            // rBtnClassA
            // 
            this.rBtnClassA.AutoSize = true;
            this.rBtnClassA.Checked = true;
            this.rBtnClassA.Location = new System.Drawing.Point(3, 3);
            this.rBtnClassA.Name = "rBtnClassA";
            this.rBtnClassA.Size = new System.Drawing.Size(133, 35);
            this.rBtnClassA.TabIndex = 10;
            this.rBtnClassA.TabStop = true;
            this.rBtnClassA.Text = "class A";
            this.rBtnClassA.UseVisualStyleBackColor = true;
            this.rBtnClassA.CheckedChanged += new System.EventHandler(this.rBtnClassA_CheckedChanged);
            // 
            // rBtnClassB
            // 
            this.rBtnClassB.AutoSize = true;
            this.rBtnClassB.Location = new System.Drawing.Point(180, 3);
            this.rBtnClassB.Name = "rBtnClassB";
            this.rBtnClassB.Size = new System.Drawing.Size(133, 35);
            this.rBtnClassB.TabIndex = 11;
            this.rBtnClassB.TabStop = true;
            this.rBtnClassB.Text = "class B";
            this.rBtnClassB.UseVisualStyleBackColor = true;
            this.rBtnClassB.CheckedChanged += new System.EventHandler(this.rBtnClassB_CheckedChanged);
            // 
            // classGroupBox
            // 
            this.classGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.classGroupBox.Location = new System.Drawing.Point(191, 13);
            this.classGroupBox.Name = "classGroupBox";
            this.classGroupBox.Size = new System.Drawing.Size(355, 72);
            this.classGroupBox.TabIndex = 12;
            this.classGroupBox.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.rBtnClassA, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rBtnClassB, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(355, 59);
            this.tableLayoutPanel1.TabIndex = 13;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // rBtnImport
            // 
            this.rBtnImport.AutoSize = true;
            this.rBtnImport.Location = new System.Drawing.Point(23, 128);
            this.rBtnImport.Name = "rBtnImport";
            this.rBtnImport.Size = new System.Drawing.Size(122, 35);
            this.rBtnImport.TabIndex = 13;
            this.rBtnImport.TabStop = true;
            this.rBtnImport.Text = "Import";
            this.rBtnImport.UseVisualStyleBackColor = true;
            this.rBtnImport.CheckedChanged += new System.EventHandler(this.rBtnImport_CheckedChanged);
            // 
            // rBtnCustom
            // 
            this.rBtnCustom.AutoSize = true;
            this.rBtnCustom.Location = new System.Drawing.Point(23, 181);
            this.rBtnCustom.Name = "rBtnCustom";
            this.rBtnCustom.Size = new System.Drawing.Size(139, 35);
            this.rBtnCustom.TabIndex = 14;
            this.rBtnCustom.TabStop = true;
            this.rBtnCustom.Text = "Custom";
            this.rBtnCustom.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(188, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(213, 31);
            this.label1.TabIndex = 12;
            this.label1.Text = "Resistance at 0°";
            // 
            // snsrSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rBtnCustom);
            this.Controls.Add(this.rBtnImport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.classGroupBox);
            this.Controls.Add(this.rBtnNTC);
            this.Controls.Add(this.rBtnPT1000);
            this.Name = "snsrSelect";
            this.Size = new System.Drawing.Size(546, 241);
            this.classGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rBtnNTC;
        private System.Windows.Forms.RadioButton rBtnPT1000;
        private System.Windows.Forms.RadioButton rBtnClassA;
        private System.Windows.Forms.RadioButton rBtnClassB;
        private System.Windows.Forms.GroupBox classGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton rBtnImport;
        private System.Windows.Forms.RadioButton rBtnCustom;
        private System.Windows.Forms.Label label1;
    }
}
