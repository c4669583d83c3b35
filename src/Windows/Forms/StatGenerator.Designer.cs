using System.Drawing;
using System.Windows.Forms;

namespace BelveZa.CombatGrid.Windows.Forms
{
	internal partial class StatGenerator
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private ComboBox _Method;
		private RadioButton _ReRoll1s;
		private RadioButton _ReRoll2s;
		private RadioButton _NoReRolls;
		private Label _Set1;
		private Label _Set2;
		private Label _Set3;
		private Button _ButtonOK;
		private Button _RollStatButton;
		private Label _MethodLabel;
		private Label _Set1Title;
		private Label _Set2Title;
		private Label _Set3Title;
		private RadioButton _HalfOrBetter;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this._ButtonOK = new Button();
			this._RollStatButton = new Button();
			this._MethodLabel = new Label();
			this._Set1Title = new Label();
			this._Set2Title = new Label();
			this._Set3Title = new Label();
			this._Set1 = new Label();
			this._Set2 = new Label();
			this._Set3 = new Label();
			this._Method = new ComboBox();
			this._ReRoll1s = new RadioButton();
			this._ReRoll2s = new RadioButton();
			this._NoReRolls = new RadioButton();
			this._HalfOrBetter = new RadioButton();
			this.SuspendLayout();
			// 
			// _ButtonOK
			// 
			this._ButtonOK.DialogResult = DialogResult.Cancel;
			this._ButtonOK.Location = new Point(281, 12);
			this._ButtonOK.Name = "_ButtonOK";
			this._ButtonOK.Size = new Size(52, 23);
			this._ButtonOK.TabIndex = 6;
			this._ButtonOK.Text = "Done";
			this._ButtonOK.UseVisualStyleBackColor = true;
			this._ButtonOK.Click += new System.EventHandler(this._OnDoneButtonClick);
			// 
			// _RollStatButton
			// 
			this._RollStatButton.Location = new Point(223, 12);
			this._RollStatButton.Name = "_RollStatButton";
			this._RollStatButton.Size = new Size(52, 23);
			this._RollStatButton.TabIndex = 5;
			this._RollStatButton.Text = "Roll";
			this._RollStatButton.Click += new System.EventHandler(this._OnStatRollButtonClick);
			// 
			// _MethodLabel
			// 
			this._MethodLabel.AutoSize = true;
			this._MethodLabel.Location = new Point(8, 3);
			this._MethodLabel.Name = "_MethodLabel";
			this._MethodLabel.Size = new Size(205, 13);
			this._MethodLabel.TabIndex = 0;
			this._MethodLabel.Text = "Method to generate Ability Scores:";
			// 
			// _Set1Title
			// 
			this._Set1Title.BackColor = SystemColors.GradientActiveCaption;
			this._Set1Title.BorderStyle = BorderStyle.FixedSingle;
			this._Set1Title.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this._Set1Title.Location = new Point(148, 43);
			this._Set1Title.Name = "_Set1Title";
			this._Set1Title.Size = new Size(70, 16);
			this._Set1Title.TabIndex = 0;
			this._Set1Title.Text = "Set 1";
			// 
			// _Set2Title
			// 
			this._Set2Title.BackColor = SystemColors.GradientActiveCaption;
			this._Set2Title.BorderStyle = BorderStyle.FixedSingle;
			this._Set2Title.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this._Set2Title.Location = new Point(217, 43);
			this._Set2Title.Name = "_Set2Title";
			this._Set2Title.Size = new Size(70, 16);
			this._Set2Title.TabIndex = 0;
			this._Set2Title.Text = "Set 2";
			// 
			// _Set3Title
			// 
			this._Set3Title.BackColor = SystemColors.GradientActiveCaption;
			this._Set3Title.BorderStyle = BorderStyle.FixedSingle;
			this._Set3Title.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this._Set3Title.Location = new Point(286, 43);
			this._Set3Title.Name = "_Set3Title";
			this._Set3Title.Size = new Size(70, 16);
			this._Set3Title.TabIndex = 0;
			this._Set3Title.Text = "Set 3";
			// 
			// _Set1
			// 
			this._Set1.BorderStyle = BorderStyle.FixedSingle;
			this._Set1.Location = new Point(148, 58);
			this._Set1.Name = "_Set1";
			this._Set1.Size = new Size(70, 85);
			this._Set1.TabIndex = 0;
			// 
			// _Set2
			// 
			this._Set2.BorderStyle = BorderStyle.FixedSingle;
			this._Set2.Location = new Point(217, 58);
			this._Set2.Name = "_Set2";
			this._Set2.Size = new Size(70, 85);
			this._Set2.TabIndex = 0;
			// 
			// _Set3
			// 
			this._Set3.BorderStyle = BorderStyle.FixedSingle;
			this._Set3.Location = new Point(286, 58);
			this._Set3.Name = "_Set3";
			this._Set3.Size = new Size(70, 85);
			this._Set3.TabIndex = 0;
			// 
			// _Method
			// 
			this._Method.DropDownStyle = ComboBoxStyle.DropDownList;
			this._Method.Location = new Point(8, 18);
			this._Method.Name = "_Method";
			this._Method.Size = new Size(209, 21);
			this._Method.TabIndex = 1;
			// 
			// _ReRoll1s
			// 
			this._ReRoll1s.Location = new Point(8, 58);
			this._ReRoll1s.Name = "_ReRoll1s";
			this._ReRoll1s.Size = new Size(99, 15);
			this._ReRoll1s.TabIndex = 3;
			this._ReRoll1s.Text = "Re-Roll 1's";
			// 
			// _ReRoll2s
			// 
			this._ReRoll2s.Location = new Point(8, 73);
			this._ReRoll2s.Name = "_ReRoll2s";
			this._ReRoll2s.Size = new Size(134, 15);
			this._ReRoll2s.TabIndex = 4;
			this._ReRoll2s.Text = "Re-Roll 1's and 2's";
			// 
			// _NoReRolls
			// 
			this._NoReRolls.Checked = true;
			this._NoReRolls.Location = new Point(8, 43);
			this._NoReRolls.Name = "_NoReRolls";
			this._NoReRolls.Size = new Size(105, 15);
			this._NoReRolls.TabIndex = 2;
			this._NoReRolls.TabStop = true;
			this._NoReRolls.Text = "No Re-Rolls";
			// 
			// _HalfOrBetter
			// 
			this._HalfOrBetter.Location = new Point(8, 89);
			this._HalfOrBetter.Name = "_HalfOrBetter";
			this._HalfOrBetter.Size = new Size(134, 15);
			this._HalfOrBetter.TabIndex = 7;
			this._HalfOrBetter.Text = "Half or Better";
			// 
			// StatGenerator
			// 
			this.AcceptButton = this._RollStatButton;
			this.AutoScaleDimensions = new SizeF(7F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this._ButtonOK;
			this.ClientSize = new Size(367, 150);
			this.Controls.Add(this._HalfOrBetter);
			this.Controls.Add(this._ButtonOK);
			this.Controls.Add(this._Method);
			this.Controls.Add(this._RollStatButton);
			this.Controls.Add(this._MethodLabel);
			this.Controls.Add(this._ReRoll1s);
			this.Controls.Add(this._ReRoll2s);
			this.Controls.Add(this._Set1);
			this.Controls.Add(this._Set1Title);
			this.Controls.Add(this._Set2);
			this.Controls.Add(this._Set2Title);
			this.Controls.Add(this._Set3Title);
			this.Controls.Add(this._Set3);
			this.Controls.Add(this._NoReRolls);
			this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.Name = "StatGenerator";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Ability Generator";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
