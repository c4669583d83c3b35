/*
 * Edits a Monster in a modal dialog with several tab pages. ShowPopup creates the form, and the
 * constructor fills the fly-category, gender and alignment lists and sets a default parts bitmask.
 * LoadValues then copies each monster property into its matching control. When the dialog closes
 * with OK, the same monster is passed to SaveValues. Any other close returns false. LoadValues
 * keeps the monster in _Monster and holds _LoadFlag raised while it copies, so the calls must run
 * in the order constructor, LoadValues, ShowDialog.
 */
namespace BelveZa.CombatGrid.Windows.Forms {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    internal partial class MonsterPropertiesForm : Form {
        /// <summary>
        /// True only while LoadValues is copying the monster into the controls. It is set before
        /// the first control changes and cleared after the last spell list, so code that runs
        /// during that span can tell the load apart from user edits.
        /// </summary>
        private bool _LoadFlag;
        private Button _OKButton;
        private Button _CancelButton;
        /// <summary>
        /// Caption labels and group boxes from here down to _ButtonPanel carry no monster data.
        /// LoadValues never writes to any of them.
        /// </summary>
        private Label _SpeedBurrowLabel;
        private Label _SpeedSwimLabel;
        private Label _SpeedFlyLabel;
        private Label _SpeedWalkLabel;
        private GroupBox _AttackGroupBox;
        private GroupBox _NotesGroupBox;

