namespace Fenrofen.Node.Client.Panels
{
    partial class SimpleResultForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fenrofen.Node.Client.Panels.SimpleResultForm));
            this.customToolStrip1 = new Fenrofen.Node.Client.Components.CustomToolStrip();
            this.saveReportButton = new System.Windows.Forms.ToolStripButton();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.openButton = new System.Windows.Forms.ToolStripButton();
            this.htmlButton = new System.Windows.Forms.ToolStripButton();
            this.kmlButton = new System.Windows.Forms.ToolStripButton();
            this.panelDisplay = new System.Windows.Forms.Panel();
            this.textResult = new Fenrofen.Node.Client.Components.CustomReachTextBox();
            this.customToolStrip1.SuspendLayout();
            this.panelDisplay.SuspendLayout();
            this.SuspendLayout();
            // 
            // customToolStrip1
            // 
            this.customToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.customToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveReportButton,
            this.saveButton,
            this.openButton,
            this.htmlButton,
            this.kmlButton});
            this.customToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.customToolStrip1.Name = "customToolStrip1";
            this.customToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.customToolStrip1.Size = new System.Drawing.Size(698, 25);
            this.customToolStrip1.TabIndex = 1;
            this.customToolStrip1.Text = "customToolStrip1";
            // 
            // saveReportButton
            // 
            this.saveReportButton.Image = ((System.Drawing.Image)(resources.GetObject("saveReportButton.Image")));
            this.saveReportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveReportButton.Name = "saveReportButton";
            this.saveReportButton.Size = new System.Drawing.Size(87, 22);
            this.saveReportButton.Text = "&Save Report";
            this.saveReportButton.Click += new System.EventHandler(this.saveReportButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("saveButton.Image")));
            this.saveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(70, 22);
            this.saveButton.Text = "Save &File";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // openButton
            // 
            this.openButton.Image = global::Fenrofen.Node.Client.Properties.Resources.Publish;
            this.openButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(65, 22);
            this.openButton.Text = "&Open...";
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // htmlButton
            // 
            this.htmlButton.Image = global::Fenrofen.Node.Client.Properties.Resources.Write;
            this.htmlButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.htmlButton.Name = "htmlButton";
            this.htmlButton.Size = new System.Drawing.Size(73, 22);
            this.htmlButton.Text = "View &Html";
            this.htmlButton.Click += new System.EventHandler(this.htmlButton_Click);
            // 
            // kmlButton
            // 
            this.kmlButton.Image = global::Fenrofen.Node.Client.Properties.Resources.earth;
            this.kmlButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.kmlButton.Name = "kmlButton";
            this.kmlButton.Size = new System.Drawing.Size(80, 22);
            this.kmlButton.Text = "View &Kml...";
            this.kmlButton.Click += new System.EventHandler(this.kmlButton_Click);
            // 
            // panelDisplay
            // 
            this.panelDisplay.Controls.Add(this.textResult);
            this.panelDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDisplay.Location = new System.Drawing.Point(0, 25);
            this.panelDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.panelDisplay.Name = "panelDisplay";
            this.panelDisplay.Size = new System.Drawing.Size(698, 317);
            this.panelDisplay.TabIndex = 2;
            // 
            // textResult
            // 
            this.textResult.AcceptsTab = true;
            this.textResult.AutoWordSelection = true;
            this.textResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textResult.EnableAutoDragDrop = true;
            this.textResult.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textResult.ForeColor = System.Drawing.Color.DimGray;
            this.textResult.Location = new System.Drawing.Point(0, 0);
            this.textResult.Margin = new System.Windows.Forms.Padding(10);
            this.textResult.Name = "textResult";
            this.textResult.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.textResult.ShowSelectionMargin = true;
            this.textResult.Size = new System.Drawing.Size(698, 317);
            this.textResult.TabIndex = 3;
            this.textResult.Text = "";
            // 
            // SimpleResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.Controls.Add(this.panelDisplay);
            this.Controls.Add(this.customToolStrip1);
            this.Name = "SimpleResultForm";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.customToolStrip1.ResumeLayout(false);
            this.customToolStrip1.PerformLayout();
            this.panelDisplay.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Components.CustomToolStrip customToolStrip1;
        private System.Windows.Forms.ToolStripButton saveReportButton;
        private System.Windows.Forms.Panel panelDisplay;
        private Components.CustomReachTextBox textResult;
        private System.Windows.Forms.ToolStripButton saveButton;
        private System.Windows.Forms.ToolStripButton openButton;
        private System.Windows.Forms.ToolStripButton htmlButton;
        private System.Windows.Forms.ToolStripButton kmlButton;
    }
}
