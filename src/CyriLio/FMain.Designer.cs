namespace CyriLio
{
    partial class FMain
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMain));
            this.SynchronizeButton = new System.Windows.Forms.Button();
            this.FBFileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.FBExportFileGroupBox = new System.Windows.Forms.GroupBox();
            this.SelectFBFileButton = new System.Windows.Forms.Button();
            this.FBFileNameTextBox = new System.Windows.Forms.TextBox();
            this.FBFileNameLabel = new System.Windows.Forms.Label();
            this.MSProjectGroupBox = new System.Windows.Forms.GroupBox();
            this.MSProjectFileNameTextBox = new System.Windows.Forms.TextBox();
            this.MSProjectFileNameLabel = new System.Windows.Forms.Label();
            this.MSProjectTimer = new System.Windows.Forms.Timer(this.components);
            this.FBExportFileGroupBox.SuspendLayout();
            this.MSProjectGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SynchronizeButton
            // 
            this.SynchronizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SynchronizeButton.Location = new System.Drawing.Point(568, 124);
            this.SynchronizeButton.Name = "SynchronizeButton";
            this.SynchronizeButton.Size = new System.Drawing.Size(120, 23);
            this.SynchronizeButton.TabIndex = 0;
            this.SynchronizeButton.Text = "Synchronize";
            this.SynchronizeButton.UseVisualStyleBackColor = true;
            this.SynchronizeButton.Click += new System.EventHandler(this.SynchronizeButton_Click);
            // 
            // FBFileOpenFileDialog
            // 
            this.FBFileOpenFileDialog.Filter = "FB Export Files (Filter*.csv)|Filter*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
            // 
            // FBExportFileGroupBox
            // 
            this.FBExportFileGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FBExportFileGroupBox.Controls.Add(this.SelectFBFileButton);
            this.FBExportFileGroupBox.Controls.Add(this.FBFileNameTextBox);
            this.FBExportFileGroupBox.Controls.Add(this.FBFileNameLabel);
            this.FBExportFileGroupBox.Location = new System.Drawing.Point(12, 12);
            this.FBExportFileGroupBox.Name = "FBExportFileGroupBox";
            this.FBExportFileGroupBox.Size = new System.Drawing.Size(676, 50);
            this.FBExportFileGroupBox.TabIndex = 6;
            this.FBExportFileGroupBox.TabStop = false;
            this.FBExportFileGroupBox.Text = "FB Export File";
            // 
            // SelectFBFileButton
            // 
            this.SelectFBFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectFBFileButton.Location = new System.Drawing.Point(646, 16);
            this.SelectFBFileButton.Name = "SelectFBFileButton";
            this.SelectFBFileButton.Size = new System.Drawing.Size(24, 23);
            this.SelectFBFileButton.TabIndex = 6;
            this.SelectFBFileButton.Text = "...";
            this.SelectFBFileButton.UseVisualStyleBackColor = true;
            this.SelectFBFileButton.Click += new System.EventHandler(this.SelectFBFileButton_Click);
            // 
            // FBFileNameTextBox
            // 
            this.FBFileNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FBFileNameTextBox.Location = new System.Drawing.Point(69, 19);
            this.FBFileNameTextBox.Name = "FBFileNameTextBox";
            this.FBFileNameTextBox.Size = new System.Drawing.Size(571, 20);
            this.FBFileNameTextBox.TabIndex = 5;
            this.FBFileNameTextBox.TextChanged += new System.EventHandler(this.FBFileNameTextBox_TextChanged);
            // 
            // FBFileNameLabel
            // 
            this.FBFileNameLabel.AutoSize = true;
            this.FBFileNameLabel.Location = new System.Drawing.Point(6, 22);
            this.FBFileNameLabel.Name = "FBFileNameLabel";
            this.FBFileNameLabel.Size = new System.Drawing.Size(57, 13);
            this.FBFileNameLabel.TabIndex = 4;
            this.FBFileNameLabel.Text = "File Name:";
            // 
            // MSProjectGroupBox
            // 
            this.MSProjectGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MSProjectGroupBox.Controls.Add(this.MSProjectFileNameTextBox);
            this.MSProjectGroupBox.Controls.Add(this.MSProjectFileNameLabel);
            this.MSProjectGroupBox.Location = new System.Drawing.Point(12, 68);
            this.MSProjectGroupBox.Name = "MSProjectGroupBox";
            this.MSProjectGroupBox.Size = new System.Drawing.Size(676, 50);
            this.MSProjectGroupBox.TabIndex = 7;
            this.MSProjectGroupBox.TabStop = false;
            this.MSProjectGroupBox.Text = "MS Project";
            // 
            // MSProjectFileNameTextBox
            // 
            this.MSProjectFileNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MSProjectFileNameTextBox.Location = new System.Drawing.Point(69, 16);
            this.MSProjectFileNameTextBox.Name = "MSProjectFileNameTextBox";
            this.MSProjectFileNameTextBox.ReadOnly = true;
            this.MSProjectFileNameTextBox.Size = new System.Drawing.Size(601, 20);
            this.MSProjectFileNameTextBox.TabIndex = 6;
            // 
            // MSProjectFileNameLabel
            // 
            this.MSProjectFileNameLabel.AutoSize = true;
            this.MSProjectFileNameLabel.Location = new System.Drawing.Point(6, 19);
            this.MSProjectFileNameLabel.Name = "MSProjectFileNameLabel";
            this.MSProjectFileNameLabel.Size = new System.Drawing.Size(57, 13);
            this.MSProjectFileNameLabel.TabIndex = 5;
            this.MSProjectFileNameLabel.Text = "File Name:";
            // 
            // MSProjectTimer
            // 
            this.MSProjectTimer.Interval = 1000;
            this.MSProjectTimer.Tick += new System.EventHandler(this.MSProjectTimer_Tick);
            // 
            // FMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 159);
            this.Controls.Add(this.MSProjectGroupBox);
            this.Controls.Add(this.FBExportFileGroupBox);
            this.Controls.Add(this.SynchronizeButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FB Project";
            this.FBExportFileGroupBox.ResumeLayout(false);
            this.FBExportFileGroupBox.PerformLayout();
            this.MSProjectGroupBox.ResumeLayout(false);
            this.MSProjectGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button SynchronizeButton;
        private System.Windows.Forms.OpenFileDialog FBFileOpenFileDialog;
        private System.Windows.Forms.GroupBox FBExportFileGroupBox;
        private System.Windows.Forms.Button SelectFBFileButton;
        private System.Windows.Forms.TextBox FBFileNameTextBox;
        private System.Windows.Forms.Label FBFileNameLabel;
        private System.Windows.Forms.GroupBox MSProjectGroupBox;
        private System.Windows.Forms.TextBox MSProjectFileNameTextBox;
        private System.Windows.Forms.Label MSProjectFileNameLabel;
        private System.Windows.Forms.Timer MSProjectTimer;
    }
}