        /// <summary>
        /// Tab pages that split the editor into size and appearance, combat, movement and spell
        /// pages.
        /// </summary>
        private TabControl _Tabs;
        private TabPage _TabSizeAndAppearance;
        private GroupBox _DeityAlignmentGroup;
        private Label _AlignmentLabel;
        private Label _DeityLabel;
        private GroupBox _PhysicalDescGroup;
        private Label _SkinLabel;
        private Label _HairLabel;
        private Label _EyesLabel;
        private Label _HeightLabel;
        private Label _WeightLabel;
        private Label _GenderLabel;
        private Label _AgeLabel;
        private GroupBox _ColorGroup;
        private Label _ColorTransparencyLabel;
        private Label _Transparency100Label;
        private Label _Transparency0Label;
        private GroupBox _NameGroup;
        private Label _RaceLabel;
        private Label _NameLabel;
        private Label _LevelLabel;
        private Label _CRLabel;
        private Label _XPLabel;
        private GroupBox _SizeGroup;
        private Label _ReachLabelDesc;
        private Label _ReachLabel;
        private Label _SizePreDefinedLabel;
        private Label _SizeHeightLabel;
        private Label _SizeWidthLabel;
        private TabPage _TabCombat;
        private GroupBox _SpecialQualitiesGroup;
        private GroupBox _SpecialGroup;
        private GroupBox _FullAttackGroup;
        private GroupBox _CombatGroup;
        private Label _SRLabel;
        private Label _RegenerationLabel;
        private Label _InitiativeLabel;
        private Label _FastHealingLabel;
        private Label _GrappleLabel;
        private Label _BABLabel;
        private GroupBox _DRGroupBox;
        private Label _DR3SlashLabel;
        private Label _DR2SlashLabel;
        private Label _DRSlashLabel;
        private GroupBox _HPGroupBox;
        private Label _HPTotalLabel;
        private Label _HPOfLabel;
        private GroupBox _SavesGroupBox;
        private Label _SavesWillLabel;
        private Label _SavesReflexLabel;
        private Label _SavesFortitudeLabel;
        private GroupBox _ACGroupBox;
        private Label _ACFlatFootedLabel;
        private Label _ACTouchLabel;
        private Label _ACLabel;
        private TabPage _TabMovement;
        private GroupBox _FeatsGroup;
        private GroupBox _PossessionsGroup;
        private GroupBox _LanguagesGroup;
        private GroupBox _SkillsGroup;
        private GroupBox _AbilitiesGroup;
        private Label _CharismaLabel;
        private Label _WisdomLabel;
        private Label _IntelligenceLabel;
        private Label _ConstitutionLabel;
        private Label _DexterityLabel;
        private Label _StrengthLabel;
        private GroupBox _MovementGroup;
        private TabPage _TabSpells;
        /// <summary>
        /// Each spell-level group from 0 to 9 pairs five caption labels with the five inputs for
        /// that level. They are declared out of numeric order, so find them by the digit in the
        /// name, not by position.
        /// </summary>
        private GroupBox _SpellLevel8Group;
        private Label _SpellList8Label;
        private Label _BonusSpells8Label;
        private Label _SpellsPerDay8Label;
        private Label _SpellsKnown8Label;
        private Label _SpellSaveDC8Label;
        private GroupBox _SpellLevel7Group;
        private Label _SpellList7Label;
        private Label _BonusSpells7Label;
        private Label _SpellsPerDay7Label;
        private Label _SpellsKnown7Label;
        private Label _SpellSaveDC7Label;
        private GroupBox _SpellLevel6Group;
        private Label _SpellList6Label;
        private Label _BonusSpells6Label;
        private Label _SpellsPerDay6Label;
        private Label _SpellsKnown6Label;
        private Label _SpellSaveDC6Label;
        private GroupBox _SpellLevel5Group;
        private Label _SpellList5Label;
        private Label _BonusSpells5Label;
        private Label _SpellsPerDay5Label;
        private Label _SpellsKnown5Label;
        private Label _SpellSaveDC5Label;
        private GroupBox _SpellLevel4Group;
        private Label _SpellList4Label;
        private Label _BonusSpells4Label;
        private Label _SpellsPerDay4Label;
        private Label _SpellsKnown4Label;
        private Label _SpellSaveDC4Label;
        private GroupBox _SpellLevel3Group;
        private Label _SpellList3Label;
        private Label _BonusSpells3Label;
        private Label _SpellsPerDay3Label;
        private Label _SpellsKnown3Label;
        private Label _SpellSaveDC3Label;
        private GroupBox _SpellLevel9Group;
        private Label _SpellList9Label;
        private Label _BonusSpells9Label;
        private Label _SpellsPerDay9Label;
        private Label _SpellsKnown9Label;
        private Label _SpellSaveDC9Label;
        private GroupBox _SpellLevel0Group;
        private Label _SpellList0Label;
        private Label _BonusSpells0Label;
        private Label _SpellsPerDay0Label;
        private Label _SpellsKnown0Label;
        private Label _SpellSaveDC0Label;
        private GroupBox _SpellLevel2Group;
        private Label _SpellList2Label;
        private Label _BonusSpells2Label;
        private Label _SpellsPerDay2Label;
        private Label _SpellsKnown2Label;
        private Label _SpellSaveDC2Label;
        private GroupBox _SpellLevel1Group;
        private Label _SpellList1Label;
        private Label _BonusSpells1Label;
        private Label _SpellsPerDay1Label;
        private Label _SpellsKnown1Label;
        private Label _SpellSaveDC1Label;
        /// <summary>
        /// File menu with open, save and save-as items, used together with the open and save
        /// dialogs declared below.
        /// </summary>
        private MenuStrip _MenuStrip;
        private ToolStripMenuItem _MIFile;
        private ToolStripMenuItem _MIFileOpen;
        private ToolStripMenuItem _MIFileSave;
        private ToolStripMenuItem _MIFileSaveAs;
        private Panel _ButtonPanel;
        /// <summary>
        /// Flags editor for which MonsterParts are shown. Its CurrentValue is a UInt64 bitmask, so
        /// monster.Parts is widened to UInt64 when loaded.
        /// </summary>
        private FlagsEnumCategorized _ShowMonsterParts;
        /// <summary>
        /// The monster given to the most recent LoadValues call. The spell section of LoadValues
        /// reads this field instead of its parameter, and both are the same object at that point.
        /// </summary>
        private Monster _Monster;

        #region *** Form Properties ***

