namespace BelveZa.CombatGrid.Windows.Forms
{

	internal partial class CircleSpellPropertiesForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Trackbar value ranges from 0 to 255 and is stored as the shape's Transparency byte.
		/// </summary>
		private System.Windows.Forms.TrackBar _Transparensy;
		private BelveZa.CombatGrid.Windows.Forms.ColorPicker _Color;
		private System.Windows.Forms.TextBox _Name;
		private System.Windows.Forms.TextBox _Notes;
		private System.Windows.Forms.RadioButton _FiveFootRadius;
		private System.Windows.Forms.RadioButton _TwentyFootRadius;
		private System.Windows.Forms.RadioButton _TenFootRadius;
		private System.Windows.Forms.RadioButton _EightyFootRadius;
		private System.Windows.Forms.RadioButton _FortyFootRadius;
		private System.Windows.Forms.RadioButton _CustomRadius;
		/// <summary>
		/// Holds the radius that is actually saved, between 5 and 500. It is disabled, so users
		/// change it only indirectly through the preset buttons.
		/// </summary>
		private System.Windows.Forms.NumericUpDown _CustomRadiusNumber;
		private System.Windows.Forms.Label _TransparencyPercent;

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() 
		{
			this._Color = new BelveZa.CombatGrid.Windows.Forms.ColorPicker();
			this._Transparensy = new System.Windows.Forms.TrackBar();
			this._Name = new System.Windows.Forms.TextBox();
			this._Notes = new System.Windows.Forms.TextBox();
			this._CustomRadiusNumber = new System.Windows.Forms.NumericUpDown();
			this._CustomRadius = new System.Windows.Forms.RadioButton();
			this._EightyFootRadius = new System.Windows.Forms.RadioButton();
			this._FortyFootRadius = new System.Windows.Forms.RadioButton();
			this._TwentyFootRadius = new System.Windows.Forms.RadioButton();
			this._TenFootRadius = new System.Windows.Forms.RadioButton();
			this._FiveFootRadius = new System.Windows.Forms.RadioButton();
			this._TransparencyPercent = new System.Windows.Forms.Label();
			System.Windows.Forms.GroupBox _ColorGroup = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.Label _TransparencyLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label _Transparensy100Label = new System.Windows.Forms.Label();
			System.Windows.Forms.Label _Transparensy0Label = new System.Windows.Forms.Label();
			System.Windows.Forms.GroupBox _NameGroup = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.GroupBox _NotesGroup = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.GroupBox _SizeGroup = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.Label _CustomRadiusLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label _PreDefinedRadiusLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Button _OKButton = new System.Windows.Forms.Button();
			System.Windows.Forms.Button _CancelButton = new System.Windows.Forms.Button();
			_ColorGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._Transparensy)).BeginInit();
			_NameGroup.SuspendLayout();
			_NotesGroup.SuspendLayout();
			_SizeGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._CustomRadiusNumber)).BeginInit();
			this.SuspendLayout();
			// 
			// _ColorGroup
			// 
			_ColorGroup.Controls.Add(this._TransparencyPercent);
			_ColorGroup.Controls.Add(_TransparencyLabel);
			_ColorGroup.Controls.Add(_Transparensy100Label);
			_ColorGroup.Controls.Add(_Transparensy0Label);
			_ColorGroup.Controls.Add(this._Color);
			_ColorGroup.Controls.Add(this._Transparensy);
			_ColorGroup.Location = new System.Drawing.Point(12, 12);
			_ColorGroup.Name = "_ColorGroup";
			_ColorGroup.Size = new System.Drawing.Size(215, 105);
			_ColorGroup.TabIndex = 0;
			_ColorGroup.TabStop = false;
			_ColorGroup.Text = "Color";
			// 
			// _TransparencyLabel
			// 
			_TransparencyLabel.AutoSize = true;
			_TransparencyLabel.Location = new System.Drawing.Point(6, 42);
			_TransparencyLabel.Name = "_TransparencyLabel";
			_TransparencyLabel.Size = new System.Drawing.Size(71, 13);
			_TransparencyLabel.TabIndex = 8;
			_TransparencyLabel.Text = "Transparency";
			// 
			// _Transparensy100Label
			// 
			_Transparensy100Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			_Transparensy100Label.AutoSize = true;
			_Transparensy100Label.Location = new System.Drawing.Point(173, 63);
			_Transparensy100Label.Name = "_Transparensy100Label";
			_Transparensy100Label.Size = new System.Drawing.Size(33, 13);
			_Transparensy100Label.TabIndex = 7;
			_Transparensy100Label.Text = "100%";
			// 
			// _Transparensy0Label
			// 
			_Transparensy0Label.AutoSize = true;
			_Transparensy0Label.Location = new System.Drawing.Point(3, 63);
			_Transparensy0Label.Name = "_Transparensy0Label";
			_Transparensy0Label.Size = new System.Drawing.Size(21, 13);
			_Transparensy0Label.TabIndex = 6;
			_Transparensy0Label.Text = "0%";
			// 
			// _Color
			// 
			this._Color.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._Color.Location = new System.Drawing.Point(6, 19);
			this._Color.Name = "_Color";
			this._Color.SelectedColor = System.Drawing.Color.Black;
			this._Color.Size = new System.Drawing.Size(200, 20);
			this._Color.TabIndex = 0;
			//
			// _Transparensy
			// 
			this._Transparensy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._Transparensy.LargeChange = 15;
			this._Transparensy.Location = new System.Drawing.Point(18, 58);
			this._Transparensy.Maximum = 255;
			this._Transparensy.Name = "_Transparensy";
			this._Transparensy.Size = new System.Drawing.Size(163, 42);
			this._Transparensy.TabIndex = 1;
			this._Transparensy.TickFrequency = 15;
			this._Transparensy.ValueChanged += new System.EventHandler(this._OnTransparencyValueChanged);
			// 
			// _NameGroup
			// 
			_NameGroup.Controls.Add(this._Name);
			_NameGroup.Location = new System.Drawing.Point(12, 124);
			_NameGroup.Name = "_NameGroup";
			_NameGroup.Size = new System.Drawing.Size(215, 47);
			_NameGroup.TabIndex = 1;
			_NameGroup.TabStop = false;
			_NameGroup.Text = "Name";
			// 
			// _Name
			// 
			this._Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._Name.Location = new System.Drawing.Point(6, 19);
			this._Name.MaxLength = 100;
			this._Name.Name = "_Name";
			this._Name.Size = new System.Drawing.Size(203, 20);
			this._Name.TabIndex = 0;
			// 
			// _NotesGroup
			// 
			_NotesGroup.Controls.Add(this._Notes);
			_NotesGroup.Location = new System.Drawing.Point(12, 178);
			_NotesGroup.Name = "_NotesGroup";
			_NotesGroup.Padding = new System.Windows.Forms.Padding(5);
			_NotesGroup.Size = new System.Drawing.Size(457, 130);
			_NotesGroup.TabIndex = 3;
			_NotesGroup.TabStop = false;
			_NotesGroup.Text = "Notes";
			// 
			// _Notes
			// 
			this._Notes.AcceptsReturn = true;
			this._Notes.AcceptsTab = true;
			this._Notes.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Notes.Location = new System.Drawing.Point(5, 18);
			this._Notes.Multiline = true;
			this._Notes.Name = "_Notes";
			this._Notes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this._Notes.Size = new System.Drawing.Size(447, 107);
			this._Notes.TabIndex = 0;
			// 
			// _SizeGroup
			// 
			_SizeGroup.Controls.Add(this._CustomRadiusNumber);
			_SizeGroup.Controls.Add(_CustomRadiusLabel);
			_SizeGroup.Controls.Add(_PreDefinedRadiusLabel);
			_SizeGroup.Controls.Add(this._CustomRadius);
			_SizeGroup.Controls.Add(this._EightyFootRadius);
			_SizeGroup.Controls.Add(this._FortyFootRadius);
			_SizeGroup.Controls.Add(this._TwentyFootRadius);
			_SizeGroup.Controls.Add(this._TenFootRadius);
			_SizeGroup.Controls.Add(this._FiveFootRadius);
			_SizeGroup.Location = new System.Drawing.Point(234, 13);
			_SizeGroup.Name = "_SizeGroup";
			_SizeGroup.Size = new System.Drawing.Size(235, 158);
			_SizeGroup.TabIndex = 2;
			_SizeGroup.TabStop = false;
			_SizeGroup.Text = "Size";
			// 
			// _CustomRadiusNumber
			// 
			this._CustomRadiusNumber.Enabled = false;
			this._CustomRadiusNumber.Location = new System.Drawing.Point(139, 54);
			this._CustomRadiusNumber.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this._CustomRadiusNumber.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this._CustomRadiusNumber.Name = "_CustomRadiusNumber";
			this._CustomRadiusNumber.Size = new System.Drawing.Size(60, 20);
			this._CustomRadiusNumber.TabIndex = 6;
			this._CustomRadiusNumber.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this._CustomRadiusNumber.ValueChanged += new System.EventHandler(this._OnCustomRadiusValueChanged);
			// 
			// _CustomRadiusLabel
			// 
			_CustomRadiusLabel.AutoSize = true;
			_CustomRadiusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			_CustomRadiusLabel.Location = new System.Drawing.Point(136, 18);
			_CustomRadiusLabel.Name = "_CustomRadiusLabel";
			_CustomRadiusLabel.Size = new System.Drawing.Size(91, 13);
			_CustomRadiusLabel.TabIndex = 0;
			_CustomRadiusLabel.Text = "Custom Radius";
			// 
			// _PreDefinedRadiusLabel
			// 
			_PreDefinedRadiusLabel.AutoSize = true;
			_PreDefinedRadiusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			_PreDefinedRadiusLabel.Location = new System.Drawing.Point(6, 18);
			_PreDefinedRadiusLabel.Name = "_PreDefinedRadiusLabel";
			_PreDefinedRadiusLabel.Size = new System.Drawing.Size(118, 13);
			_PreDefinedRadiusLabel.TabIndex = 0;
			_PreDefinedRadiusLabel.Text = "Pre-Defined Radian";
			// 
			// _CustomRadius
			// 
			this._CustomRadius.AutoSize = true;
			this._CustomRadius.Enabled = false;
			this._CustomRadius.Location = new System.Drawing.Point(139, 34);
			this._CustomRadius.Name = "_CustomRadius";
			this._CustomRadius.Size = new System.Drawing.Size(60, 17);
			this._CustomRadius.TabIndex = 5;
			this._CustomRadius.TabStop = true;
			this._CustomRadius.Text = "Custom";
			this._CustomRadius.UseVisualStyleBackColor = true;
			this._CustomRadius.CheckedChanged += new System.EventHandler(this._OnRadiusCheckChange);
			// 
			// _EightyFootRadius
			// 
			this._EightyFootRadius.AutoSize = true;
			this._EightyFootRadius.Location = new System.Drawing.Point(6, 124);
			this._EightyFootRadius.Name = "_EightyFootRadius";
			this._EightyFootRadius.Size = new System.Drawing.Size(97, 17);
			this._EightyFootRadius.TabIndex = 4;
			this._EightyFootRadius.TabStop = true;
			this._EightyFootRadius.Text = "80 Foot Radius";
			this._EightyFootRadius.UseVisualStyleBackColor = true;
			this._EightyFootRadius.CheckedChanged += new System.EventHandler(this._OnRadiusCheckChange);
			// 
			// _FortyFootRadius
			// 
			this._FortyFootRadius.AutoSize = true;
			this._FortyFootRadius.Location = new System.Drawing.Point(6, 101);
			this._FortyFootRadius.Name = "_FortyFootRadius";
			this._FortyFootRadius.Size = new System.Drawing.Size(97, 17);
			this._FortyFootRadius.TabIndex = 3;
			this._FortyFootRadius.TabStop = true;
			this._FortyFootRadius.Text = "40 Foot Radius";
			this._FortyFootRadius.UseVisualStyleBackColor = true;
			this._FortyFootRadius.CheckedChanged += new System.EventHandler(this._OnRadiusCheckChange);
			// 
			// _TwentyFootRadius
			// 
			this._TwentyFootRadius.AutoSize = true;
			this._TwentyFootRadius.Location = new System.Drawing.Point(6, 78);
			this._TwentyFootRadius.Name = "_TwentyFootRadius";
			this._TwentyFootRadius.Size = new System.Drawing.Size(97, 17);
			this._TwentyFootRadius.TabIndex = 2;
			this._TwentyFootRadius.TabStop = true;
			this._TwentyFootRadius.Text = "20 Foot Radius";
			this._TwentyFootRadius.UseVisualStyleBackColor = true;
			this._TwentyFootRadius.CheckedChanged += new System.EventHandler(this._OnRadiusCheckChange);
			// 
			// _TenFootRadius
			// 
			this._TenFootRadius.AutoSize = true;
			this._TenFootRadius.Location = new System.Drawing.Point(6, 55);
			this._TenFootRadius.Name = "_TenFootRadius";
			this._TenFootRadius.Size = new System.Drawing.Size(97, 17);
			this._TenFootRadius.TabIndex = 1;
			this._TenFootRadius.TabStop = true;
			this._TenFootRadius.Text = "10 Foot Radius";
			this._TenFootRadius.UseVisualStyleBackColor = true;
			this._TenFootRadius.CheckedChanged += new System.EventHandler(this._OnRadiusCheckChange);
			// 
			// _FiveFootRadius
			// 
			this._FiveFootRadius.AutoSize = true;
			this._FiveFootRadius.Location = new System.Drawing.Point(6, 34);
			this._FiveFootRadius.Name = "_FiveFootRadius";
			this._FiveFootRadius.Size = new System.Drawing.Size(91, 17);
			this._FiveFootRadius.TabIndex = 0;
			this._FiveFootRadius.TabStop = true;
			this._FiveFootRadius.Text = "5 Foot Radius";
			this._FiveFootRadius.UseVisualStyleBackColor = true;
			this._FiveFootRadius.CheckedChanged += new System.EventHandler(this._OnRadiusCheckChange);
			// 
			// _OKButton
			// 
			_OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			_OKButton.Location = new System.Drawing.Point(313, 314);
			_OKButton.Name = "_OKButton";
			_OKButton.Size = new System.Drawing.Size(75, 23);
			_OKButton.TabIndex = 4;
			_OKButton.Text = "OK";
			_OKButton.UseVisualStyleBackColor = true;
			_OKButton.Click += new System.EventHandler(this._OnOkButtonClick);
			// 
			// _CancelButton
			// 
			_CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			_CancelButton.Location = new System.Drawing.Point(394, 314);
			_CancelButton.Name = "_CancelButton";
			_CancelButton.Size = new System.Drawing.Size(75, 23);
			_CancelButton.TabIndex = 5;
			_CancelButton.Text = "Cancel";
			_CancelButton.UseVisualStyleBackColor = true;
			_CancelButton.Click += new System.EventHandler(this._OnCancelButtonClick);
			// 
			// _TransparencyPercent
			// 
			this._TransparencyPercent.AutoSize = true;
			this._TransparencyPercent.Location = new System.Drawing.Point(84, 42);
			this._TransparencyPercent.Name = "_TransparencyPercent";
			this._TransparencyPercent.Size = new System.Drawing.Size(21, 13);
			this._TransparencyPercent.TabIndex = 9;
			this._TransparencyPercent.Text = "0%";
			// 
			// CircleSpellPropertiesForm
			// 
			this.AcceptButton = _OKButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = _CancelButton;
			this.ClientSize = new System.Drawing.Size(477, 346);
			this.Controls.Add(_CancelButton);
			this.Controls.Add(_OKButton);
			this.Controls.Add(_SizeGroup);
			this.Controls.Add(_NotesGroup);
			this.Controls.Add(_NameGroup);
			this.Controls.Add(_ColorGroup);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "CircleSpellPropertiesForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Circle Spell Properties";
			_ColorGroup.ResumeLayout(false);
			_ColorGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._Transparensy)).EndInit();
			_NameGroup.ResumeLayout(false);
			_NameGroup.PerformLayout();
			_NotesGroup.ResumeLayout(false);
			_NotesGroup.PerformLayout();
			_SizeGroup.ResumeLayout(false);
			_SizeGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._CustomRadiusNumber)).EndInit();
			this.ResumeLayout(false);
		}

	}

}
