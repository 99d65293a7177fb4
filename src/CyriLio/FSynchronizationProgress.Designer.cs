namespace CyriLio
{
    partial class FSynchronizationProgress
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
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.CancelOperationButton = new System.Windows.Forms.Button();
            this.ProgressLabel = new System.Windows.Forms.Label();
            this.SynchronizeBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.OperationDurationLabel = new System.Windows.Forms.Label();
            this.OperationDurationUpdaterTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar.Location = new System.Drawing.Point(12, 29);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(518, 23);
            this.ProgressBar.TabIndex = 0;
            // 
            // CancelOperationButton
            // 
            this.CancelOperationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelOperationButton.Location = new System.Drawing.Point(238, 58);
            this.CancelOperationButton.Name = "CancelOperationButton";
            this.CancelOperationButton.Size = new System.Drawing.Size(75, 23);
            this.CancelOperationButton.TabIndex = 1;
            this.CancelOperationButton.Text = "Cancel";
            this.CancelOperationButton.UseVisualStyleBackColor = true;
            this.CancelOperationButton.Click += new System.EventHandler(this.CancelOperationButton_Click);
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressLabel.AutoSize = true;
            this.ProgressLabel.Location = new System.Drawing.Point(13, 13);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new System.Drawing.Size(35, 13);
            this.ProgressLabel.TabIndex = 2;
            this.ProgressLabel.Text = "label1";
            // 
            // SynchronizeBackgroundWorker
            // 
            this.SynchronizeBackgroundWorker.WorkerReportsProgress = true;
            this.SynchronizeBackgroundWorker.WorkerSupportsCancellation = true;
            this.SynchronizeBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SynchronizeBackgroundWorker_DoWork);
            this.SynchronizeBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.SynchronizeBackgroundWorker_ProgressChanged);
            this.SynchronizeBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SynchronizeBackgroundWorker_RunWorkerCompleted);
            // 
            // OperationDurationLabel
            // 
            this.OperationDurationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OperationDurationLabel.Location = new System.Drawing.Point(480, 9);
            this.OperationDurationLabel.Name = "OperationDurationLabel";
            this.OperationDurationLabel.Size = new System.Drawing.Size(51, 17);
            this.OperationDurationLabel.TabIndex = 3;
            this.OperationDurationLabel.Text = "0:00:00";
            this.OperationDurationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OperationDurationUpdaterTimer
            // 
            this.OperationDurationUpdaterTimer.Interval = 300;
            this.OperationDurationUpdaterTimer.Tick += new System.EventHandler(this.OperationDurationUpdaterTimer_Tick);
            // 
            // FSynchronizationProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 97);
            this.Controls.Add(this.OperationDurationLabel);
            this.Controls.Add(this.ProgressLabel);
            this.Controls.Add(this.CancelOperationButton);
            this.Controls.Add(this.ProgressBar);
            this.Name = "FSynchronizationProgress";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Synchronization Progress";
            this.Load += new System.EventHandler(this.FProgress_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar ProgressBar;
        private System.Windows.Forms.Button CancelOperationButton;
        private System.Windows.Forms.Label ProgressLabel;
        private System.ComponentModel.BackgroundWorker SynchronizeBackgroundWorker;
        private System.Windows.Forms.Label OperationDurationLabel;
        private System.Windows.Forms.Timer OperationDurationUpdaterTimer;
    }
}