        /// <summary>
        /// The NumericUpDown fields below hold decimal values. Setting Value outside a control's
        /// Minimum..Maximum throws ArgumentOutOfRangeException, so every number loaded from a
        /// monster must fit the range of its control.
        /// </summary>
        private NumericUpDown _SizeHeight;
        private NumericUpDown _SizeWidth;
        private RadioButton _SizeRadioCustom;
        private RadioButton _SizeRadioColossal;
        private RadioButton _SizeRadioGargantuan;
        private RadioButton _SizeRadioHuge;
        private RadioButton _SizeRadioLarge;
        private RadioButton _SizeRadioMedium;
        private TextBox _Name;
        private ColorPicker _Color;
        private TextBox _Notes;
        private TextBox _Attack;
        private NumericUpDown _HPTotal;
        private NumericUpDown _HPCurrent;
        /// <summary>
        /// First of three damage-reduction rows, each made of a numeric prefix and a free-text
        /// suffix. LoadValues fills all three rows.
        /// </summary>
        private NumericUpDown _DRPrefix;
        private TextBox _DRSuffix;
        private NumericUpDown _SavesFortitude;
        private NumericUpDown _SavesReflex;
        private NumericUpDown _SavesWill;
        private NumericUpDown _AC;
        private NumericUpDown _ACTouch;
        private NumericUpDown _ACFlatFooted;
        private NumericUpDown _Initiative;
        private NumericUpDown _Regeneration;
        private NumericUpDown _FastHeal;
        private NumericUpDown _Grapple;
        private NumericUpDown _BAB;
        private NumericUpDown _SpeedFly;
        private NumericUpDown _SpeedWalk;
        private NumericUpDown _SpeedSwim;
        private NumericUpDown _SpeedBurrow;
        /// <summary>
        /// Transparency slider. Its Value is an Int32 and must lie within the TrackBar's
        /// Minimum..Maximum, or the assignment throws.
        /// </summary>
        private TrackBar _ColorTransparency;
        private Label _TransparencyPercentLabel;
        private TextBox _DR3Suffix;
        private NumericUpDown _DR3Prefix;
        private TextBox _DR2Suffix;
        private NumericUpDown _DR2Prefix;
        /// <summary>
        /// Dialogs used by the File menu items.
        /// </summary>
        private SaveFileDialog _SaveDialog;
        /// <summary>
        /// Holds FlySpeedCategory enum values added by the constructor, not strings, so an item can
        /// be selected by its enum value.
        /// </summary>
        private ComboBox _SpeedFlyCategory;
        private OpenFileDialog _OpenDialog;
        private TextBox _Classes;
        private TextBox _Race;
        private NumericUpDown _CR;
        private NumericUpDown _Level;
        private Label _ClassesLabel;
        private NumericUpDown _Reach;
        private NumericUpDown _XP;
        private NumericUpDown _Age;
        /// <summary>
        /// Holds the three MonsterGender values added by the constructor.
        /// </summary>
        private ComboBox _Gender;
        /// <summary>
        /// Height is split into a feet control and an inches control, which map to
        /// monster.HeightFeet and monster.HeightInches.
        /// </summary>
        private NumericUpDown _HeightInches;
        private NumericUpDown _HeightFeet;
        private NumericUpDown _Weight;
        private TextBox _Skin;
        private TextBox _Hair;
        private TextBox _Eyes;
        /// <summary>
        /// Holds the nine MonsterAlignment values added by the constructor.
        /// </summary>
        private ComboBox _Alignment;
        private TextBox _Deity;
        private NumericUpDown _SR;
        private TextBox _Special;
        private TextBox _FullAttack;
        private NumericUpDown _Charisma;
        private NumericUpDown _Wisdom;
        private NumericUpDown _Intelligence;
        private NumericUpDown _Constitution;
        private NumericUpDown _Dexterity;
        private NumericUpDown _Strength;
        private TextBox _Skills;
        private TextBox _Feats;
        private TextBox _Possessions;
        private TextBox _Languages;
        private TextBox _SpecialQualities;
        /// <summary>
        /// Each spell level N from 0 to 9 has five controls: SpellsKnownN, SpellsPerDayN,
        /// BonusSpellsN, SpellSaveDCN and SpellListN. They map to SpellsKnown, SpellsPerDay,
        /// BonusSpells, SaveDC and SpellList of monster.LevelNSpells. Rely on the digit suffix,
        /// since the declaration order is mixed.
        /// </summary>
        private NumericUpDown _SpellsKnown0;
        private TextBox _SpellList0;
        private NumericUpDown _BonusSpells0;
        private NumericUpDown _SpellSaveDC0;
        private NumericUpDown _SpellsPerDay0;
        private TextBox _SpellList9;
        private NumericUpDown _BonusSpells9;
        private NumericUpDown _SpellSaveDC9;
        private NumericUpDown _SpellsPerDay9;
        private NumericUpDown _SpellsKnown9;
        private TextBox _SpellList2;
        private NumericUpDown _BonusSpells2;
        private NumericUpDown _SpellSaveDC2;
        private NumericUpDown _SpellsPerDay2;
        private NumericUpDown _SpellsKnown2;
        private TextBox _SpellList1;
        private NumericUpDown _BonusSpells1;
        private NumericUpDown _SpellSaveDC1;
        private NumericUpDown _SpellsPerDay1;
        private NumericUpDown _SpellsKnown1;
        private TextBox _SpellList4;
        private NumericUpDown _BonusSpells4;
        private NumericUpDown _SpellSaveDC4;
        private NumericUpDown _SpellsPerDay4;
        private NumericUpDown _SpellsKnown4;
        private TextBox _SpellList3;
        private NumericUpDown _BonusSpells3;
        private NumericUpDown _SpellSaveDC3;
        private NumericUpDown _SpellsPerDay3;
        private NumericUpDown _SpellsKnown3;
        private TextBox _SpellList5;
        private NumericUpDown _BonusSpells5;
        private NumericUpDown _SpellSaveDC5;
        private NumericUpDown _SpellsPerDay5;
        private NumericUpDown _SpellsKnown5;
        private TextBox _SpellList8;
        private NumericUpDown _BonusSpells8;
        private NumericUpDown _SpellSaveDC8;
        private NumericUpDown _SpellsPerDay8;
        private NumericUpDown _SpellsKnown8;
        private TextBox _SpellList7;
        private NumericUpDown _BonusSpells7;
        private NumericUpDown _SpellSaveDC7;
        private NumericUpDown _SpellsPerDay7;
        private NumericUpDown _SpellsKnown7;
        private TextBox _SpellList6;
        private NumericUpDown _BonusSpells6;
        private NumericUpDown _SpellSaveDC6;
        private NumericUpDown _SpellsPerDay6;
        private NumericUpDown _SpellsKnown6;

