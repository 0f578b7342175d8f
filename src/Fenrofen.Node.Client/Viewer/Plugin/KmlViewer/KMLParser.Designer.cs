namespace Fenrofen.Node.Client.Viewer.Plugin.KmlViewer
{
    partial class KMLParser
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
            this.listPlacemarks = new System.Windows.Forms.ListView();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnStyle = new System.Windows.Forms.ColumnHeader();
            this.iconsButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listPlacemarks
            // 
            this.listPlacemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listPlacemarks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnStyle});
            this.listPlacemarks.FullRowSelect = true;
            this.listPlacemarks.GridLines = true;
            this.listPlacemarks.Location = new System.Drawing.Point(12, 12);
            this.listPlacemarks.Name = "listPlacemarks";
            this.listPlacemarks.Size = new System.Drawing.Size(460, 300);
            this.listPlacemarks.TabIndex = 0;
            this.listPlacemarks.UseCompatibleStateImageBehavior = false;
            this.listPlacemarks.View = System.Windows.Forms.View.Details;
            // 
            // columnName
            // 
            this.columnName.Text = "Placemark";
            this.columnName.Width = 250;
            // 
            // columnStyle
            // 
            this.columnStyle.Text = "Style";
            this.columnStyle.Width = 200;
            // 
            // iconsButton
            // 
            this.iconsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.iconsButton.Location = new System.Drawing.Point(372, 322);
            this.iconsButton.Name = "iconsButton";
            this.iconsButton.Size = new System.Drawing.Size(100, 25);
            this.iconsButton.TabIndex = 1;
            this.iconsButton.Text = "Map &Icons...";
            this.iconsButton.Click += new System.EventHandler(this.iconsButton_Click);
            // 
            // KMLParser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 359);
            this.Controls.Add(this.iconsButton);
            this.Controls.Add(this.listPlacemarks);
            this.Name = "KMLParser";
            this.Text = "KML Viewer";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listPlacemarks;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnStyle;
        internal System.Windows.Forms.Button iconsButton;
    }
}
