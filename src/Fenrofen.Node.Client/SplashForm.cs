/*
 * Shows a borderless window listing the name and version of several named assemblies and the
 * executing assembly's version. The bool constructor turns it into an about box with a visible
 * Close button and a fixed status text. Other threads update the status label through
 * OnSpalshScreenUpdateEventHandler, which marshals the change onto the form's thread.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

namespace Fenrofen.Node.Client
{
	/// <summary>
	/// Summary description for SpashForm.
	/// </summary>
	public class SplashForm : Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelInfo;
		private System.Windows.Forms.Label labelStatusInfo;
		private System.Windows.Forms.Button button3;

		private delegate void UpdateProcessDescritionInfoHandler(string text);

		public SplashForm() {
			InitializeComponent();
            
			// This local StringBuilder shadows the components field; the field is what Dispose
			// releases.
			StringBuilder components = new StringBuilder();
			components.Append(GetAssemblyInfo("Fenrofen-Commons-EnNodeClient"));
			components.Append(GetAssemblyInfo("Fenrofen.Commons.Compression"));
			components.Append(GetAssemblyInfo("Fenrofen.Commons.Core"));
			components.Append(GetAssemblyInfo("Fenrofen.Commons.Logging"));
			components.Append(GetAssemblyInfo("Fenrofen.Commons.GenericCollectionLibrary"));
						
			labelInfo.Text = components.ToString();
			labelVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		/// <summary>
		/// Chains to the parameterless constructor, so the version labels are filled before the
		/// about-mode changes.
		/// </summary>
		public SplashForm(bool isAbout) : this() {
			button3.Visible = isAbout;
			if(isAbout) {
				UpdateProcessDescritionInfo("555.010.0100 ext. 100");
			}
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Yields one line per assembly ending in a newline; if loading fails, the line holds the
		/// name and the exception message instead of throwing, so the window still opens.
		/// </summary>
		private string GetAssemblyInfo(string name) {
			string component = string.Empty;
			try {
				Assembly assembly = Assembly.Load(name);
				if(assembly != null) {
					component = string.Format("{0} v.{1}{2}", assembly.GetName().Name, assembly.GetName().Version, Environment.NewLine);
				}
			} catch(Exception e) {
				component = string.Format("{0} {1}{2}", name, e.Message, Environment.NewLine);
			}
			return component;
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
			label1 = new System.Windows.Forms.Label();
			labelVersion = new System.Windows.Forms.Label();
			labelInfo = new System.Windows.Forms.Label();
			labelStatusInfo = new System.Windows.Forms.Label();
			button3 = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label1.Location = new System.Drawing.Point(22, 92);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(114, 16);
			label1.TabIndex = 0;
			label1.Text = "NodeClientLite2";
			// 
			// labelVersion
			// 
			labelVersion.AutoSize = true;
			labelVersion.BackColor = System.Drawing.Color.Transparent;
			labelVersion.Location = new System.Drawing.Point(22, 108);
			labelVersion.Name = "labelVersion";
			labelVersion.Size = new System.Drawing.Size(35, 13);
			labelVersion.TabIndex = 1;
			labelVersion.Text = "label2";
			// 
			// labelInfo
			// 
			labelInfo.AutoSize = true;
			labelInfo.BackColor = System.Drawing.Color.Transparent;
			labelInfo.Location = new System.Drawing.Point(22, 163);
			labelInfo.Name = "labelInfo";
			labelInfo.Size = new System.Drawing.Size(35, 13);
			labelInfo.TabIndex = 2;
			labelInfo.Text = "label2";
			// 
			// labelStatusInfo
			// 
			labelStatusInfo.AutoSize = true;
			labelStatusInfo.BackColor = System.Drawing.Color.Transparent;
			labelStatusInfo.Location = new System.Drawing.Point(22, 134);
			labelStatusInfo.Name = "labelStatusInfo";
			labelStatusInfo.Size = new System.Drawing.Size(35, 13);
			labelStatusInfo.TabIndex = 3;
			labelStatusInfo.Text = "label2";
			// 
			// button3
			// 
			button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			button3.BackColor = System.Drawing.Color.DimGray;
			button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button3.ForeColor = System.Drawing.Color.White;
			button3.Location = new System.Drawing.Point(414, 313);
			button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(53, 24);
			button3.TabIndex = 9;
			button3.Text = "Close";
			button3.UseVisualStyleBackColor = false;
			button3.Visible = false;
			button3.Click += new System.EventHandler(button3_Click);
			// 
			// SplashForm
			// 
			AcceptButton = button3;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			CancelButton = button3;
			ClientSize = new System.Drawing.Size(479, 350);
			Controls.Add(button3);
			Controls.Add(labelStatusInfo);
			Controls.Add(labelInfo);
			Controls.Add(labelVersion);
			Controls.Add(label1);
			Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			ForeColor = System.Drawing.Color.DimGray;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Name = "SplashForm";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "SplashForm";
			ResumeLayout(false);
			PerformLayout();
		}

		private void UpdateProcessDescritionInfo(string text) {
			labelStatusInfo.Text = text;
		}

		/// <summary>
		/// event handler for updating the status description.
		/// </summary>
		/// <param name="updateInfo"></param>
		public void OnSpalshScreenUpdateEventHandler(string updateInfo) {
			try { 
			  // Invoke runs the label update on the form's UI thread; any failure is swallowed and
			  // that update is simply lost.
			  this.Invoke(new UpdateProcessDescritionInfoHandler(UpdateProcessDescritionInfo), new object[] {updateInfo});
			} catch(Exception) {
			  // do nothing for now. this is because of the splash screen that pops up his thread doesn't have a msg queue.
			}
		}

		/// <summary>
		/// The button is both AcceptButton and CancelButton, so Enter and Esc also close the form.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e) {
			Close();
		}
	}
}
