/*
 * Edits a CircleSpellArea's colour, transparency, name, notes and radius in a modal dialog.
 * ShowPopup copies the spell into the controls, shows the dialog, and writes the controls back
 * only if the result is OK. Two handlers keep the preset radius radio buttons and the numeric
 * radius box in step. _LoadFlag silences both handlers while values are being loaded.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace BelveZa.CombatGrid.Windows.Forms
{
	internal partial class CircleSpellPropertiesForm : Form
	{

		#region Construction
		public CircleSpellPropertiesForm()
		{
            InitializeComponent();
		}
		#endregion

		#region Public Static Methods
		/// <summary>
		/// Returns true only when the user accepted with OK and the spell was updated; the dialog
		/// is disposed either way.
		/// </summary>
		public static bool ShowPopup( IWin32Window owner, CircleSpellArea spell )
		{
			using ( CircleSpellPropertiesForm dialog = new CircleSpellPropertiesForm() )
			{
				dialog.LoadValues( spell );
				if ( dialog.ShowDialog( owner ) == DialogResult.OK )
				{
					dialog.SaveValues( spell );
					return true;
				}
				return false;
			}
		}
		#endregion
	
		#region Methods
		public void LoadValues( CircleSpellArea spell )
		{
			if ( spell == null )
			{
				throw new ArgumentNullException( "spell" );
			}

			// Stops the radio and number handlers from reacting to the values set below and
			// overwriting the loaded radius.
			_LoadFlag = true;
			_Color.SelectedColor = spell.FillColor;
			
			_Transparensy.Value = Convert.ToInt32( spell.Transparency );
			
			_Name.Text = spell.SpellName;
			_Notes.Text = spell.SpellNotes;
			// The number box allows 5 to 500, so a radius outside that range makes NumericUpDown
			// throw here.
			_CustomRadiusNumber.Value = Convert.ToDecimal( spell.Radius );
			switch ( spell.SpellRadius )
			{
				case CommonRadius.FiveFoot:
					_FiveFootRadius.Checked = true;break;
				case CommonRadius.TenFoot:
					_TenFootRadius.Checked = true;break;
				case CommonRadius.TwentyFoot:
					_TwentyFootRadius.Checked = true;break;
				case CommonRadius.FortyFoot:
					_FortyFootRadius.Checked = true;break;
				case CommonRadius.EightyFoot:
					_EightyFootRadius.Checked = true;break;
				// A SpellRadius that matches no preset selects the Custom button, even though that
				// button is disabled.
				default :
					_CustomRadius.Checked = true;break;
			}
			_LoadFlag = false;
		}

		public void SaveValues( CircleSpellArea spell )
		{
			if ( spell == null )
			{
				throw new ArgumentNullException( "spell" );
			}

			spell.FillColor = _Color.SelectedColor;
			spell.Transparency = Convert.ToByte( _Transparensy.Value );
			spell.SpellName = _Name.Text ;
			spell.SpellNotes = _Notes.Text ;
			// Only the number box is saved; the radio handlers keep it equal to the chosen preset.
			spell.Radius = Convert.ToInt32( _CustomRadiusNumber.Value );
		}
		#endregion

		#region UI Event Handlers
		/// <summary>
		/// Runs for both the button being unchecked and the one being checked, and copies the
		/// checked preset's CommonRadius value into the number box.
		/// </summary>
		private void _OnRadiusCheckChange( object sender, EventArgs e )
		{
			if ( _LoadFlag )
				return;
			if ( _FiveFootRadius.Checked )
				_CustomRadiusNumber.Value = ( decimal )CommonRadius.FiveFoot;
			else if ( _TenFootRadius.Checked )
				_CustomRadiusNumber.Value = ( decimal )CommonRadius.TenFoot;
			else if ( _TwentyFootRadius.Checked )
				_CustomRadiusNumber.Value = ( decimal )CommonRadius.TwentyFoot;
			else if ( _FortyFootRadius.Checked )

				_CustomRadiusNumber.Value = ( decimal )CommonRadius.FortyFoot;
			else if ( _EightyFootRadius.Checked )
				_CustomRadiusNumber.Value = ( decimal )CommonRadius.EightyFoot;
		}
		private void _OnCustomRadiusValueChanged( object sender, EventArgs e )
		{
			if ( _LoadFlag )
				return;
			// A radius that matches a preset selects that radio button; any other value leaves the
			// current selection unchanged.
			switch ( ( CommonRadius )Convert.ToInt32( _CustomRadiusNumber.Value ) )
			{
				case CommonRadius.FiveFoot:
					_FiveFootRadius.Checked = true;break;
				case CommonRadius.TenFoot:
					_TenFootRadius.Checked = true;break;
				case CommonRadius.TwentyFoot:
					_TwentyFootRadius.Checked = true;break;
				case CommonRadius.FortyFoot:
					_FortyFootRadius.Checked = true;break;
				case CommonRadius.EightyFoot:
					_EightyFootRadius.Checked = true;break;
			}
		}
		private void _OnOkButtonClick( object sender, EventArgs e )
		{
			DialogResult = DialogResult.OK;
		}
		private void _OnCancelButtonClick( object sender, EventArgs e )
		{
			DialogResult = DialogResult.Cancel;
		}
		private void _OnTransparencyValueChanged( object sender, EventArgs e )
		{
			// Maps the 0 to 255 track bar to a rounded percentage, e.g. 128 / 255 * 100 = 50.2,
			// shown as 50%.
			_TransparencyPercent.Text = String.Format( CultureInfo.CurrentCulture, "{0}%", Convert.ToInt32( Math.Round( ( double )_Transparensy.Value / 255 * 100 ) ) );
		}
		#endregion

		#region Private Variables
		private bool _LoadFlag;
		#endregion
    }
}
