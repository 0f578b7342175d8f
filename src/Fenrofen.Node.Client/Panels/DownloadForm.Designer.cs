namespace Fenrofen.Node.Client.Panels
{
    partial class DownloadForm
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
            this.flowIdLabel = new System.Windows.Forms.Label();
            this.flowIdText = new System.Windows.Forms.TextBox();
            this.transactionIdLabel = new System.Windows.Forms.Label();
            this.transactionIdText = new System.Windows.Forms.TextBox();
            this.downloadButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // flowIdLabel
            // 
            this.flowIdLabel.AutoSize = true;
            this.flowIdLabel.Location = new System.Drawing.Point(20, 23);
            this.flowIdLabel.Name = "flowIdLabel";
            this.flowIdLabel.Size = new System.Drawing.Size(58, 14);
            this.flowIdLabel.TabIndex = 0;
            this.flowIdLabel.Text = "Data Flow:";
            // 
            // flowIdText
            // 
            this.flowIdText.Location = new System.Drawing.Point(120, 20);
            this.flowIdText.Name = "flowIdText";
            this.flowIdText.Size = new System.Drawing.Size(300, 21);
            this.flowIdText.TabIndex = 1;
            // 
            // transactionIdLabel
            // 
            this.transactionIdLabel.AutoSize = true;
            this.transactionIdLabel.Location = new System.Drawing.Point(20, 53);
            this.transactionIdLabel.Name = "transactionIdLabel";
            this.transactionIdLabel.Size = new System.Drawing.Size(84, 14);
            this.transactionIdLabel.TabIndex = 2;
            this.transactionIdLabel.Text = "Transaction Id:";
            // 
            // transactionIdText
            // 
            this.transactionIdText.Location = new System.Drawing.Point(120, 50);
            this.transactionIdText.Name = "transactionIdText";
            this.transactionIdText.Size = new System.Drawing.Size(300, 21);
            this.transactionIdText.TabIndex = 3;
            // 
            // downloadButton
            // 
            this.downloadButton.Location = new System.Drawing.Point(264, 85);
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.Size = new System.Drawing.Size(75, 25);
            this.downloadButton.TabIndex = 4;
            this.downloadButton.Text = "&Download";
            this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(345, 85);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // DownloadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.downloadButton);
            this.Controls.Add(this.transactionIdText);
            this.Controls.Add(this.transactionIdLabel);
            this.Controls.Add(this.flowIdText);
            this.Controls.Add(this.flowIdLabel);
            this.Name = "DownloadForm";
            this.Size = new System.Drawing.Size(624, 266);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label flowIdLabel;
        private System.Windows.Forms.TextBox flowIdText;
        private System.Windows.Forms.Label transactionIdLabel;
        private System.Windows.Forms.TextBox transactionIdText;
        private System.Windows.Forms.Button downloadButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
