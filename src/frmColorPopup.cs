/*
 * Dialog for one colour. Four numeric boxes, each limited to 0–255, hold the red, green, blue and
 * alpha bytes, and any change to a box repaints the swatch. Callers set IsNew and CurrentColor
 * before showing it, then read CurrentColor and txtName after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Civ4XMLEditor
{
	/// <summary>
	/// Edits a colour value: its name (read-only unless the colour is new) and its red, green,
	/// blue and alpha parts from 0 to 255, with a swatch that shows the colour as it is edited.
	/// </summary>
	public partial class frmColorPopup : Form
	{
		public frmColorPopup()
		{
			InitializeComponent();
		}

		/// <summary>
		/// False keeps the name read-only, as an existing colour keeps its name.
		/// </summary>
		public bool IsNew
		{
			get
			{
				return !txtName.ReadOnly;
			}
			set
			{
				txtName.ReadOnly = !value;
			}
		}

		public Color CurrentColor
		{
			get
			{
				// FromArgb takes alpha first. Each decimal box value is cast to int and stays
				// within 0–255 because of the box's Maximum.
				return Color.FromArgb((int)nudAlpha.Value, (int)nudRed.Value, (int)nudGreen.Value, (int)nudBlue.Value);
			}
			set
			{
				// Setting a box to a different value raises ValueChanged, so assigning a colour
				// also refreshes the swatch.
				nudRed.Value = value.R;
				nudGreen.Value = value.G;
				nudBlue.Value = value.B;
				nudAlpha.Value = value.A;
			}
		}

		private void nudColor_ValueChanged(object sender, EventArgs e)
		{
			lblSwatch.BackColor = CurrentColor;
		}

		#region - Initialize Controls -
		private void InitializeComponent() {
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.labelRed = new System.Windows.Forms.Label();
			this.nudRed = new System.Windows.Forms.NumericUpDown();
			this.labelGreen = new System.Windows.Forms.Label();
			this.nudGreen = new System.Windows.Forms.NumericUpDown();
			this.labelBlue = new System.Windows.Forms.Label();
			this.nudBlue = new System.Windows.Forms.NumericUpDown();
			this.labelAlpha = new System.Windows.Forms.Label();
			this.nudAlpha = new System.Windows.Forms.NumericUpDown();
			this.lblSwatch = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nudRed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudGreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBlue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAlpha)).BeginInit();
			this.SuspendLayout();
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(12, 15);
			this.lblName.Name = "lblName";
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Color name:";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(12, 34);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(360, 20);
			this.txtName.TabIndex = 1;
			// 
			// labelRed
			// 
			this.labelRed.AutoSize = true;
			this.labelRed.Location = new System.Drawing.Point(12, 65);
			this.labelRed.Name = "labelRed";
			this.labelRed.TabIndex = 2;
			this.labelRed.Text = "Red:";
			// 
			// nudRed
			// 
			this.nudRed.Location = new System.Drawing.Point(60, 63);
			this.nudRed.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudRed.Name = "nudRed";
			this.nudRed.Size = new System.Drawing.Size(60, 20);
			this.nudRed.TabIndex = 3;
			this.nudRed.ValueChanged += new System.EventHandler(this.nudColor_ValueChanged);
			// 
			// labelGreen
			// 
			this.labelGreen.AutoSize = true;
			this.labelGreen.Location = new System.Drawing.Point(12, 91);
			this.labelGreen.Name = "labelGreen";
			this.labelGreen.TabIndex = 4;
			this.labelGreen.Text = "Green:";
			// 
			// nudGreen
			// 
			this.nudGreen.Location = new System.Drawing.Point(60, 89);
			this.nudGreen.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudGreen.Name = "nudGreen";
			this.nudGreen.Size = new System.Drawing.Size(60, 20);
			this.nudGreen.TabIndex = 5;
			this.nudGreen.ValueChanged += new System.EventHandler(this.nudColor_ValueChanged);
			// 
			// labelBlue
			// 
			this.labelBlue.AutoSize = true;
			this.labelBlue.Location = new System.Drawing.Point(12, 117);
			this.labelBlue.Name = "labelBlue";
			this.labelBlue.TabIndex = 6;
			this.labelBlue.Text = "Blue:";
			// 
			// nudBlue
			// 
			this.nudBlue.Location = new System.Drawing.Point(60, 115);
			this.nudBlue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudBlue.Name = "nudBlue";
			this.nudBlue.Size = new System.Drawing.Size(60, 20);
			this.nudBlue.TabIndex = 7;
			this.nudBlue.ValueChanged += new System.EventHandler(this.nudColor_ValueChanged);
			// 
			// labelAlpha
			// 
			this.labelAlpha.AutoSize = true;
			this.labelAlpha.Location = new System.Drawing.Point(12, 143);
			this.labelAlpha.Name = "labelAlpha";
			this.labelAlpha.TabIndex = 8;
			this.labelAlpha.Text = "Alpha:";
			// 
			// nudAlpha
			// 
			this.nudAlpha.Location = new System.Drawing.Point(60, 141);
			this.nudAlpha.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudAlpha.Name = "nudAlpha";
			this.nudAlpha.Size = new System.Drawing.Size(60, 20);
			this.nudAlpha.TabIndex = 9;
			this.nudAlpha.ValueChanged += new System.EventHandler(this.nudColor_ValueChanged);
			// 
			// lblSwatch
			// 
			this.lblSwatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSwatch.Location = new System.Drawing.Point(140, 63);
			this.lblSwatch.Name = "lblSwatch";
			this.lblSwatch.Size = new System.Drawing.Size(232, 98);
			this.lblSwatch.TabIndex = 10;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(216, 174);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 11;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(297, 174);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// frmColorPopup
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(384, 209);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblSwatch);
			this.Controls.Add(this.nudAlpha);
			this.Controls.Add(this.labelAlpha);
			this.Controls.Add(this.nudBlue);
			this.Controls.Add(this.labelBlue);
			this.Controls.Add(this.nudGreen);
			this.Controls.Add(this.labelGreen);
			this.Controls.Add(this.nudRed);
			this.Controls.Add(this.labelRed);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmColorPopup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Color";
			((System.ComponentModel.ISupportInitialize)(this.nudRed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudGreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBlue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAlpha)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label lblName;
		public System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label labelRed;
		private System.Windows.Forms.NumericUpDown nudRed;
		private System.Windows.Forms.Label labelGreen;
		private System.Windows.Forms.NumericUpDown nudGreen;
		private System.Windows.Forms.Label labelBlue;
		private System.Windows.Forms.NumericUpDown nudBlue;
		private System.Windows.Forms.Label labelAlpha;
		private System.Windows.Forms.NumericUpDown nudAlpha;
		private System.Windows.Forms.Label lblSwatch;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
