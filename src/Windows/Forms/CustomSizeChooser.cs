/*
 * Modal dialog for choosing a width and a height, each a whole number from 1 to 1000. ShowPopup
 * creates, shows and disposes it. It returns the chosen size on OK and the size passed in on any
 * other result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace BelveZa.CombatGrid.Windows.Forms {
	internal class CustomSizeChooser : System.Windows.Forms.Form {
		private System.Windows.Forms.NumericUpDown _Width;
		private System.Windows.Forms.Label _WidthLabel;
		private System.Windows.Forms.Label _HeightLable;
		private System.Windows.Forms.Button _OkButton;
		private System.Windows.Forms.Button _CancelButton;
		private System.Windows.Forms.NumericUpDown _Height;
		public CustomSizeChooser() {
			this.InitializeComponent();
		}
		public static System.Drawing.Size ShowPopup(System.Windows.Forms.IWin32Window owner, System.Drawing.Size selected) {
			// The using block disposes the form after ShowDialog returns, because closing a modal
			// form only hides it.
			using (BelveZa.CombatGrid.Windows.Forms.CustomSizeChooser cs = new BelveZa.CombatGrid.Windows.Forms.CustomSizeChooser()) {
				cs.SelectedSize = selected;
				if (System.Windows.Forms.DialogResult.OK == cs.ShowDialog(owner)) {
					return cs.SelectedSize;
				}
				return selected;
			}
		}
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.DefaultValue(typeof(System.Drawing.Size), "1, 1")]
		[System.ComponentModel.Description("The selected size in the custom size chooser.")]
		public System.Drawing.Size SelectedSize {
			get {
				return new System.Drawing.Size(System.Convert.ToInt32(this._Width.Value), System.Convert.ToInt32(this._Height.Value));
			}
			set {
				// Each value is clamped before assignment because NumericUpDown.Value throws
				// outside Minimum and Maximum, so (0, 2500) becomes (1, 1000).
				decimal width = System.Convert.ToDecimal(value.Width);
				if (width < this._Width.Minimum) {
					width = this._Width.Minimum;
				}
				if (width > this._Width.Maximum) {
					width = this._Width.Maximum;
				}
				decimal height = System.Convert.ToDecimal(value.Height);
				if (height < this._Height.Minimum) {
					height = this._Height.Minimum;
				}
				if (height > this._Height.Maximum) {
					height = this._Height.Maximum;
				}
				this._Width.Value = width;
				this._Height.Value = height;
			}
		}
		private void InitializeComponent() {
			this._WidthLabel = new System.Windows.Forms.Label();
			this._HeightLable = new System.Windows.Forms.Label();
			this._OkButton = new System.Windows.Forms.Button();
			this._CancelButton = new System.Windows.Forms.Button();
			this._Width = new System.Windows.Forms.NumericUpDown();
			this._Height = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this._Width)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Height)).BeginInit();
			this.SuspendLayout();
			// 
			// _WidthLabel
			// 
			this._WidthLabel.AutoSize = true;
			this._WidthLabel.Location = new System.Drawing.Point(15, 15);
			this._WidthLabel.Name = "_WidthLabel";
			this._WidthLabel.Size = new System.Drawing.Size(39, 13);
			this._WidthLabel.TabIndex = 2;
			this._WidthLabel.Text = "Width";
			// 
			// _HeightLable
			// 
			this._HeightLable.AutoSize = true;
			this._HeightLable.Location = new System.Drawing.Point(10, 40);
			this._HeightLable.Name = "_HeightLable";
			this._HeightLable.Size = new System.Drawing.Size(43, 13);
			this._HeightLable.TabIndex = 3;
			this._HeightLable.Text = "Height";
			// 
			// _OkButton
			// 
			this._OkButton.Location = new System.Drawing.Point(115, 10);
			this._OkButton.Name = "_OkButton";
			this._OkButton.Size = new System.Drawing.Size(75, 23);
			this._OkButton.TabIndex = 4;
			this._OkButton.Text = "OK";
			this._OkButton.UseVisualStyleBackColor = false;
			this._OkButton.Click += new System.EventHandler(this._OnOkClick);
			// 
			// _CancelButton
			// 
			this._CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._CancelButton.Location = new System.Drawing.Point(115, 35);
			this._CancelButton.Name = "_CancelButton";
			this._CancelButton.Size = new System.Drawing.Size(75, 23);
			this._CancelButton.TabIndex = 5;
			this._CancelButton.Text = "Cancel";
			this._CancelButton.UseVisualStyleBackColor = false;
			this._CancelButton.Click += new System.EventHandler(this._OnCancelClick);
			// 
			// _Width
			// 
			this._Width.Location = new System.Drawing.Point(55, 10);
			this._Width.Maximum = new decimal(new int[] {
                                1000,
                                0,
                                0,
                                0});
			this._Width.Minimum = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0});
			this._Width.Name = "_Width";
			this._Width.Size = new System.Drawing.Size(50, 21);
			this._Width.TabIndex = 0;
			this._Width.Value = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0});
			// 
			// _Height
			// 
			this._Height.Location = new System.Drawing.Point(55, 35);
			this._Height.Maximum = new decimal(new int[] {
                                1000,
                                0,
                                0,
                                0});
			this._Height.Minimum = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0});
			this._Height.Name = "_Height";
			this._Height.Size = new System.Drawing.Size(50, 21);
			this._Height.TabIndex = 1;
			this._Height.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			// 
			// CustomSizeChooser
			// 
			this.AcceptButton = this._OkButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this._CancelButton;
			this.ClientSize = new System.Drawing.Size(199, 63);
			this.Controls.Add(this._CancelButton);
			this.Controls.Add(this._OkButton);
			this.Controls.Add(this._HeightLable);
			this.Controls.Add(this._WidthLabel);
			this.Controls.Add(this._Height);
			this.Controls.Add(this._Width);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustomSizeChooser";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Custom Size Chooser";
			((System.ComponentModel.ISupportInitialize)(this._Width)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Height)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Enter reaches this handler through AcceptButton, while Escape reaches the Cancel button
		/// through CancelButton.
		/// </summary>
		private void _OnOkClick(object sender, System.EventArgs e) {
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		private void _OnCancelClick(object sender, System.EventArgs e) {
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
	}
}
