/*
 * Shows a fixed-size dialog with the running assembly's name and version. OK is both the accept
 * and cancel button, so Enter, Escape and OK all close it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Civ4XMLEditor
{
	/// <summary>
	/// Shows the program's name and version, as the assembly gives them.
	/// </summary>
	public partial class frmAboutBox : Form
	{
		public frmAboutBox()
		{
			InitializeComponent();
			// The name and version come from the assembly that holds this form, so the title and
			// labels follow the build's settings.
			AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
			this.Text = "About " + assemblyName.Name;
			lblProductName.Text = assemblyName.Name;
			lblVersion.Text = "Version " + assemblyName.Version.ToString();
		}

		#region - Initialize Controls -
		private void InitializeComponent() {
			this.lblProductName = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProductName
			// 
			this.lblProductName.AutoSize = true;
			this.lblProductName.Location = new System.Drawing.Point(12, 15);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.TabIndex = 0;
			this.lblProductName.Text = "Product Name";
			// 
			// lblVersion
			// 
			this.lblVersion.AutoSize = true;
			this.lblVersion.Location = new System.Drawing.Point(12, 38);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.TabIndex = 1;
			this.lblVersion.Text = "Version";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(197, 66);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// frmAboutBox
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(284, 101);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblProductName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAboutBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label lblProductName;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Button btnOK;
	}
}
