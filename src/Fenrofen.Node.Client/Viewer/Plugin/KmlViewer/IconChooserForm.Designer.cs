namespace Fenrofen.Node.Client.Viewer.Plugin.KmlViewer
{
    partial class IconChooserForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView listEnvInts;
        private System.Windows.Forms.ImageList iconEnvInt;
        internal System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker iconSuckerWorker;
        private System.Windows.Forms.ProgressBar progressBar1;
        internal System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.ContextMenuStrip menuAvailIcons;
        private System.Windows.Forms.ColumnHeader columnHeader1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IconChooserForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listEnvInts = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.menuAvailIcons = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.iconEnvInt = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.iconSuckerWorker = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.listEnvInts);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupBox1.Size = new System.Drawing.Size(347, 383);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Currently Set Icons";
            // 
            // listEnvInts
            // 
            this.listEnvInts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listEnvInts.ContextMenuStrip = this.menuAvailIcons;
            this.listEnvInts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listEnvInts.FullRowSelect = true;
            this.listEnvInts.GridLines = true;
            this.listEnvInts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listEnvInts.Location = new System.Drawing.Point(10, 19);
            this.listEnvInts.MultiSelect = false;
            this.listEnvInts.Name = "listEnvInts";
            this.listEnvInts.ShowGroups = false;
            this.listEnvInts.ShowItemToolTips = true;
            this.listEnvInts.Size = new System.Drawing.Size(327, 354);
            this.listEnvInts.SmallImageList = this.iconEnvInt;
            this.listEnvInts.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listEnvInts.TabIndex = 1;
            this.listEnvInts.UseCompatibleStateImageBehavior = false;
            this.listEnvInts.View = System.Windows.Forms.View.SmallIcon;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Map Icons";
            this.columnHeader1.Width = 323;
            // 
            // menuAvailIcons
            // 
            this.menuAvailIcons.Name = "menuAvailIcons";
            this.menuAvailIcons.Size = new System.Drawing.Size(61, 4);
            // 
            // iconEnvInt
            // 
            this.iconEnvInt.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iconEnvInt.ImageSize = new System.Drawing.Size(32, 32);
            this.iconEnvInt.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // iconSuckerWorker
            // 
            this.iconSuckerWorker.WorkerReportsProgress = true;
            this.iconSuckerWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.iconSuckerWorker_DoWork);
            this.iconSuckerWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.iconSuckerWorker_RunWorkerCompleted);
            this.iconSuckerWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.iconSuckerWorker_ProgressChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.BackColor = System.Drawing.Color.Gainsboro;
            this.progressBar1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.progressBar1.Location = new System.Drawing.Point(68, 408);
            this.progressBar1.Maximum = 200;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(235, 25);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 23;
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdClose.BackColor = System.Drawing.Color.DimGray;
            this.cmdClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Navy;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.ForeColor = System.Drawing.Color.Gainsboro;
            this.cmdClose.Location = new System.Drawing.Point(12, 408);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(50, 25);
            this.cmdClose.TabIndex = 22;
            this.cmdClose.Text = "Close";
            this.cmdClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.BackColor = System.Drawing.Color.DimGray;
            this.cmdSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdSave.Enabled = false;
            this.cmdSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Navy;
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.ForeColor = System.Drawing.Color.Gainsboro;
            this.cmdSave.Location = new System.Drawing.Point(309, 408);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(50, 25);
            this.cmdSave.TabIndex = 24;
            this.cmdSave.Text = "Save";
            this.cmdSave.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // IconChooserForm
            // 
            this.AcceptButton = this.cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(371, 445);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.DimGray;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "IconChooserForm";
            this.Text = "Map Icon Chooser";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
