/*
 * Modal dialog that asks for a new mod's folder name, its short name and one of two destination
 * folders.
 */
using System;
using System.Windows.Forms;

namespace Civ4XMLEditor
{
	/// <summary>
	/// Asks for a new mod's folder name, its short name and the Mods folder it goes into.
	/// </summary>
	public partial class frmNewMod : Form
	{
		public frmNewMod()
		{
			InitializeComponent();
		}

		#region - Initialize Controls -
		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtShortName = new System.Windows.Forms.TextBox();
			this.rbSystemFolder = new System.Windows.Forms.RadioButton();
			this.rbMyGamesFolder = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Mod name (the name of its folder):";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(12, 34);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(360, 20);
			this.txtName.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 63);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "Short name (used in the text keys):";
			// 
			// txtShortName
			// 
			this.txtShortName.Location = new System.Drawing.Point(12, 82);
			this.txtShortName.Name = "txtShortName";
			this.txtShortName.Size = new System.Drawing.Size(360, 20);
			this.txtShortName.TabIndex = 3;
			// 
			// rbSystemFolder
			// 
			this.rbSystemFolder.AutoSize = true;
			this.rbSystemFolder.Checked = true;
			this.rbSystemFolder.Location = new System.Drawing.Point(12, 114);
			this.rbSystemFolder.Name = "rbSystemFolder";
			this.rbSystemFolder.TabIndex = 4;
			this.rbSystemFolder.TabStop = true;
			this.rbSystemFolder.Text = "The game's Mods folder";
			this.rbSystemFolder.UseVisualStyleBackColor = true;
			// 
			// rbMyGamesFolder
			// 
			this.rbMyGamesFolder.AutoSize = true;
			this.rbMyGamesFolder.Location = new System.Drawing.Point(12, 137);
			this.rbMyGamesFolder.Name = "rbMyGamesFolder";
			this.rbMyGamesFolder.TabIndex = 5;
			this.rbMyGamesFolder.Text = "The MODS folder in My Games";
			this.rbMyGamesFolder.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(216, 168);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(297, 168);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// frmNewMod
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(384, 203);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.rbMyGamesFolder);
			this.Controls.Add(this.rbSystemFolder);
			this.Controls.Add(this.txtShortName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmNewMod";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Create a New Mod";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox txtShortName;
		/// <summary>
		/// Checked by default, and both folder buttons sit directly on the form, so this one's
		/// state alone tells which folder was chosen.
		/// </summary>
		public System.Windows.Forms.RadioButton rbSystemFolder;
		private System.Windows.Forms.RadioButton rbMyGamesFolder;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
