using System;
using System.Collections;
using System.Drawing;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
#if NET_2_0
using System.Xml;
#else
using System.Xml.Serialization;
using Xml = System.Xml.Serialization;
#endif

namespace BelveZa.CombatGrid.Windows.Forms
{
	/// <summary>
	/// Summary description for MonsterProperties.
	/// </summary>
	internal partial class MonsterPropertiesForm : System.Windows.Forms.Form
	{
		#region Methods (20)

		private void _OnTransparencyValueChanged(object sender, System.EventArgs e)
		{
			_TransparencyPercentLabel.Text = String.Format(
				CultureInfo.CurrentCulture, "{0}%",
				Convert.ToInt32(Math.Round((_ColorTransparency.Value/255.0)*100.00)));
		}

		private void _OnSizeMediumCheckChange(object sender, System.EventArgs e)
		{
			if (!this._LoadFlag)
			{
				if (_SizeRadioMedium.Checked)
				{
					_LoadFlag = true;
					Size size =
						Monster.ConvertToSize(MonsterSize.MediumOrSmaller);
					_SizeWidth.Value = Convert.ToDecimal(size.Width);
					_SizeHeight.Value = Convert.ToDecimal(size.Height);
					_LoadFlag = false;
				}
			}
		}

		private void _OnSizeLargeCheckChanged(object sender, System.EventArgs e)
		{
			if (!this._LoadFlag)
			{
				if (_SizeRadioLarge.Checked)
				{
					_LoadFlag = true;
					Size size =
						Monster.ConvertToSize(MonsterSize.Large);
					_SizeWidth.Value = Convert.ToDecimal(size.Width);
					_SizeHeight.Value = Convert.ToDecimal(size.Height);
					_LoadFlag = false;
				}
			}
		}

		private void _OnSizeHugeCheckChanged(object sender, System.EventArgs e)
		{
			if (!this._LoadFlag)
			{
				if (_SizeRadioHuge.Checked)
				{
					_LoadFlag = true;
					Size size =
						Monster.ConvertToSize(MonsterSize.Huge);
					_SizeWidth.Value = Convert.ToDecimal(size.Width);
					_SizeHeight.Value = Convert.ToDecimal(size.Height);
					_LoadFlag = false;
				}
			}
		}

		private void _OnSizeGargantuanCheckChanged(object sender, System.EventArgs e)
		{
			if (!this._LoadFlag)
			{
				if (_SizeRadioGargantuan.Checked)
				{
					_LoadFlag = true;
					Size size =
						Monster.ConvertToSize(MonsterSize.Gargantuan);

					_SizeWidth.Value = Convert.ToDecimal(size.Width);
					_SizeHeight.Value = Convert.ToDecimal(size.Height);
					_LoadFlag = false;
				}
			}
		}

		private void _OnSizeColossalCheckChanged(object sender, System.EventArgs e)
		{
			if (!this._LoadFlag)
			{
				if (_SizeRadioColossal.Checked)
				{
					_LoadFlag = true;
					Size size =
						Monster.ConvertToSize(MonsterSize.Colossal);
					_SizeWidth.Value = Convert.ToDecimal(size.Width);
					_SizeHeight.Value = Convert.ToDecimal(size.Height);
					_LoadFlag = false;
				}
			}
		}

		private void _OnSizeWidthValueChanged(object sender, System.EventArgs e)
		{
			if (!this._LoadFlag)
			{
				_SizeRadioCustom.Checked = true;
			}
		}

		private void _OnSizeHeightValueChanged(object sender, System.EventArgs e)
		{
			if (!this._LoadFlag)
			{
				_SizeRadioCustom.Checked = true;
			}
		}

		private void _OnCancelClick(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void _OnOKClick(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void _OnMIFileOpenClick(object sender, System.EventArgs e)
		{
			if (_OpenDialog.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					this._Monster.Load(_OpenDialog.FileName);
					_Monster.FileName = _OpenDialog.FileName;
					this.LoadValues(this._Monster);
				}
				catch (Exception ex) when (ex is IOException || ex is System.Xml.XmlException)
				{
					MessageBoxes.Error(this, "Error opening monster", String.Format(
						CultureInfo.CurrentCulture,
						"Could not open the monster.\n" +
						"Reason:\n{0}\n" +
						"Stack Trace:\n{1}", ex.Message, ex.StackTrace));
				}
			}
		}


		private void _OnMIFileSaveClick(object sender, System.EventArgs e)
		{
			this._Save();
		}

		private void _OnMIFileSaveAsClick(object sender, System.EventArgs e)
		{
			if (_SaveDialog.ShowDialog(this) != DialogResult.OK) return;

			this._Monster.FileName = _SaveDialog.FileName;
			this._Save();
		}

		private void _Save()
		{
			if (this._Monster.FileName == null ||
				this._Monster.FileName.Length <= 0)
			{
				if (_SaveDialog.ShowDialog(this) != DialogResult.OK) return;

				this._Monster.FileName = _SaveDialog.FileName;
			}

			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.SaveValues(this._Monster);
				this._Monster.Save(this._Monster.FileName);
				this.Cursor = Cursors.Default;
			}
			catch (IOException ex)
			{
				this.Cursor = Cursors.Default;
				MessageBoxes.Error(this, "Error saving monster", String.Format(
					CultureInfo.CurrentCulture,
					"Could not save the monster.\n" +
					"Reason:\n{0}\n" +
					"Stack Trace:\n{1}", ex.Message, ex.StackTrace));
			}
		}

		#endregion Methods
	}
}
