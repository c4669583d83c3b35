/*
 * Modal dialog that edits a Border through a color picker, a pixel-width spin box from 0 to 1000
 * and a drop-down of six border styles. SelectedBorder is read back as a new Border built from the
 * controls on each access. The OK and Cancel buttons only set DialogResult for the caller of
 * ShowDialog.
 */
using System;
using System.Drawing;
using BelveZa.CombatGrid.Drawing;
using System.Windows.Forms;
namespace BelveZa.CombatGrid.Windows.Forms {
	internal class BorderDialog : System.Windows.Forms.Form {
		private BelveZa.CombatGrid.Windows.Forms.ColorPicker _Color;
		private System.Windows.Forms.ComboBox _Style;
		private System.Windows.Forms.NumericUpDown _Width;
		private System.Windows.Forms.Label _ColorLabel;
		private System.Windows.Forms.Label _WidthLabel;
		private System.Windows.Forms.Label _StyleLabel;
		private System.Windows.Forms.Label _PixelsLabel;
		private System.Windows.Forms.Button _OKButton;
		private System.Windows.Forms.Button _CancelButton;
		public BorderDialog() {
			this.InitializeComponent();
			// Styles are added after InitializeComponent creates the combo box, and Solid is
			// preselected so the cast in CurrentBorderFromFormValues has an item from the start.
			this._Style.Items.Add(BelveZa.CombatGrid.Drawing.AreaBorderStyle.None);
			this._Style.Items.Add(BelveZa.CombatGrid.Drawing.AreaBorderStyle.Solid);
			this._Style.Items.Add(BelveZa.CombatGrid.Drawing.AreaBorderStyle.Dash);
			this._Style.Items.Add(BelveZa.CombatGrid.Drawing.AreaBorderStyle.Dot);
			this._Style.Items.Add(BelveZa.CombatGrid.Drawing.AreaBorderStyle.DashDot);
			this._Style.Items.Add(BelveZa.CombatGrid.Drawing.AreaBorderStyle.DashDotDot);
			this._Style.SelectedItem = BelveZa.CombatGrid.Drawing.AreaBorderStyle.Solid;
		}
		public BelveZa.CombatGrid.Drawing.Border SelectedBorder {
			get {
				return this.CurrentBorderFromFormValues;
			}
			set {
				if (null == value) {
					throw new System.ArgumentNullException("value");
				}
				// Controls change only when the incoming border differs from the one built from
				// them; a width above 1000 makes the spin box throw.
				if (value != this.CurrentBorderFromFormValues) {
					this._Color.SelectedColor = value.Color;
					this._Width.Value = System.Convert.ToDecimal(value.Width);
					this._Style.SelectedItem = value.Style;
				}
			}
		}
		protected BelveZa.CombatGrid.Drawing.Border CurrentBorderFromFormValues {
			get {
				// A new Border is built on every read, so changing the returned object leaves the
				// dialog untouched.
				return new BelveZa.CombatGrid.Drawing.Border(System.Convert.ToSingle(this._Width.Value), (BelveZa.CombatGrid.Drawing.AreaBorderStyle)this._Style.SelectedItem, this._Color.SelectedColor);
			}
		}
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this._Color = new BelveZa.CombatGrid.Windows.Forms.ColorPicker();
			this._Style = new System.Windows.Forms.ComboBox();
			this._Width = new System.Windows.Forms.NumericUpDown();
			this._ColorLabel = new System.Windows.Forms.Label();
			this._WidthLabel = new System.Windows.Forms.Label();
			this._StyleLabel = new System.Windows.Forms.Label();
			this._OKButton = new System.Windows.Forms.Button();
			this._CancelButton = new System.Windows.Forms.Button();
			this._PixelsLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this._Width)).BeginInit();
			this.SuspendLayout();
			// 
			// _Color
			// 
			this._Color.Location = new System.Drawing.Point(50, 5);
			this._Color.Name = "_Color";
			this._Color.SelectedColor = System.Drawing.Color.Black;
			this._Color.Size = new System.Drawing.Size(150, 15);
			this._Color.TabIndex = 0;
			this._Color.Text = "colorPicker1";
			// 
			// _Style
			// 
			this._Style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._Style.Location = new System.Drawing.Point(50, 50);
			this._Style.Name = "_Style";
			this._Style.Size = new System.Drawing.Size(150, 21);
			this._Style.TabIndex = 1;
			// 
			// _Width
			// 
			this._Width.Location = new System.Drawing.Point(50, 25);
			this._Width.Maximum = new decimal(new int[] {
                                1000,
                                0,
                                0,
                                0});
			this._Width.Name = "_Width";
			this._Width.Size = new System.Drawing.Size(70, 21);
			this._Width.TabIndex = 2;
			this._Width.Value = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0});
			// 
			// _ColorLabel
			// 
			this._ColorLabel.AutoSize = true;
			this._ColorLabel.Location = new System.Drawing.Point(10, 5);
			this._ColorLabel.Name = "_ColorLabel";
			this._ColorLabel.Size = new System.Drawing.Size(38, 13);
			this._ColorLabel.TabIndex = 3;
			this._ColorLabel.Text = "Color";
			this._ColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// _WidthLabel
			// 
			this._WidthLabel.AutoSize = true;
			this._WidthLabel.Location = new System.Drawing.Point(5, 30);
			this._WidthLabel.Name = "_WidthLabel";
			this._WidthLabel.Size = new System.Drawing.Size(39, 13);
			this._WidthLabel.TabIndex = 4;
			this._WidthLabel.Text = "Width";
			this._WidthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// _StyleLabel
			// 
			this._StyleLabel.AutoSize = true;
			this._StyleLabel.Location = new System.Drawing.Point(10, 55);
			this._StyleLabel.Name = "_StyleLabel";
			this._StyleLabel.Size = new System.Drawing.Size(36, 13);
			this._StyleLabel.TabIndex = 5;
			this._StyleLabel.Text = "Style";
			this._StyleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// _OKButton
			// 
			this._OKButton.Location = new System.Drawing.Point(45, 80);
			this._OKButton.Name = "_OKButton";
			this._OKButton.Size = new System.Drawing.Size(75, 23);
			this._OKButton.TabIndex = 6;
			this._OKButton.Text = "OK";
			this._OKButton.UseVisualStyleBackColor = false;
			this._OKButton.Click += new System.EventHandler(this._OnOKClick);
			// 
			// _CancelButton
			// 
			this._CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._CancelButton.Location = new System.Drawing.Point(130, 80);
			this._CancelButton.Name = "_CancelButton";
			this._CancelButton.Size = new System.Drawing.Size(75, 23);
			this._CancelButton.TabIndex = 7;
			this._CancelButton.Text = "Cancel";
			this._CancelButton.UseVisualStyleBackColor = false;
			this._CancelButton.Click += new System.EventHandler(this._OnCancelClick);
			// 
			// _PixelsLabel
			// 
			this._PixelsLabel.AutoSize = true;
			this._PixelsLabel.Location = new System.Drawing.Point(120, 30);
			this._PixelsLabel.Name = "_PixelsLabel";
			this._PixelsLabel.Size = new System.Drawing.Size(40, 13);
			this._PixelsLabel.TabIndex = 8;
			this._PixelsLabel.Text = "pixels";
			this._PixelsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BorderDialog
			// 
			this.AcceptButton = this._OKButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this._CancelButton;
			this.ClientSize = new System.Drawing.Size(209, 110);
			this.Controls.Add(this._PixelsLabel);
			this.Controls.Add(this._StyleLabel);
			this.Controls.Add(this._WidthLabel);
			this.Controls.Add(this._ColorLabel);
			this.Controls.Add(this._CancelButton);
			this.Controls.Add(this._OKButton);
			this.Controls.Add(this._Width);
			this.Controls.Add(this._Style);
			this.Controls.Add(this._Color);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BorderDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Border";
			((System.ComponentModel.ISupportInitialize)(this._Width)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// OK is also the AcceptButton, so pressing Enter runs this handler and closes the dialog
		/// with OK.
		/// </summary>
		private void _OnOKClick(object sender, System.EventArgs e) {
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		private void _OnCancelClick(object sender, System.EventArgs e) {
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
	}
}
