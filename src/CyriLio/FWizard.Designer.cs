namespace CyriLio
{
    partial class FWizard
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
            this.StepsWizardControl = new WizardControl();
            this.FBExportFilePage = new System.Windows.Forms.TabPage();
            this.FBFileNameLabel = new System.Windows.Forms.Label();
            this.FBFileNameTextBox = new System.Windows.Forms.TextBox();
            this.SelectFBFileButton = new System.Windows.Forms.Button();
            this.FBFileAgeLabel = new System.Windows.Forms.Label();
            this.FBFileSizeLabel = new System.Windows.Forms.Label();
            this.NextButton = new System.Windows.Forms.Button();
            this.MSProjectPage = new System.Windows.Forms.TabPage();
            this.MSProjectFileNameLabel = new System.Windows.Forms.Label();
            this.MSProjectFileNameTextBox = new System.Windows.Forms.TextBox();
            this.NewMSProjectButton = new System.Windows.Forms.Button();
            this.OpenMSProjectButton = new System.Windows.Forms.Button();
            this.BackButton = new System.Windows.Forms.Button();
            this.SynchronizeButton = new System.Windows.Forms.Button();
            this.FBFileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.MSProjectTimer = new System.Windows.Forms.Timer(this.components);
            this.StepsWizardControl.SuspendLayout();
            this.FBExportFilePage.SuspendLayout();
            this.MSProjectPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // StepsWizardControl
            // 
            this.StepsWizardControl.Controls.Add(this.FBExportFilePage);
            this.StepsWizardControl.Controls.Add(this.MSProjectPage);
            this.StepsWizardControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.StepsWizardControl.Location = new System.Drawing.Point(12, 12);
            this.StepsWizardControl.Name = "StepsWizardControl";
            this.StepsWizardControl.SelectedIndex = 0;
            this.StepsWizardControl.Size = new System.Drawing.Size(676, 146);
            this.StepsWizardControl.TabIndex = 0;
            // 
            // FBExportFilePage
            // 
            this.FBExportFilePage.Controls.Add(this.NextButton);
            this.FBExportFilePage.Controls.Add(this.FBFileSizeLabel);
            this.FBExportFilePage.Controls.Add(this.FBFileAgeLabel);
            this.FBExportFilePage.Controls.Add(this.SelectFBFileButton);
            this.FBExportFilePage.Controls.Add(this.FBFileNameTextBox);
            this.FBExportFilePage.Controls.Add(this.FBFileNameLabel);
            this.FBExportFilePage.Location = new System.Drawing.Point(4, 22);
            this.FBExportFilePage.Name = "FBExportFilePage";
            this.FBExportFilePage.Padding = new System.Windows.Forms.Padding(3);
            this.FBExportFilePage.Size = new System.Drawing.Size(668, 120);
            this.FBExportFilePage.TabIndex = 0;
            this.FBExportFilePage.Text = "FB Export File";
            this.FBExportFilePage.UseVisualStyleBackColor = true;
            // 
            // FBFileNameLabel
            // 
            this.FBFileNameLabel.AutoSize = true;
            this.FBFileNameLabel.Location = new System.Drawing.Point(6, 16);
            this.FBFileNameLabel.Name = "FBFileNameLabel";
            this.FBFileNameLabel.Size = new System.Drawing.Size(57, 13);
            this.FBFileNameLabel.TabIndex = 0;
            this.FBFileNameLabel.Text = "File Name:";
            // 
            // FBFileNameTextBox
            // 
            this.FBFileNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.FBFileNameTextBox.Location = new System.Drawing.Point(69, 13);
            this.FBFileNameTextBox.Name = "FBFileNameTextBox";
            this.FBFileNameTextBox.Size = new System.Drawing.Size(563, 20);
            this.FBFileNameTextBox.TabIndex = 1;
            this.FBFileNameTextBox.TextChanged += new System.EventHandler(this.FBFileNameTextBox_TextChanged);
            // 
            // SelectFBFileButton
            // 
            this.SelectFBFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.SelectFBFileButton.Location = new System.Drawing.Point(638, 11);
            this.SelectFBFileButton.Name = "SelectFBFileButton";
            this.SelectFBFileButton.Size = new System.Drawing.Size(24, 23);
            this.SelectFBFileButton.TabIndex = 2;
            this.SelectFBFileButton.Text = "...";
            this.SelectFBFileButton.UseVisualStyleBackColor = true;
            this.SelectFBFileButton.Click += new System.EventHandler(this.SelectFBFileButton_Click);
            // 
            // FBFileAgeLabel
            // 
            this.FBFileAgeLabel.AutoSize = true;
            this.FBFileAgeLabel.Location = new System.Drawing.Point(69, 42);
            this.FBFileAgeLabel.Name = "FBFileAgeLabel";
            this.FBFileAgeLabel.Size = new System.Drawing.Size(57, 13);
            this.FBFileAgeLabel.TabIndex = 3;
            this.FBFileAgeLabel.Text = "";
            // 
            // FBFileSizeLabel
            // 
            this.FBFileSizeLabel.AutoSize = true;
            this.FBFileSizeLabel.Location = new System.Drawing.Point(266, 42);
            this.FBFileSizeLabel.Name = "FBFileSizeLabel";
            this.FBFileSizeLabel.Size = new System.Drawing.Size(57, 13);
            this.FBFileSizeLabel.TabIndex = 4;
            this.FBFileSizeLabel.Text = "";
            // 
            // NextButton
            // 
            this.NextButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.NextButton.Enabled = false;
            this.NextButton.Location = new System.Drawing.Point(542, 91);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(120, 23);
            this.NextButton.TabIndex = 5;
            this.NextButton.Text = "Next >";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // MSProjectPage
            // 
            this.MSProjectPage.Controls.Add(this.SynchronizeButton);
            this.MSProjectPage.Controls.Add(this.BackButton);
            this.MSProjectPage.Controls.Add(this.OpenMSProjectButton);
            this.MSProjectPage.Controls.Add(this.NewMSProjectButton);
            this.MSProjectPage.Controls.Add(this.MSProjectFileNameTextBox);
            this.MSProjectPage.Controls.Add(this.MSProjectFileNameLabel);
            this.MSProjectPage.Location = new System.Drawing.Point(4, 22);
            this.MSProjectPage.Name = "MSProjectPage";
            this.MSProjectPage.Padding = new System.Windows.Forms.Padding(3);
            this.MSProjectPage.Size = new System.Drawing.Size(668, 120);
            this.MSProjectPage.TabIndex = 1;
            this.MSProjectPage.Text = "MS Project";
            this.MSProjectPage.UseVisualStyleBackColor = true;
            // 
            // MSProjectFileNameLabel
            // 
            this.MSProjectFileNameLabel.AutoSize = true;
            this.MSProjectFileNameLabel.Location = new System.Drawing.Point(6, 16);
            this.MSProjectFileNameLabel.Name = "MSProjectFileNameLabel";
            this.MSProjectFileNameLabel.Size = new System.Drawing.Size(57, 13);
            this.MSProjectFileNameLabel.TabIndex = 0;
            this.MSProjectFileNameLabel.Text = "File Name:";
            // 
            // MSProjectFileNameTextBox
            // 
            this.MSProjectFileNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.MSProjectFileNameTextBox.Location = new System.Drawing.Point(69, 13);
            this.MSProjectFileNameTextBox.Name = "MSProjectFileNameTextBox";
            this.MSProjectFileNameTextBox.ReadOnly = true;
            this.MSProjectFileNameTextBox.Size = new System.Drawing.Size(593, 20);
            this.MSProjectFileNameTextBox.TabIndex = 1;
            // 
            // NewMSProjectButton
            // 
            this.NewMSProjectButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.NewMSProjectButton.Location = new System.Drawing.Point(69, 39);
            this.NewMSProjectButton.Name = "NewMSProjectButton";
            this.NewMSProjectButton.Size = new System.Drawing.Size(75, 23);
            this.NewMSProjectButton.TabIndex = 2;
            this.NewMSProjectButton.Text = "New";
            this.NewMSProjectButton.UseVisualStyleBackColor = true;
            this.NewMSProjectButton.Click += new System.EventHandler(this.NewMSProjectButton_Click);
            // 
            // OpenMSProjectButton
            // 
            this.OpenMSProjectButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.OpenMSProjectButton.Location = new System.Drawing.Point(150, 39);
            this.OpenMSProjectButton.Name = "OpenMSProjectButton";
            this.OpenMSProjectButton.Size = new System.Drawing.Size(75, 23);
            this.OpenMSProjectButton.TabIndex = 3;
            this.OpenMSProjectButton.Text = "Open...";
            this.OpenMSProjectButton.UseVisualStyleBackColor = true;
            this.OpenMSProjectButton.Click += new System.EventHandler(this.OpenMSProjectButton_Click);
            // 
            // BackButton
            // 
            this.BackButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.BackButton.Location = new System.Drawing.Point(416, 91);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(120, 23);
            this.BackButton.TabIndex = 4;
            this.BackButton.Text = "< Back";
            this.BackButton.UseVisualStyleBackColor = true;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // SynchronizeButton
            // 
            this.SynchronizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.SynchronizeButton.Enabled = false;
            this.SynchronizeButton.Location = new System.Drawing.Point(542, 91);
            this.SynchronizeButton.Name = "SynchronizeButton";
            this.SynchronizeButton.Size = new System.Drawing.Size(120, 23);
            this.SynchronizeButton.TabIndex = 5;
            this.SynchronizeButton.Text = "Synchronize";
            this.SynchronizeButton.UseVisualStyleBackColor = true;
            this.SynchronizeButton.Click += new System.EventHandler(this.SynchronizeButton_Click);
            // 
            // FBFileOpenFileDialog
            // 
            this.FBFileOpenFileDialog.Filter = "FB Export Files (Filter*.csv)|Filter*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
            // 
            // MSProjectTimer
            // 
            this.MSProjectTimer.Interval = 1000;
            this.MSProjectTimer.Tick += new System.EventHandler(this.MSProjectTimer_Tick);
            // 
            // FWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 170);
            this.Controls.Add(this.StepsWizardControl);
            this.Name = "FWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FB Project";
            this.StepsWizardControl.ResumeLayout(false);
            this.FBExportFilePage.ResumeLayout(false);
            this.FBExportFilePage.PerformLayout();
            this.MSProjectPage.ResumeLayout(false);
            this.MSProjectPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private WizardControl StepsWizardControl;
        private System.Windows.Forms.TabPage FBExportFilePage;
        private System.Windows.Forms.Label FBFileNameLabel;
        private System.Windows.Forms.TextBox FBFileNameTextBox;
        private System.Windows.Forms.Button SelectFBFileButton;
        private System.Windows.Forms.Label FBFileAgeLabel;
        private System.Windows.Forms.Label FBFileSizeLabel;
        private System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.TabPage MSProjectPage;
        private System.Windows.Forms.Label MSProjectFileNameLabel;
        private System.Windows.Forms.TextBox MSProjectFileNameTextBox;
        private System.Windows.Forms.Button NewMSProjectButton;
        private System.Windows.Forms.Button OpenMSProjectButton;
        private System.Windows.Forms.Button BackButton;
        private System.Windows.Forms.Button SynchronizeButton;
        private System.Windows.Forms.OpenFileDialog FBFileOpenFileDialog;
        private System.Windows.Forms.Timer MSProjectTimer;
    }
}
