/*
 * Modal popup that asks for a hit-point amount and reports it as signed damage. ShowPopup creates
 * the form, zeroes it through Reset and shows it. On OK it returns the spinner value, negated when
 * Heal is checked, and Cancel or closing gives 0.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace BelveZa.CombatGrid.Windows.Forms
{
	/// <summary>
	/// This popup window allows the user to determine the amount of HP damage to assign to the selected creatures.
	/// </summary>
	internal class HitDamageChooser : Form
	{
		private CheckBox _Heal;
		private Label _HPDmgLabel;
		private Button _OkButton;
		private Button _CancelButton;
		private NumericUpDown _HPDmg;

		public HitDamageChooser()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the popup HitDamageChooser and returns the selected number of points of damage.
		/// </summary>
		/// <param name="owner">The window that owns the popup.</param>
		public static int ShowPopup(IWin32Window owner)
		{
			using (HitDamageChooser chooseControl = new HitDamageChooser())
			{
				chooseControl.Reset();

				// For example, 12 entered with Heal checked returns -12.
				if (chooseControl.ShowDialog(owner) == DialogResult.OK)
				{
					if (!chooseControl._Heal.Checked)
					{
						return chooseControl.SelectedValue;
					}
					return chooseControl.SelectedValue * -1;
				}

				return 0;
			}
		}

		/// <summary>
		/// Gets or sets the selected value for the number of points of damage.
		/// </summary>
		[Description("The selected value for the number of points of damage.")]
		[Category("Data")]
		[DefaultValue(0)]
		public int SelectedValue
		{
			get
			{
				return Convert.ToInt32(_HPDmg.Value);
			}
			set
			{
				// Values outside the spinner's range are clamped rather than rejected, so 150000
				// becomes the 100000 maximum and a value below the minimum becomes the minimum.
				decimal valToConvert = Convert.ToDecimal(value);
				if (valToConvert < _HPDmg.Minimum)
				{
					valToConvert = _HPDmg.Minimum;
				}
				if (valToConvert > _HPDmg.Maximum)
				{
					valToConvert = _HPDmg.Maximum;
				}

				_HPDmg.Value = valToConvert;
			}
		}

		/// <summary>
		/// Clears the selected value.
		/// </summary>
		public void Reset()
		{
			SelectedValue = 0;
		}

		#region Private Methods
		private void InitializeComponent()
		{
			this._HPDmgLabel = new System.Windows.Forms.Label();
			this._OkButton = new System.Windows.Forms.Button();
			this._CancelButton = new System.Windows.Forms.Button();
			this._HPDmg = new System.Windows.Forms.NumericUpDown();
			this._Heal = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this._HPDmg)).BeginInit();
			this.SuspendLayout();
			// 
			// _HPDmgLabel
			// 
			this._HPDmgLabel.AutoSize = true;
			this._HPDmgLabel.Location = new System.Drawing.Point(5, 5);
			this._HPDmgLabel.Name = "_HPDmgLabel";
			this._HPDmgLabel.Size = new System.Drawing.Size(55, 13);
			this._HPDmgLabel.TabIndex = 2;
			this._HPDmgLabel.Text = "Damage";
			// 
			// _OkButton
			// 
			this._OkButton.Location = new System.Drawing.Point(95, 10);
			this._OkButton.Name = "_OkButton";
			this._OkButton.Size = new System.Drawing.Size(75, 23);
			this._OkButton.TabIndex = 4;
			this._OkButton.Text = "OK";
			this._OkButton.Click += new System.EventHandler(this._OnOkClick);
			// 
			// _CancelButton
			// 
			this._CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._CancelButton.Location = new System.Drawing.Point(95, 40);
			this._CancelButton.Name = "_CancelButton";
			this._CancelButton.Size = new System.Drawing.Size(75, 23);
			this._CancelButton.TabIndex = 5;
			this._CancelButton.Text = "Cancel";
			this._CancelButton.Click += new System.EventHandler(this._OnCancelClick);
			// 
			// _HPDmg
			// 
			this._HPDmg.Location = new System.Drawing.Point(5, 25);
			this._HPDmg.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this._HPDmg.Name = "_HPDmg";
			this._HPDmg.Size = new System.Drawing.Size(75, 21);
			this._HPDmg.TabIndex = 0;
			// 
			// _Heal
			// 
			this._Heal.AutoSize = true;
			this._Heal.Location = new System.Drawing.Point(5, 53);
			this._Heal.Name = "_Heal";
			this._Heal.Size = new System.Drawing.Size(51, 17);
			this._Heal.TabIndex = 6;
			this._Heal.Text = "Heal";
			this._Heal.UseVisualStyleBackColor = true;
			// 
			// HitDamageChooser
			// 
			this.AcceptButton = this._OkButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this._CancelButton;
			this.ClientSize = new System.Drawing.Size(174, 73);
			this.Controls.Add(this._Heal);
			this.Controls.Add(this._CancelButton);
			this.Controls.Add(this._OkButton);
			this.Controls.Add(this._HPDmgLabel);
			this.Controls.Add(this._HPDmg);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HitDamageChooser";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Hit Damage Chooser";
			((System.ComponentModel.ISupportInitialize)(this._HPDmg)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void _OnOkClick(object sender, EventArgs e)
		{
			// Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
			this.DialogResult = DialogResult.OK;
		}

		private void _OnCancelClick(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		#endregion
	}
}