        /// <summary>
        /// Builds the controls, fills the three drop-down lists with enum values and picks the
        /// defaults: no fly category, Male and Neutral. LoadValues later overwrites all three
        /// selections and the parts bitmask.
        /// </summary>
        public MonsterPropertiesForm() {
            // Must run first, because the calls below dereference controls that
            // InitializeComponent creates.
            this.InitializeComponent();
            // Items are added as boxed enum values. The combo box shows each value's ToString
            // text, and SelectedItem matches by enum equality, so LoadValues can select
            // monster.FlySpeedCategory directly.
            this._SpeedFlyCategory.Items.Add(FlySpeedCategory.None);
            this._SpeedFlyCategory.Items.Add(FlySpeedCategory.Clumsy);
            this._SpeedFlyCategory.Items.Add(FlySpeedCategory.Average);
            this._SpeedFlyCategory.Items.Add(FlySpeedCategory.Good);
            this._SpeedFlyCategory.Items.Add(FlySpeedCategory.Perfect);
            this._SpeedFlyCategory.SelectedItem = FlySpeedCategory.None;
            this._Gender.Items.Add(MonsterGender.Male);
            this._Gender.Items.Add(MonsterGender.Female);
            this._Gender.Items.Add(MonsterGender.Other);
            this._Gender.SelectedItem = MonsterGender.Male;
            // The nine alignments are added in alphabetical order of their names.
            this._Alignment.Items.Add(MonsterAlignment.ChaoticEvil);
            this._Alignment.Items.Add(MonsterAlignment.ChaoticGood);
            this._Alignment.Items.Add(MonsterAlignment.ChaoticNeutral);
            this._Alignment.Items.Add(MonsterAlignment.LawfulEvil);
            this._Alignment.Items.Add(MonsterAlignment.LawfulGood);
            this._Alignment.Items.Add(MonsterAlignment.LawfulNeutral);
            this._Alignment.Items.Add(MonsterAlignment.Neutral);
            this._Alignment.Items.Add(MonsterAlignment.NeutralEvil);
            this._Alignment.Items.Add(MonsterAlignment.NeutralGood);
            this._Alignment.SelectedItem = MonsterAlignment.Neutral;

            // The flags editor is told which enum it edits before it receives a value. The
            // starting bitmask is only a default, since LoadValues replaces it with monster.Parts.
            this._ShowMonsterParts.EnumeratorType = typeof(MonsterParts);
            this._ShowMonsterParts.CurrentValue = (UInt64)142606284;
        }
        #endregion

