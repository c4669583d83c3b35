/*
 * Rolls a batch of attacks through DiceRollHelper.RollAttacks, using the number of rolls
 * (1–100000), the modifier (-999–999), the number to beat (0–999) and the critical threshold
 * (12–20, default 19). Each roll is listed color-coded in a read-only rich text box, and the hit,
 * critical hit, miss and critical miss counts are shown beside it. ShowPopup keeps one shared
 * instance in CurrentPopup: it closes and disposes any earlier one, then shows a new one
 * modelessly. Each Roll click rebuilds the list and the totals from scratch, so results do not
 * carry over between clicks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BelveZa.CombatGrid.Dice;

namespace BelveZa.CombatGrid.Windows.Forms
{
	/// <summary>
	/// Summary description for MassAttackPopup.
	/// </summary>
	internal class MassAttackRoller : System.Windows.Forms.Form
	{
		#region Fields (9)

		/// <summary>
		/// Shared across calls to ShowPopup and replaced by each one.
		/// </summary>
		internal static MassAttackRoller CurrentPopup;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _MATotalCritMisses;
		private System.Windows.Forms.Label _MATotalMisses;
		private System.Windows.Forms.Label _MATotalCritHits;
		private System.Windows.Forms.Label _MATotalHits;
		private System.Windows.Forms.RichTextBox _MAResults;
		private System.Windows.Forms.NumericUpDown _MACrit;
		private System.Windows.Forms.NumericUpDown _MANumToBeat;
		private System.Windows.Forms.NumericUpDown _MARollMod;
		private System.Windows.Forms.Label _MATotalCritMissesText;
		private System.Windows.Forms.Label _MATotalMissesText;
		private System.Windows.Forms.Label _MATotalCritHitsText;
		private System.Windows.Forms.Label _MATotalHitsText;
		private System.Windows.Forms.Label _MATotalsText;
		private System.Windows.Forms.Label _MAResultsText;
		private System.Windows.Forms.Label _MACritText2;
		private System.Windows.Forms.Label _MACritText1;
		private System.Windows.Forms.Label _MANumToBeatText;
		private System.Windows.Forms.Label _MARollModText;
		private System.Windows.Forms.Button _MARollButton;
		private System.Windows.Forms.Label _MARollNumText;
		private System.Windows.Forms.Button _ButtonOK;
		private System.Windows.Forms.NumericUpDown _MARollNum;
		#endregion Fields

		#region Constructors (1)

		public MassAttackRoller()
		{
			InitializeComponent();
		}

		#endregion Constructors

		#region Methods (5)

		// Public Methods (1)

		public static void ShowPopup(IWin32Window owner)
		{
			if (CurrentPopup != null)
			{
				CurrentPopup.Close();
				CurrentPopup.Dispose();
				CurrentPopup = null;
			}

			CurrentPopup = new MassAttackRoller();
			// Show, unlike ShowDialog, leaves the owner window usable while the roller is open.
			CurrentPopup.Show(owner);
		}

		// Protected Methods (1)

		protected override void Dispose(bool disposing)
		{
			// Only the designer's component container is released here; the controls are disposed
			// by the base form.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		// Private Methods (3)

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._MATotalCritMissesText = new System.Windows.Forms.Label();
			this._MATotalMissesText = new System.Windows.Forms.Label();
			this._MATotalCritHitsText = new System.Windows.Forms.Label();
			this._MATotalHitsText = new System.Windows.Forms.Label();
			this._MATotalsText = new System.Windows.Forms.Label();
			this._MAResultsText = new System.Windows.Forms.Label();
			this._MACritText2 = new System.Windows.Forms.Label();
			this._MACritText1 = new System.Windows.Forms.Label();
			this._MANumToBeatText = new System.Windows.Forms.Label();
			this._MARollModText = new System.Windows.Forms.Label();
			this._MARollButton = new System.Windows.Forms.Button();
			this._MARollNumText = new System.Windows.Forms.Label();
			this._ButtonOK = new System.Windows.Forms.Button();
			this._MATotalCritMisses = new System.Windows.Forms.Label();
			this._MATotalMisses = new System.Windows.Forms.Label();
			this._MATotalCritHits = new System.Windows.Forms.Label();
			this._MATotalHits = new System.Windows.Forms.Label();
			this._MAResults = new System.Windows.Forms.RichTextBox();
			this._MACrit = new System.Windows.Forms.NumericUpDown();
			this._MANumToBeat = new System.Windows.Forms.NumericUpDown();
			this._MARollMod = new System.Windows.Forms.NumericUpDown();
			this._MARollNum = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this._MACrit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._MANumToBeat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._MARollMod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._MARollNum)).BeginInit();
			this.SuspendLayout();
			// 
			// _MATotalCritMissesText
			// 
			this._MATotalCritMissesText.AutoSize = true;
			this._MATotalCritMissesText.Location = new System.Drawing.Point(528, 80);
			this._MATotalCritMissesText.Name = "_MATotalCritMissesText";
			this._MATotalCritMissesText.Size = new System.Drawing.Size(93, 13);
			this._MATotalCritMissesText.TabIndex = 0;
			this._MATotalCritMissesText.Text = "Critical Misses:";
			// 
			// _MATotalMissesText
			// 
			this._MATotalMissesText.AutoSize = true;
			this._MATotalMissesText.Location = new System.Drawing.Point(572, 60);
			this._MATotalMissesText.Name = "_MATotalMissesText";
			this._MATotalMissesText.Size = new System.Drawing.Size(49, 13);
			this._MATotalMissesText.TabIndex = 0;
			this._MATotalMissesText.Text = "Misses:";
			// 
			// _MATotalCritHitsText
			// 
			this._MATotalCritHitsText.AutoSize = true;
			this._MATotalCritHitsText.Location = new System.Drawing.Point(544, 40);
			this._MATotalCritHitsText.Name = "_MATotalCritHitsText";
			this._MATotalCritHitsText.Size = new System.Drawing.Size(77, 13);
			this._MATotalCritHitsText.TabIndex = 0;
			this._MATotalCritHitsText.Text = "Critical Hits:";
			// 
			// _MATotalHitsText
			// 
			this._MATotalHitsText.AutoSize = true;
			this._MATotalHitsText.Location = new System.Drawing.Point(588, 20);
			this._MATotalHitsText.Name = "_MATotalHitsText";
			this._MATotalHitsText.Size = new System.Drawing.Size(33, 13);
			this._MATotalHitsText.TabIndex = 0;
			this._MATotalHitsText.Text = "Hits:";
			// 
			// _MATotalsText
			// 
			this._MATotalsText.AutoSize = true;
			this._MATotalsText.Location = new System.Drawing.Point(528, 6);
			this._MATotalsText.Name = "_MATotalsText";
			this._MATotalsText.Size = new System.Drawing.Size(41, 13);
			this._MATotalsText.TabIndex = 0;
			this._MATotalsText.Text = "Totals";
			// 
			// _MAResultsText
			// 
			this._MAResultsText.AutoSize = true;
			this._MAResultsText.Location = new System.Drawing.Point(214, 6);
			this._MAResultsText.Name = "_MAResultsText";
			this._MAResultsText.Size = new System.Drawing.Size(48, 13);
			this._MAResultsText.TabIndex = 0;
			this._MAResultsText.Text = "Results";
			// 
			// _MACritText2
			// 
			this._MACritText2.AutoSize = true;
			this._MACritText2.Location = new System.Drawing.Point(179, 84);
			this._MACritText2.Name = "_MACritText2";
			this._MACritText2.Size = new System.Drawing.Size(30, 13);
			this._MACritText2.TabIndex = 0;
			this._MACritText2.Text = "- 20";
			// 
			// _MACritText1
			// 
			this._MACritText1.AutoSize = true;
			this._MACritText1.Location = new System.Drawing.Point(56, 84);
			this._MACritText1.Name = "_MACritText1";
			this._MACritText1.Size = new System.Drawing.Size(59, 13);
			this._MACritText1.TabIndex = 0;
			this._MACritText1.Text = "Crits On:";
			// 
			// _MANumToBeatText
			// 
			this._MANumToBeatText.AutoSize = true;
			this._MANumToBeatText.Location = new System.Drawing.Point(13, 60);
			this._MANumToBeatText.Name = "_MANumToBeatText";
			this._MANumToBeatText.Size = new System.Drawing.Size(102, 13);
			this._MANumToBeatText.TabIndex = 0;
			this._MANumToBeatText.Text = "Number to Beat:";
			// 
			// _MARollModText
			// 
			this._MARollModText.AutoSize = true;
			this._MARollModText.Location = new System.Drawing.Point(33, 34);
			this._MARollModText.Name = "_MARollModText";
			this._MARollModText.Size = new System.Drawing.Size(82, 13);
			this._MARollModText.TabIndex = 0;
			this._MARollModText.Text = "Roll Modifier:";
			// 
			// _MARollButton
			// 
			this._MARollButton.Location = new System.Drawing.Point(121, 106);
			this._MARollButton.Name = "_MARollButton";
			this._MARollButton.Size = new System.Drawing.Size(52, 23);
			this._MARollButton.TabIndex = 5;
			this._MARollButton.Text = "Roll";
			this._MARollButton.Click += new System.EventHandler(this._OnMARollButtonClick);
			// 
			// _MARollNumText
			// 
			this._MARollNumText.AutoSize = true;
			this._MARollNumText.Location = new System.Drawing.Point(12, 9);
			this._MARollNumText.Name = "_MARollNumText";
			this._MARollNumText.Size = new System.Drawing.Size(103, 13);
			this._MARollNumText.TabIndex = 0;
			this._MARollNumText.Text = "Number of Rolls:";
			// 
			// _ButtonOK
			// 
			this._ButtonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._ButtonOK.Location = new System.Drawing.Point(549, 106);
			this._ButtonOK.Name = "_ButtonOK";
			this._ButtonOK.Size = new System.Drawing.Size(75, 23);
			this._ButtonOK.TabIndex = 6;
			this._ButtonOK.Text = "Done";
			this._ButtonOK.UseVisualStyleBackColor = true;
			this._ButtonOK.Click += new System.EventHandler(this._OnDoneButtonClick);
			// 
			// _MATotalCritMisses
			// 
			this._MATotalCritMisses.Location = new System.Drawing.Point(627, 80);
			this._MATotalCritMisses.Name = "_MATotalCritMisses";
			this._MATotalCritMisses.Size = new System.Drawing.Size(35, 17);
			this._MATotalCritMisses.TabIndex = 0;
			this._MATotalCritMisses.Text = "0";
			// 
			// _MATotalMisses
			// 
			this._MATotalMisses.Location = new System.Drawing.Point(627, 60);
			this._MATotalMisses.Name = "_MATotalMisses";
			this._MATotalMisses.Size = new System.Drawing.Size(35, 17);
			this._MATotalMisses.TabIndex = 0;
			this._MATotalMisses.Text = "0";
			// 
			// _MATotalCritHits
			// 
			this._MATotalCritHits.Location = new System.Drawing.Point(627, 40);
			this._MATotalCritHits.Name = "_MATotalCritHits";
			this._MATotalCritHits.Size = new System.Drawing.Size(35, 17);
			this._MATotalCritHits.TabIndex = 0;
			this._MATotalCritHits.Text = "0";
			// 
			// _MATotalHits
			// 
			this._MATotalHits.Location = new System.Drawing.Point(627, 20);
			this._MATotalHits.Name = "_MATotalHits";
			this._MATotalHits.Size = new System.Drawing.Size(35, 17);
			this._MATotalHits.TabIndex = 0;
			this._MATotalHits.Text = "0";
			// 
			// _MAResults
			// 
			this._MAResults.Location = new System.Drawing.Point(217, 22);
			this._MAResults.Name = "_MAResults";
			this._MAResults.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
			this._MAResults.Size = new System.Drawing.Size(303, 115);
			this._MAResults.BackColor = System.Drawing.Color.LightGray;
			this._MAResults.ForeColor = System.Drawing.Color.Black;
			this._MAResults.TabIndex = 0;
			this._MAResults.TabStop = false;
			this._MAResults.Text = "";
			this._MAResults.ReadOnly = true;
			// 
			// _MACrit
			// 
			this._MACrit.Location = new System.Drawing.Point(121, 78);
			this._MACrit.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this._MACrit.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this._MACrit.Name = "_MACrit";
			this._MACrit.Size = new System.Drawing.Size(52, 21);
			this._MACrit.TabIndex = 4;
			this._MACrit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this._MACrit.Value = new decimal(new int[] {
            19,
            0,
            0,
            0});
			// 
			// _MANumToBeat
			// 
			this._MANumToBeat.Location = new System.Drawing.Point(121, 54);
			this._MANumToBeat.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this._MANumToBeat.Name = "_MANumToBeat";
			this._MANumToBeat.Size = new System.Drawing.Size(87, 21);
			this._MANumToBeat.TabIndex = 3;
			this._MANumToBeat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// _MARollMod
			// 
			this._MARollMod.Location = new System.Drawing.Point(121, 30);
			this._MARollMod.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this._MARollMod.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
			this._MARollMod.Name = "_MARollMod";
			this._MARollMod.Size = new System.Drawing.Size(87, 21);
			this._MARollMod.TabIndex = 2;
			this._MARollMod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// _MARollNum
			// 
			this._MARollNum.Location = new System.Drawing.Point(121, 6);
			this._MARollNum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this._MARollNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this._MARollNum.Name = "_MARollNum";
			this._MARollNum.Size = new System.Drawing.Size(87, 21);
			this._MARollNum.TabIndex = 1;
			this._MARollNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this._MARollNum.ThousandsSeparator = true;
			this._MARollNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// MassAttackRoller
			// 
			this.AcceptButton = this._MARollButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._ButtonOK;
			this.ClientSize = new System.Drawing.Size(672, 144);
			this.Controls.Add(this._ButtonOK);
			this.Controls.Add(this._MATotalCritMisses);
			this.Controls.Add(this._MATotalMisses);
			this.Controls.Add(this._MATotalCritHits);
			this.Controls.Add(this._MATotalHits);
			this.Controls.Add(this._MATotalCritMissesText);
			this.Controls.Add(this._MATotalMissesText);
			this.Controls.Add(this._MATotalCritHitsText);
			this.Controls.Add(this._MATotalHitsText);
			this.Controls.Add(this._MATotalsText);
			this.Controls.Add(this._MAResults);
			this.Controls.Add(this._MAResultsText);
			this.Controls.Add(this._MACritText2);
			this.Controls.Add(this._MACrit);
			this.Controls.Add(this._MACritText1);
			this.Controls.Add(this._MANumToBeat);
			this.Controls.Add(this._MANumToBeatText);
			this.Controls.Add(this._MARollMod);
			this.Controls.Add(this._MARollModText);
			this.Controls.Add(this._MARollNum);
			this.Controls.Add(this._MARollButton);
			this.Controls.Add(this._MARollNumText);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.Name = "MassAttackRoller";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mass Attack Roller";
			((System.ComponentModel.ISupportInitialize)(this._MACrit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._MANumToBeat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._MARollMod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._MARollNum)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void _OnMARollButtonClick(object sender, EventArgs e)
		{
			// Counters start at zero on every click, so totals cover only this batch.
			int hits = 0;
			int crits = 0;
			int misses = 0;
			int critMisses = 0;
			// The controls hold decimals with no fractional digits, so the int casts lose nothing.
			AttackRoll[] rolls =
				DiceRollHelper.RollAttacks((int) this._MARollNum.Value,
				                           (int) this._MARollMod.Value,
				                           (int) this._MANumToBeat.Value,
				                           (int) this._MACrit.Value);

			int roll;
			// The header sets Verdana as font 0 and \fs16 (half-points) as 8-point text. The color
			// table makes \cf1 black, \cf2 green and \cf3 red.
			string rtf =
				@"{\rtf1\ansi\ansicpg1252\deff0\deflang1033{\fonttbl{\f0\fswiss\fprq2\fcharset0 Verdana;}}";
			rtf +=
				@"{\colortbl ;\red0\green0\blue0;\red0\green128\blue0;\red255\green0\blue0;}\viewkind4\uc1\pard\f0\fs16";

			for (int index = 0; index < rolls.Length; index++)
			{
				// Displayed roll numbers are 1-based: index 0 prints as "Roll 1".
				roll = index + 1;

				// Hits print in green and misses switch to red with \cf3. The critical cases add
				// bold (\b). Each line resets with \cf0 and \b0 before \par, so styles don't leak
				// into the next roll.
				if (rolls[index].IsHit)
				{
					if (rolls[index].IsCriticalHit)
					{
						rtf +=
							@"\cf1 Roll " +
							roll.ToString(CultureInfo.CurrentCulture) +
							@":\cf2  \b " +
							rolls[index].RollTotal.ToString(
							CultureInfo.CurrentCulture) +
							@" Critical Hit\cf0\b0\par";
						// A critical hit is counted only in crits, not also in hits; likewise,
						// critical misses are not counted in misses.
						++crits;
					}
					else
					{
						rtf +=
							@"\cf1 Roll " +
							roll.ToString(
							CultureInfo.CurrentCulture) +
							@":\cf2  " +
							rolls[index].RollTotal.ToString(
							CultureInfo.CurrentCulture) + 
							@" Hit\cf0\par";
						++hits;
					}
				}
				else
				{
					if (rolls[index].IsCriticalFail)
					{
						rtf +=
							@"\cf1 Roll " +
							roll.ToString(
							CultureInfo.CurrentCulture) +
							@":\cf2  \cf3\b " +
							rolls[index].RollTotal.ToString(
							CultureInfo.CurrentCulture) +
							@" Critical Miss\cf0\b0\par";
						++critMisses;
					}
					else
					{
						rtf +=
							@"\cf1 Roll " +
							roll.ToString(
							CultureInfo.CurrentCulture) +
							@":\cf2  \cf3 " +
							rolls[index].RollTotal.ToString(
							CultureInfo.CurrentCulture) +
							@" Miss\cf0\par";
						++misses;
					}
				}
			}

			// Closes the group opened by the header; without it the Rtf assignment would receive
			// an unbalanced document.
			rtf += "}";

			// Setting Rtf replaces the whole previous listing.
			this._MAResults.Rtf = rtf;
			this._MATotalHits.Text =
					hits.ToString(CultureInfo.CurrentCulture);
			this._MATotalCritHits.Text =
					crits.ToString(CultureInfo.CurrentCulture);
			this._MATotalMisses.Text =
					misses.ToString(CultureInfo.CurrentCulture);
			this._MATotalCritMisses.Text =
					critMisses.ToString(CultureInfo.CurrentCulture);
			// Refresh repaints the results and totals immediately instead of waiting for the next
			// paint cycle.
			this._MAResults.Refresh();
			this._MATotalHits.Refresh();
			this._MATotalCritHits.Refresh();
			this._MATotalMisses.Refresh();
			this._MATotalCritMisses.Refresh();
		}
		#endregion Methods

		private void _OnDoneButtonClick(object sender, EventArgs e)
		{
			// The Done button is also the form's CancelButton, so pressing Escape reaches this
			// handler too.
			this.Close();
		}
	}
}
