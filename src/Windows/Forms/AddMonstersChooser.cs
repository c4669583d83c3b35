using System;
using System.Drawing;
using System.Windows.Forms;
namespace BelveZa.CombatGrid.Windows.Forms {
	/// <summary>
	/// Edits the settings for placing a group of monsters, and the template monster, in a property
	/// grid.
	/// </summary>
	internal class AddMonstersChooser : System.Windows.Forms.Form {
		private System.Windows.Forms.PropertyGrid _Properties;
		private System.Windows.Forms.Button _OkButton;
		private System.Windows.Forms.Button _CancelButton;
		public AddMonstersChooser() {
			this.InitializeComponent();
		}
		/// <summary>
		/// The information is edited in place; true is returned only on OK.
		/// </summary>
		public static bool ShowPopup(System.Windows.Forms.IWin32Window owner, BelveZa.CombatGrid.Windows.Forms.AddMonstersInformation information) {
			if (null == information) {
				throw new System.ArgumentNullException("information");
			}
			using (BelveZa.CombatGrid.Windows.Forms.AddMonstersChooser chooser = new BelveZa.CombatGrid.Windows.Forms.AddMonstersChooser()) {
				chooser._Properties.SelectedObject = information;
				// Cancel or the close box returns false, but edits made in the grid remain in
				// information.
				return System.Windows.Forms.DialogResult.OK == chooser.ShowDialog(owner);
			}
		}
		private void InitializeComponent() {
			this._Properties = new System.Windows.Forms.PropertyGrid();
			this._OkButton = new System.Windows.Forms.Button();
			this._CancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _Properties
			// 
			this._Properties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._Properties.Location = new System.Drawing.Point(5, 5);
			this._Properties.Name = "_Properties";
			this._Properties.Size = new System.Drawing.Size(340, 400);
			this._Properties.TabIndex = 0;
			this._Properties.ToolbarVisible = false;
			// 
			// _OkButton
			// 
			this._OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._OkButton.Location = new System.Drawing.Point(190, 412);
			this._OkButton.Name = "_OkButton";
			this._OkButton.Size = new System.Drawing.Size(75, 23);
			this._OkButton.TabIndex = 1;
			this._OkButton.Text = "OK";
			this._OkButton.Click += new System.EventHandler(this._OnOkClick);
			// 
			// _CancelButton
			// 
			this._CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._CancelButton.Location = new System.Drawing.Point(270, 412);
			this._CancelButton.Name = "_CancelButton";
			this._CancelButton.Size = new System.Drawing.Size(75, 23);
			this._CancelButton.TabIndex = 2;
			this._CancelButton.Text = "Cancel";
			// 
			// AddMonstersChooser
			// 
			this.AcceptButton = this._OkButton;
			this.CancelButton = this._CancelButton;
			this.ClientSize = new System.Drawing.Size(350, 440);
			this.Controls.Add(this._CancelButton);
			this.Controls.Add(this._OkButton);
			this.Controls.Add(this._Properties);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddMonstersChooser";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Monsters";
			this.ResumeLayout(false);
		}
		private void _OnOkClick(object sender, System.EventArgs e) {
			// Setting DialogResult closes the modal form. Cancel needs no handler because its
			// button carries DialogResult.Cancel.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}
}