        /// <summary>
        /// Returns true only when the dialog closes with OK, after SaveValues has been called with
        /// the monster. On any other result, SaveValues is not called and false is returned.
        /// </summary>
        public static Boolean ShowPopup(IWin32Window owner, Monster monster) {
            // The using block disposes the form and its controls on every path, including both
            // returns and any exception thrown by LoadValues or SaveValues.
            using (MonsterPropertiesForm form = new MonsterPropertiesForm()) {
                // Loaded before ShowDialog so the dialog opens already showing the monster. A null
                // monster throws ArgumentNullException here, which reaches the caller after the
                // form is disposed.
                form.LoadValues(monster);
                // ShowDialog blocks until the dialog closes, then returns its DialogResult. Only
                // OK leads to saving.
                if (form.ShowDialog(owner) == DialogResult.OK) {
                    form.SaveValues(monster);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Copies each editable property into its control in this order: color and size, identity
        /// and appearance, abilities, combat, then the ten spell levels. Throws
        /// ArgumentNullException for null. A value out of a control's range throws partway, and
        /// controls set before it keep their new values.
        /// </summary>
        public void LoadValues(Monster monster) {
            if (monster == null) {
                throw new ArgumentNullException("monster");
            }
            // Raised before any control changes and lowered only at the end of the method.
            this._LoadFlag = true;
            // Stored before the spell section, which reads this._Monster instead of the parameter.
            this._Monster = monster;
            this._Color.SelectedColor = monster.Color;
            // Cast to Int32, the type of TrackBar.Value.
            this._ColorTransparency.Value = (Int32)monster.Transparency;
            // The Parts enum is widened to UInt64, the type the flags editor works in.
            this._ShowMonsterParts.CurrentValue = (UInt64)monster.Parts;
            // Width and height go through Convert.ToDecimal because NumericUpDown.Value is a
            // decimal.
            this._SizeWidth.Value = Convert.ToDecimal(monster.Size.Width);
            this._SizeHeight.Value = Convert.ToDecimal(monster.Size.Height);
            // Maps the size category to one radio button. MonsterSize.Custom and any value not
            // listed fall to the custom button, so some button is always checked. For example,
            // Huge checks _SizeRadioHuge.
            switch (monster.MonsterSize) {
                case MonsterSize.MediumOrSmaller: this._SizeRadioMedium.Checked = true; break;
                case MonsterSize.Large: this._SizeRadioLarge.Checked = true; break;
                case MonsterSize.Huge: this._SizeRadioHuge.Checked = true; break;
                case MonsterSize.Gargantuan: this._SizeRadioGargantuan.Checked = true; break;
                case MonsterSize.Colossal: this._SizeRadioColossal.Checked = true; break;
                case MonsterSize.Custom: default: this._SizeRadioCustom.Checked = true; break;
            }
            this._Reach.Value = Convert.ToDecimal(monster.Reach);
            this._Name.Text = monster.Name;
            this._Race.Text = monster.Race;
            this._Classes.Text = monster.Classes;
            // Level, experience points and challenge rating are each converted to decimal for
            // their NumericUpDown.
            this._Level.Value = Convert.ToDecimal(monster.Level);
            this._XP.Value = Convert.ToDecimal(monster.ExperiencePoints);
            this._CR.Value = Convert.ToDecimal(monster.ChallengeRating);
            // The alignment, gender and fly-category boxes are selected by enum value, which
            // matches the item the constructor added with that same value.
            this._Alignment.SelectedItem = monster.Alignment;
            this._Deity.Text = monster.Deity;
            this._Age.Value = Convert.ToDecimal(monster.Age);
            this._Gender.SelectedItem = monster.Gender;
            // Assigned without Convert.ToDecimal, relying on an implicit conversion from the
            // monster's height members to decimal.
            this._HeightFeet.Value = monster.HeightFeet;
            this._HeightInches.Value = monster.HeightInches;
            this._Weight.Value = Convert.ToDecimal(monster.Weight);
            this._Eyes.Text = monster.Eyes;
            this._Hair.Text = monster.Hair;
            this._Skin.Text = monster.Skin;
            // The six ability scores, each in its own NumericUpDown.
            this._Strength.Value = Convert.ToDecimal(monster.Strength);
            this._Dexterity.Value = Convert.ToDecimal(monster.Dexterity);
            this._Constitution.Value = Convert.ToDecimal(monster.Constitution);
            this._Intelligence.Value = Convert.ToDecimal(monster.Intelligence);
            this._Wisdom.Value = Convert.ToDecimal(monster.Wisdom);
            this._Charisma.Value = Convert.ToDecimal(monster.Charisma);
            // *** Combat Tab ***
            this._HPCurrent.Value = Convert.ToDecimal(monster.HPCurrent);
            // Current and total hit points go into separate controls.
            this._HPTotal.Value = Convert.ToDecimal(monster.HPTotal);
            this._AC.Value = Convert.ToDecimal(monster.ArmorClass);
            this._ACTouch.Value = Convert.ToDecimal(monster.TouchArmorClass);
            this._ACFlatFooted.Value = Convert.ToDecimal(monster.FlatfootedArmorClass);
            this._FastHeal.Value = Convert.ToDecimal(monster.FastHealing);
            this._Regeneration.Value = Convert.ToDecimal(monster.Regeneration);
            this._SR.Value = Convert.ToDecimal(monster.SpellResistance);
            // The three damage-reduction rows are filled prefixes first, then suffixes. The prefix
            // is numeric and the suffix is free text.
            this._DRPrefix.Value = Convert.ToDecimal(monster.DRPrefix);
            this._DR2Prefix.Value = Convert.ToDecimal(monster.DR2Prefix);
            this._DR3Prefix.Value = Convert.ToDecimal(monster.DR3Prefix);
            this._DRSuffix.Text = monster.DRSuffix;
            this._DR2Suffix.Text = monster.DR2Suffix;
            this._DR3Suffix.Text = monster.DR3Suffix;
            // Walk, fly, swim and burrow speeds. The fly category is set next to the fly speed.
            this._SpeedWalk.Value = Convert.ToDecimal(monster.WalkSpeed);
            this._SpeedFly.Value = Convert.ToDecimal(monster.FlySpeed);
            this._SpeedFlyCategory.SelectedItem = monster.FlySpeedCategory;
            this._SpeedSwim.Value = Convert.ToDecimal(monster.SwimSpeed);
            this._SpeedBurrow.Value = Convert.ToDecimal(monster.BurrowSpeed);
            // Save modifiers are filled in Fortitude, Reflex, Will order, followed by initiative,
            // base attack bonus and grapple.
            this._SavesFortitude.Value = Convert.ToDecimal(monster.FortitudeSaveModifier);
            this._SavesReflex.Value = Convert.ToDecimal(monster.ReflexSaveModifier);
            this._SavesWill.Value = Convert.ToDecimal(monster.WillSaveModifier);
            this._Initiative.Value = Convert.ToDecimal(monster.Initiative);
            this._BAB.Value = Convert.ToDecimal(monster.BaseAttackBonus);
            this._Grapple.Value = Convert.ToDecimal(monster.GrappleModifier);
            // Free-text blocks are copied unchanged into text boxes: attack, full attack, special
            // attacks and qualities, skills, feats, languages, possessions and notes.
            this._Attack.Text = monster.Attack;
            this._FullAttack.Text = monster.FullAttack;
            this._Special.Text = monster.Special;
            this._SpecialQualities.Text = monster.SpecialQualities;
            this._Skills.Text = monster.Skills;
            this._Feats.Text = monster.Feats;
            this._Languages.Text = monster.Languages;
            this._Possessions.Text = monster.Possessions;
            this._Notes.Text = monster.Notes;
            // *** TabSpells ***
            this._SpellsKnown0.Value = Convert.ToDecimal(this._Monster.Level0Spells.SpellsKnown);
            this._SpellsPerDay0.Value = Convert.ToDecimal(this._Monster.Level0Spells.SpellsPerDay);
            this._BonusSpells0.Value = Convert.ToDecimal(this._Monster.Level0Spells.BonusSpells);
            this._SpellSaveDC0.Value = Convert.ToDecimal(this._Monster.Level0Spells.SaveDC);
            this._SpellList0.Text = this._Monster.Level0Spells.SpellList;
            this._SpellsKnown1.Value = Convert.ToDecimal(this._Monster.Level1Spells.SpellsKnown);
            this._SpellsPerDay1.Value = Convert.ToDecimal(this._Monster.Level1Spells.SpellsPerDay);
            this._BonusSpells1.Value = Convert.ToDecimal(this._Monster.Level1Spells.BonusSpells);
            this._SpellSaveDC1.Value = Convert.ToDecimal(this._Monster.Level1Spells.SaveDC);
            this._SpellList1.Text = this._Monster.Level1Spells.SpellList;
            this._SpellsKnown2.Value = Convert.ToDecimal(this._Monster.Level2Spells.SpellsKnown);
            this._SpellsPerDay2.Value = Convert.ToDecimal(this._Monster.Level2Spells.SpellsPerDay);
            this._BonusSpells2.Value = Convert.ToDecimal(this._Monster.Level2Spells.BonusSpells);
            this._SpellSaveDC2.Value = Convert.ToDecimal(this._Monster.Level2Spells.SaveDC);
            this._SpellList2.Text = this._Monster.Level2Spells.SpellList;
            this._SpellsKnown3.Value = Convert.ToDecimal(this._Monster.Level3Spells.SpellsKnown);
            this._SpellsPerDay3.Value = Convert.ToDecimal(this._Monster.Level3Spells.SpellsPerDay);
            this._BonusSpells3.Value = Convert.ToDecimal(this._Monster.Level3Spells.BonusSpells);
            this._SpellSaveDC3.Value = Convert.ToDecimal(this._Monster.Level3Spells.SaveDC);
            this._SpellList3.Text = this._Monster.Level3Spells.SpellList;
            this._SpellsKnown4.Value = Convert.ToDecimal(this._Monster.Level4Spells.SpellsKnown);
            this._SpellsPerDay4.Value = Convert.ToDecimal(this._Monster.Level4Spells.SpellsPerDay);
            this._BonusSpells4.Value = Convert.ToDecimal(this._Monster.Level4Spells.BonusSpells);
            this._SpellSaveDC4.Value = Convert.ToDecimal(this._Monster.Level4Spells.SaveDC);
            this._SpellList4.Text = this._Monster.Level4Spells.SpellList;
            this._SpellsKnown5.Value = Convert.ToDecimal(this._Monster.Level5Spells.SpellsKnown);
            this._SpellsPerDay5.Value = Convert.ToDecimal(this._Monster.Level5Spells.SpellsPerDay);
            this._BonusSpells5.Value = Convert.ToDecimal(this._Monster.Level5Spells.BonusSpells);
            this._SpellSaveDC5.Value = Convert.ToDecimal(this._Monster.Level5Spells.SaveDC);
            this._SpellList5.Text = this._Monster.Level5Spells.SpellList;
            this._SpellsKnown6.Value = Convert.ToDecimal(this._Monster.Level6Spells.SpellsKnown);
            this._SpellsPerDay6.Value = Convert.ToDecimal(this._Monster.Level6Spells.SpellsPerDay);
            this._BonusSpells6.Value = Convert.ToDecimal(this._Monster.Level6Spells.BonusSpells);
            this._SpellSaveDC6.Value = Convert.ToDecimal(this._Monster.Level6Spells.SaveDC);
            this._SpellList6.Text = this._Monster.Level6Spells.SpellList;
            this._SpellsKnown7.Value = Convert.ToDecimal(this._Monster.Level7Spells.SpellsKnown);
            this._SpellsPerDay7.Value = Convert.ToDecimal(this._Monster.Level7Spells.SpellsPerDay);
            this._BonusSpells7.Value = Convert.ToDecimal(this._Monster.Level7Spells.BonusSpells);
            this._SpellSaveDC7.Value = Convert.ToDecimal(this._Monster.Level7Spells.SaveDC);
            this._SpellList7.Text = this._Monster.Level7Spells.SpellList;
            this._SpellsKnown8.Value = Convert.ToDecimal(this._Monster.Level8Spells.SpellsKnown);
            this._SpellsPerDay8.Value = Convert.ToDecimal(this._Monster.Level8Spells.SpellsPerDay);
            this._BonusSpells8.Value = Convert.ToDecimal(this._Monster.Level8Spells.BonusSpells);
            this._SpellSaveDC8.Value = Convert.ToDecimal(this._Monster.Level8Spells.SaveDC);
            this._SpellList8.Text = this._Monster.Level8Spells.SpellList;
            this._SpellsKnown9.Value = Convert.ToDecimal(this._Monster.Level9Spells.SpellsKnown);
            this._SpellsPerDay9.Value = Convert.ToDecimal(this._Monster.Level9Spells.SpellsPerDay);
            this._BonusSpells9.Value = Convert.ToDecimal(this._Monster.Level9Spells.BonusSpells);
            this._SpellSaveDC9.Value = Convert.ToDecimal(this._Monster.Level9Spells.SaveDC);
            this._SpellList9.Text = this._Monster.Level9Spells.SpellList;
            // Cleared only after the last control is set, so the flag covers the whole load, spell
            // tab included.
            this._LoadFlag = false;
        }
    }
}
