namespace TempSensorAnalyzer.GUI
{
    partial class UserPanel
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
            this.mainTLP = new System.Windows.Forms.TableLayoutPanel();
            this.leftTLP = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.userTLP = new System.Windows.Forms.TableLayoutPanel();
            this.snsrSelect1 = new TempSensorAnalyzer.GUI.snsrSelect();
            this.notesTLP = new System.Windows.Forms.TableLayoutPanel();
            this.lblNotes = new System.Windows.Forms.Label();
            this.rtbNotes = new System.Windows.Forms.RichTextBox();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.mainTLP.SuspendLayout();
            this.leftTLP.SuspendLayout();
            this.userTLP.SuspendLayout();
            this.notesTLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTLP
            // 
            this.mainTLP.ColumnCount = 2;
            this.mainTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTLP.Controls.Add(this.leftTLP, 0, 0);
            this.mainTLP.Controls.Add(this.dgvData, 1, 0);
            this.mainTLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTLP.Name = "mainTLP";
            this.mainTLP.RowCount = 1;
            this.mainTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // leftTLP
            // 
            this.leftTLP.ColumnCount = 1;
            this.leftTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.leftTLP.Controls.Add(this.lblHeader, 0, 0);
            this.leftTLP.Controls.Add(this.userTLP, 0, 1);
            this.leftTLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftTLP.Name = "leftTLP";
            this.leftTLP.RowCount = 2;
            this.leftTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.leftTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Name = "lblHeader";
            // 
            // userTLP
            // 
            this.userTLP.ColumnCount = 1;
            this.userTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.userTLP.Controls.Add(this.snsrSelect1, 0, 0);
            this.userTLP.Controls.Add(this.notesTLP, 0, 1);
            this.userTLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userTLP.Name = "userTLP";
            this.userTLP.RowCount = 2;
            this.userTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.userTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // snsrSelect1
            // 
            this.snsrSelect1.Name = "snsrSelect1";
            // 
            // notesTLP
            // 
            this.notesTLP.ColumnCount = 1;
            this.notesTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.notesTLP.Controls.Add(this.lblNotes, 0, 0);
            this.notesTLP.Controls.Add(this.rtbNotes, 0, 1);
            this.notesTLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesTLP.Name = "notesTLP";
            this.notesTLP.RowCount = 2;
            this.notesTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.notesTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Text = "Notes";
            // 
            // rtbNotes
            // 
            this.rtbNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbNotes.Name = "rtbNotes";
            this.rtbNotes.TextChanged += new System.EventHandler(this.rtbNotes_TextChanged);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            // 
            // UserPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTLP);
            this.Name = "UserPanel";
            this.Size = new System.Drawing.Size(900, 500);
            this.mainTLP.ResumeLayout(false);
            this.leftTLP.ResumeLayout(false);
            this.leftTLP.PerformLayout();
            this.userTLP.ResumeLayout(false);
            this.notesTLP.ResumeLayout(false);
            this.notesTLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel mainTLP;
        private System.Windows.Forms.TableLayoutPanel leftTLP;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TableLayoutPanel userTLP;
        private TempSensorAnalyzer.GUI.snsrSelect snsrSelect1;
        private System.Windows.Forms.TableLayoutPanel notesTLP;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.RichTextBox rtbNotes;
        private System.Windows.Forms.DataGridView dgvData;
    }
}
