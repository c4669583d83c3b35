namespace BelveZa.CombatGrid.Windows.Forms
{
	internal partial class MonsterPropertiesForm
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._Tabs = new System.Windows.Forms.TabControl();
			this._ButtonPanel = new System.Windows.Forms.Panel();
			this._MenuStrip = new System.Windows.Forms.MenuStrip();
			this._OKButton = new System.Windows.Forms.Button();
			this._CancelButton = new System.Windows.Forms.Button();
			this._TabSizeAndAppearance = new System.Windows.Forms.TabPage();
			this._NameGroup = new System.Windows.Forms.GroupBox();
			this._NameLabel = new System.Windows.Forms.Label();
			this._Name = new System.Windows.Forms.TextBox();
			this._RaceLabel = new System.Windows.Forms.Label();
			this._Race = new System.Windows.Forms.TextBox();
			this._ClassesLabel = new System.Windows.Forms.Label();
			this._Classes = new System.Windows.Forms.TextBox();
			this._LevelLabel = new System.Windows.Forms.Label();
			this._Level = new System.Windows.Forms.NumericUpDown();
			this._XPLabel = new System.Windows.Forms.Label();
			this._XP = new System.Windows.Forms.NumericUpDown();
			this._CRLabel = new System.Windows.Forms.Label();
			this._CR = new System.Windows.Forms.NumericUpDown();
			this._SizeGroup = new System.Windows.Forms.GroupBox();
			this._SizePreDefinedLabel = new System.Windows.Forms.Label();
			this._SizeRadioMedium = new System.Windows.Forms.RadioButton();
			this._SizeRadioLarge = new System.Windows.Forms.RadioButton();
			this._SizeRadioHuge = new System.Windows.Forms.RadioButton();
			this._SizeRadioGargantuan = new System.Windows.Forms.RadioButton();
			this._SizeRadioColossal = new System.Windows.Forms.RadioButton();
			this._SizeRadioCustom = new System.Windows.Forms.RadioButton();
			this._SizeWidthLabel = new System.Windows.Forms.Label();
			this._SizeWidth = new System.Windows.Forms.NumericUpDown();
			this._SizeHeightLabel = new System.Windows.Forms.Label();
			this._SizeHeight = new System.Windows.Forms.NumericUpDown();
			this._ReachLabel = new System.Windows.Forms.Label();
			this._Reach = new System.Windows.Forms.NumericUpDown();
			this._ReachLabelDesc = new System.Windows.Forms.Label();
			this._ColorGroup = new System.Windows.Forms.GroupBox();
			this._Color = new BelveZa.CombatGrid.Windows.Forms.ColorPicker();
			this._ColorTransparencyLabel = new System.Windows.Forms.Label();
			this._ColorTransparency = new System.Windows.Forms.TrackBar();
			this._Transparency0Label = new System.Windows.Forms.Label();
			this._Transparency100Label = new System.Windows.Forms.Label();
			this._TransparencyPercentLabel = new System.Windows.Forms.Label();
			this._PhysicalDescGroup = new System.Windows.Forms.GroupBox();
			this._AgeLabel = new System.Windows.Forms.Label();
			this._Age = new System.Windows.Forms.NumericUpDown();
			this._GenderLabel = new System.Windows.Forms.Label();
			this._Gender = new System.Windows.Forms.ComboBox();
			this._HeightLabel = new System.Windows.Forms.Label();
			this._HeightFeet = new System.Windows.Forms.NumericUpDown();
			this._HeightInches = new System.Windows.Forms.NumericUpDown();
			this._WeightLabel = new System.Windows.Forms.Label();
			this._Weight = new System.Windows.Forms.NumericUpDown();
			this._EyesLabel = new System.Windows.Forms.Label();
			this._Eyes = new System.Windows.Forms.TextBox();
			this._HairLabel = new System.Windows.Forms.Label();
			this._Hair = new System.Windows.Forms.TextBox();
			this._SkinLabel = new System.Windows.Forms.Label();
			this._Skin = new System.Windows.Forms.TextBox();
			this._DeityAlignmentGroup = new System.Windows.Forms.GroupBox();
			this._AlignmentLabel = new System.Windows.Forms.Label();
			this._Alignment = new System.Windows.Forms.ComboBox();
			this._DeityLabel = new System.Windows.Forms.Label();
			this._Deity = new System.Windows.Forms.TextBox();
			this._NotesGroupBox = new System.Windows.Forms.GroupBox();
			this._Notes = new System.Windows.Forms.TextBox();
			this._ShowMonsterParts = new BelveZa.CombatGrid.Windows.Forms.FlagsEnumCategorized();
			this._TabCombat = new System.Windows.Forms.TabPage();
			this._HPGroupBox = new System.Windows.Forms.GroupBox();
			this._HPCurrent = new System.Windows.Forms.NumericUpDown();
			this._HPOfLabel = new System.Windows.Forms.Label();
			this._HPTotal = new System.Windows.Forms.NumericUpDown();
			this._HPTotalLabel = new System.Windows.Forms.Label();
			this._ACGroupBox = new System.Windows.Forms.GroupBox();
			this._ACLabel = new System.Windows.Forms.Label();
			this._AC = new System.Windows.Forms.NumericUpDown();
			this._ACTouchLabel = new System.Windows.Forms.Label();
			this._ACTouch = new System.Windows.Forms.NumericUpDown();
			this._ACFlatFootedLabel = new System.Windows.Forms.Label();
			this._ACFlatFooted = new System.Windows.Forms.NumericUpDown();
			this._SavesGroupBox = new System.Windows.Forms.GroupBox();
			this._SavesFortitudeLabel = new System.Windows.Forms.Label();
			this._SavesFortitude = new System.Windows.Forms.NumericUpDown();
			this._SavesReflexLabel = new System.Windows.Forms.Label();
			this._SavesReflex = new System.Windows.Forms.NumericUpDown();
			this._SavesWillLabel = new System.Windows.Forms.Label();
			this._SavesWill = new System.Windows.Forms.NumericUpDown();
			this._CombatGroup = new System.Windows.Forms.GroupBox();
			this._InitiativeLabel = new System.Windows.Forms.Label();
			this._Initiative = new System.Windows.Forms.NumericUpDown();
			this._BABLabel = new System.Windows.Forms.Label();
			this._BAB = new System.Windows.Forms.NumericUpDown();
			this._GrappleLabel = new System.Windows.Forms.Label();
			this._Grapple = new System.Windows.Forms.NumericUpDown();
			this._FastHealingLabel = new System.Windows.Forms.Label();
			this._FastHeal = new System.Windows.Forms.NumericUpDown();
			this._RegenerationLabel = new System.Windows.Forms.Label();
			this._Regeneration = new System.Windows.Forms.NumericUpDown();
			this._SRLabel = new System.Windows.Forms.Label();
			this._SR = new System.Windows.Forms.NumericUpDown();
			this._DRGroupBox = new System.Windows.Forms.GroupBox();
			this._DRPrefix = new System.Windows.Forms.NumericUpDown();
			this._DRSlashLabel = new System.Windows.Forms.Label();
			this._DRSuffix = new System.Windows.Forms.TextBox();
			this._DR2Prefix = new System.Windows.Forms.NumericUpDown();
			this._DR2SlashLabel = new System.Windows.Forms.Label();
			this._DR2Suffix = new System.Windows.Forms.TextBox();
			this._DR3Prefix = new System.Windows.Forms.NumericUpDown();
			this._DR3SlashLabel = new System.Windows.Forms.Label();
			this._DR3Suffix = new System.Windows.Forms.TextBox();
			this._AttackGroupBox = new System.Windows.Forms.GroupBox();
			this._Attack = new System.Windows.Forms.TextBox();
			this._FullAttackGroup = new System.Windows.Forms.GroupBox();
			this._FullAttack = new System.Windows.Forms.TextBox();
			this._SpecialGroup = new System.Windows.Forms.GroupBox();
			this._Special = new System.Windows.Forms.TextBox();
			this._SpecialQualitiesGroup = new System.Windows.Forms.GroupBox();
			this._SpecialQualities = new System.Windows.Forms.TextBox();
			this._TabMovement = new System.Windows.Forms.TabPage();
			this._MovementGroup = new System.Windows.Forms.GroupBox();
			this._SpeedWalkLabel = new System.Windows.Forms.Label();
			this._SpeedWalk = new System.Windows.Forms.NumericUpDown();
			this._SpeedFlyLabel = new System.Windows.Forms.Label();
			this._SpeedFly = new System.Windows.Forms.NumericUpDown();
			this._SpeedFlyCategory = new System.Windows.Forms.ComboBox();
			this._SpeedSwimLabel = new System.Windows.Forms.Label();
			this._SpeedSwim = new System.Windows.Forms.NumericUpDown();
			this._SpeedBurrowLabel = new System.Windows.Forms.Label();
			this._SpeedBurrow = new System.Windows.Forms.NumericUpDown();
			this._AbilitiesGroup = new System.Windows.Forms.GroupBox();
			this._StrengthLabel = new System.Windows.Forms.Label();
			this._Strength = new System.Windows.Forms.NumericUpDown();
			this._DexterityLabel = new System.Windows.Forms.Label();
			this._Dexterity = new System.Windows.Forms.NumericUpDown();
			this._ConstitutionLabel = new System.Windows.Forms.Label();
			this._Constitution = new System.Windows.Forms.NumericUpDown();
			this._IntelligenceLabel = new System.Windows.Forms.Label();
			this._Intelligence = new System.Windows.Forms.NumericUpDown();
			this._WisdomLabel = new System.Windows.Forms.Label();
			this._Wisdom = new System.Windows.Forms.NumericUpDown();
			this._CharismaLabel = new System.Windows.Forms.Label();
			this._Charisma = new System.Windows.Forms.NumericUpDown();
			this._SkillsGroup = new System.Windows.Forms.GroupBox();
			this._Skills = new System.Windows.Forms.TextBox();
			this._FeatsGroup = new System.Windows.Forms.GroupBox();
			this._Feats = new System.Windows.Forms.TextBox();
			this._LanguagesGroup = new System.Windows.Forms.GroupBox();
			this._Languages = new System.Windows.Forms.TextBox();
			this._PossessionsGroup = new System.Windows.Forms.GroupBox();
			this._Possessions = new System.Windows.Forms.TextBox();
			this._TabSpells = new System.Windows.Forms.TabPage();
			this._SpellLevel0Group = new System.Windows.Forms.GroupBox();
			this._SpellsKnown0Label = new System.Windows.Forms.Label();
			this._SpellsKnown0 = new System.Windows.Forms.NumericUpDown();
			this._SpellsPerDay0Label = new System.Windows.Forms.Label();
			this._SpellsPerDay0 = new System.Windows.Forms.NumericUpDown();
			this._BonusSpells0Label = new System.Windows.Forms.Label();
			this._BonusSpells0 = new System.Windows.Forms.NumericUpDown();
			this._SpellSaveDC0Label = new System.Windows.Forms.Label();
			this._SpellSaveDC0 = new System.Windows.Forms.NumericUpDown();
			this._SpellList0Label = new System.Windows.Forms.Label();
			this._SpellList0 = new System.Windows.Forms.TextBox();
			this._SpellLevel1Group = new System.Windows.Forms.GroupBox();
			this._SpellsKnown1Label = new System.Windows.Forms.Label();
			this._SpellsKnown1 = new System.Windows.Forms.NumericUpDown();
			this._SpellsPerDay1Label = new System.Windows.Forms.Label();
			this._SpellsPerDay1 = new System.Windows.Forms.NumericUpDown();
			this._BonusSpells1Label = new System.Windows.Forms.Label();
			this._BonusSpells1 = new System.Windows.Forms.NumericUpDown();
			this._SpellSaveDC1Label = new System.Windows.Forms.Label();
			this._SpellSaveDC1 = new System.Windows.Forms.NumericUpDown();
			this._SpellList1Label = new System.Windows.Forms.Label();
			this._SpellList1 = new System.Windows.Forms.TextBox();
			this._SpellLevel2Group = new System.Windows.Forms.GroupBox();
			this._SpellsKnown2Label = new System.Windows.Forms.Label();
			this._SpellsKnown2 = new System.Windows.Forms.NumericUpDown();
			this._SpellsPerDay2Label = new System.Windows.Forms.Label();
			this._SpellsPerDay2 = new System.Windows.Forms.NumericUpDown();
			this._BonusSpells2Label = new System.Windows.Forms.Label();
			this._BonusSpells2 = new System.Windows.Forms.NumericUpDown();
			this._SpellSaveDC2Label = new System.Windows.Forms.Label();
			this._SpellSaveDC2 = new System.Windows.Forms.NumericUpDown();
			this._SpellList2Label = new System.Windows.Forms.Label();
			this._SpellList2 = new System.Windows.Forms.TextBox();
			this._SpellLevel3Group = new System.Windows.Forms.GroupBox();
			this._SpellsKnown3Label = new System.Windows.Forms.Label();
			this._SpellsKnown3 = new System.Windows.Forms.NumericUpDown();
			this._SpellsPerDay3Label = new System.Windows.Forms.Label();
			this._SpellsPerDay3 = new System.Windows.Forms.NumericUpDown();
			this._BonusSpells3Label = new System.Windows.Forms.Label();
			this._BonusSpells3 = new System.Windows.Forms.NumericUpDown();
			this._SpellSaveDC3Label = new System.Windows.Forms.Label();
			this._SpellSaveDC3 = new System.Windows.Forms.NumericUpDown();
			this._SpellList3Label = new System.Windows.Forms.Label();
			this._SpellList3 = new System.Windows.Forms.TextBox();
			this._SpellLevel4Group = new System.Windows.Forms.GroupBox();
			this._SpellsKnown4Label = new System.Windows.Forms.Label();
			this._SpellsKnown4 = new System.Windows.Forms.NumericUpDown();
			this._SpellsPerDay4Label = new System.Windows.Forms.Label();
			this._SpellsPerDay4 = new System.Windows.Forms.NumericUpDown();
			this._BonusSpells4Label = new System.Windows.Forms.Label();
			this._BonusSpells4 = new System.Windows.Forms.NumericUpDown();
			this._SpellSaveDC4Label = new System.Windows.Forms.Label();
			this._SpellSaveDC4 = new System.Windows.Forms.NumericUpDown();
			this._SpellList4Label = new System.Windows.Forms.Label();
			this._SpellList4 = new System.Windows.Forms.TextBox();
			this._SpellLevel5Group = new System.Windows.Forms.GroupBox();
			this._SpellsKnown5Label = new System.Windows.Forms.Label();
			this._SpellsKnown5 = new System.Windows.Forms.NumericUpDown();
			this._SpellsPerDay5Label = new System.Windows.Forms.Label();
			this._SpellsPerDay5 = new System.Windows.Forms.NumericUpDown();
			this._BonusSpells5Label = new System.Windows.Forms.Label();
			this._BonusSpells5 = new System.Windows.Forms.NumericUpDown();
			this._SpellSaveDC5Label = new System.Windows.Forms.Label();
			this._SpellSaveDC5 = new System.Windows.Forms.NumericUpDown();
			this._SpellList5Label = new System.Windows.Forms.Label();
			this._SpellList5 = new System.Windows.Forms.TextBox();
			this._SpellLevel6Group = new System.Windows.Forms.GroupBox();
			this._SpellsKnown6Label = new System.Windows.Forms.Label();
			this._SpellsKnown6 = new System.Windows.Forms.NumericUpDown();
			this._SpellsPerDay6Label = new System.Windows.Forms.Label();
			this._SpellsPerDay6 = new System.Windows.Forms.NumericUpDown();
			this._BonusSpells6Label = new System.Windows.Forms.Label();
			this._BonusSpells6 = new System.Windows.Forms.NumericUpDown();
			this._SpellSaveDC6Label = new System.Windows.Forms.Label();
			this._SpellSaveDC6 = new System.Windows.Forms.NumericUpDown();
			this._SpellList6Label = new System.Windows.Forms.Label();
			this._SpellList6 = new System.Windows.Forms.TextBox();
			this._SpellLevel7Group = new System.Windows.Forms.GroupBox();
			this._SpellsKnown7Label = new System.Windows.Forms.Label();
			this._SpellsKnown7 = new System.Windows.Forms.NumericUpDown();
			this._SpellsPerDay7Label = new System.Windows.Forms.Label();
			this._SpellsPerDay7 = new System.Windows.Forms.NumericUpDown();
			this._BonusSpells7Label = new System.Windows.Forms.Label();
			this._BonusSpells7 = new System.Windows.Forms.NumericUpDown();
			this._SpellSaveDC7Label = new System.Windows.Forms.Label();
			this._SpellSaveDC7 = new System.Windows.Forms.NumericUpDown();
			this._SpellList7Label = new System.Windows.Forms.Label();
			this._SpellList7 = new System.Windows.Forms.TextBox();
			this._SpellLevel8Group = new System.Windows.Forms.GroupBox();
			this._SpellsKnown8Label = new System.Windows.Forms.Label();
			this._SpellsKnown8 = new System.Windows.Forms.NumericUpDown();
			this._SpellsPerDay8Label = new System.Windows.Forms.Label();
			this._SpellsPerDay8 = new System.Windows.Forms.NumericUpDown();
			this._BonusSpells8Label = new System.Windows.Forms.Label();
			this._BonusSpells8 = new System.Windows.Forms.NumericUpDown();
			this._SpellSaveDC8Label = new System.Windows.Forms.Label();
			this._SpellSaveDC8 = new System.Windows.Forms.NumericUpDown();
			this._SpellList8Label = new System.Windows.Forms.Label();
			this._SpellList8 = new System.Windows.Forms.TextBox();
			this._SpellLevel9Group = new System.Windows.Forms.GroupBox();
			this._SpellsKnown9Label = new System.Windows.Forms.Label();
			this._SpellsKnown9 = new System.Windows.Forms.NumericUpDown();
			this._SpellsPerDay9Label = new System.Windows.Forms.Label();
			this._SpellsPerDay9 = new System.Windows.Forms.NumericUpDown();
			this._BonusSpells9Label = new System.Windows.Forms.Label();
			this._BonusSpells9 = new System.Windows.Forms.NumericUpDown();
			this._SpellSaveDC9Label = new System.Windows.Forms.Label();
			this._SpellSaveDC9 = new System.Windows.Forms.NumericUpDown();
			this._SpellList9Label = new System.Windows.Forms.Label();
			this._SpellList9 = new System.Windows.Forms.TextBox();
			this._MIFile = new System.Windows.Forms.ToolStripMenuItem();
			this._MIFileOpen = new System.Windows.Forms.ToolStripMenuItem();
			this._MIFileSave = new System.Windows.Forms.ToolStripMenuItem();
			this._MIFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this._OpenDialog = new System.Windows.Forms.OpenFileDialog();
			this._SaveDialog = new System.Windows.Forms.SaveFileDialog();
			this._Tabs.SuspendLayout();
			this._ButtonPanel.SuspendLayout();
			this._MenuStrip.SuspendLayout();
			this._TabSizeAndAppearance.SuspendLayout();
			this._NameGroup.SuspendLayout();
			this._SizeGroup.SuspendLayout();
			this._ColorGroup.SuspendLayout();
			this._PhysicalDescGroup.SuspendLayout();
			this._DeityAlignmentGroup.SuspendLayout();
			this._NotesGroupBox.SuspendLayout();
			this._TabCombat.SuspendLayout();
			this._HPGroupBox.SuspendLayout();
			this._ACGroupBox.SuspendLayout();
			this._SavesGroupBox.SuspendLayout();
			this._CombatGroup.SuspendLayout();
			this._DRGroupBox.SuspendLayout();
			this._AttackGroupBox.SuspendLayout();
			this._FullAttackGroup.SuspendLayout();
			this._SpecialGroup.SuspendLayout();
			this._SpecialQualitiesGroup.SuspendLayout();
			this._TabMovement.SuspendLayout();
			this._MovementGroup.SuspendLayout();
			this._AbilitiesGroup.SuspendLayout();
			this._SkillsGroup.SuspendLayout();
			this._FeatsGroup.SuspendLayout();
			this._LanguagesGroup.SuspendLayout();
			this._PossessionsGroup.SuspendLayout();
			this._TabSpells.SuspendLayout();
			this._SpellLevel0Group.SuspendLayout();
			this._SpellLevel1Group.SuspendLayout();
			this._SpellLevel2Group.SuspendLayout();
			this._SpellLevel3Group.SuspendLayout();
			this._SpellLevel4Group.SuspendLayout();
			this._SpellLevel5Group.SuspendLayout();
			this._SpellLevel6Group.SuspendLayout();
			this._SpellLevel7Group.SuspendLayout();
			this._SpellLevel8Group.SuspendLayout();
			this._SpellLevel9Group.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._Level)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._XP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SizeWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SizeHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Reach)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._ColorTransparency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Age)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._HeightFeet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._HeightInches)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Weight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._HPCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._HPTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._ACTouch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._ACFlatFooted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SavesFortitude)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SavesReflex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SavesWill)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Initiative)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._BAB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Grapple)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._FastHeal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Regeneration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._DRPrefix)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._DR2Prefix)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._DR3Prefix)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpeedWalk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpeedFly)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpeedSwim)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpeedBurrow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Strength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Dexterity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Constitution)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Intelligence)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Wisdom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Charisma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC9)).BeginInit();
			this.SuspendLayout();
			// 
			// _Tabs
			// 
			this._Tabs.Controls.Add(this._TabSizeAndAppearance);
			this._Tabs.Controls.Add(this._TabCombat);
			this._Tabs.Controls.Add(this._TabMovement);
			this._Tabs.Controls.Add(this._TabSpells);
			this._Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Tabs.Name = "_Tabs";
			this._Tabs.TabIndex = 0;
			// 
			// _ButtonPanel
			// 
			this._ButtonPanel.Controls.Add(this._OKButton);
			this._ButtonPanel.Controls.Add(this._CancelButton);
			this._ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._ButtonPanel.Name = "_ButtonPanel";
			this._ButtonPanel.Size = new System.Drawing.Size(630, 35);
			this._ButtonPanel.TabIndex = 1;
			// 
			// _MenuStrip
			// 
			this._MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._MIFile});
			this._MenuStrip.Name = "_MenuStrip";
			// 
			// _OKButton
			// 
			this._OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._OKButton.Location = new System.Drawing.Point(460, 6);
			this._OKButton.Name = "_OKButton";
			this._OKButton.Size = new System.Drawing.Size(75, 23);
			this._OKButton.TabIndex = 0;
			this._OKButton.Text = "OK";
			this._OKButton.Click += new System.EventHandler(this._OnOKClick);
			// 
			// _CancelButton
			// 
			this._CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._CancelButton.Location = new System.Drawing.Point(545, 6);
			this._CancelButton.Name = "_CancelButton";
			this._CancelButton.Size = new System.Drawing.Size(75, 23);
			this._CancelButton.TabIndex = 1;
			this._CancelButton.Text = "Cancel";
			this._CancelButton.Click += new System.EventHandler(this._OnCancelClick);
			// 
			// _TabSizeAndAppearance
			// 
			this._TabSizeAndAppearance.Controls.Add(this._NameGroup);
			this._TabSizeAndAppearance.Controls.Add(this._SizeGroup);
			this._TabSizeAndAppearance.Controls.Add(this._ColorGroup);
			this._TabSizeAndAppearance.Controls.Add(this._PhysicalDescGroup);
			this._TabSizeAndAppearance.Controls.Add(this._DeityAlignmentGroup);
			this._TabSizeAndAppearance.Controls.Add(this._NotesGroupBox);
			this._TabSizeAndAppearance.Controls.Add(this._ShowMonsterParts);
			this._TabSizeAndAppearance.AutoScroll = true;
			this._TabSizeAndAppearance.Name = "_TabSizeAndAppearance";
			this._TabSizeAndAppearance.Text = "Size and Appearance";
			// 
			// _NameGroup
			// 
			this._NameGroup.Controls.Add(this._NameLabel);
			this._NameGroup.Controls.Add(this._Name);
			this._NameGroup.Controls.Add(this._RaceLabel);
			this._NameGroup.Controls.Add(this._Race);
			this._NameGroup.Controls.Add(this._ClassesLabel);
			this._NameGroup.Controls.Add(this._Classes);
			this._NameGroup.Controls.Add(this._LevelLabel);
			this._NameGroup.Controls.Add(this._Level);
			this._NameGroup.Controls.Add(this._XPLabel);
			this._NameGroup.Controls.Add(this._XP);
			this._NameGroup.Controls.Add(this._CRLabel);
			this._NameGroup.Controls.Add(this._CR);
			this._NameGroup.Location = new System.Drawing.Point(5, 5);
			this._NameGroup.Name = "_NameGroup";
			this._NameGroup.Size = new System.Drawing.Size(300, 175);
			this._NameGroup.TabIndex = 0;
			this._NameGroup.Text = "Name";
			// 
			// _NameLabel
			// 
			this._NameLabel.AutoSize = true;
			this._NameLabel.Location = new System.Drawing.Point(8, 22);
			this._NameLabel.Name = "_NameLabel";
			this._NameLabel.TabIndex = 0;
			this._NameLabel.Text = "Name";
			// 
			// _Name
			// 
			this._Name.Location = new System.Drawing.Point(85, 20);
			this._Name.Name = "_Name";
			this._Name.Size = new System.Drawing.Size(205, 21);
			this._Name.TabIndex = 1;
			// 
			// _RaceLabel
			// 
			this._RaceLabel.AutoSize = true;
			this._RaceLabel.Location = new System.Drawing.Point(8, 47);
			this._RaceLabel.Name = "_RaceLabel";
			this._RaceLabel.TabIndex = 2;
			this._RaceLabel.Text = "Race";
			// 
			// _Race
			// 
			this._Race.Location = new System.Drawing.Point(85, 45);
			this._Race.Name = "_Race";
			this._Race.Size = new System.Drawing.Size(205, 21);
			this._Race.TabIndex = 3;
			// 
			// _ClassesLabel
			// 
			this._ClassesLabel.AutoSize = true;
			this._ClassesLabel.Location = new System.Drawing.Point(8, 72);
			this._ClassesLabel.Name = "_ClassesLabel";
			this._ClassesLabel.TabIndex = 4;
			this._ClassesLabel.Text = "Classes";
			// 
			// _Classes
			// 
			this._Classes.Location = new System.Drawing.Point(85, 70);
			this._Classes.Name = "_Classes";
			this._Classes.Size = new System.Drawing.Size(205, 21);
			this._Classes.TabIndex = 5;
			// 
			// _LevelLabel
			// 
			this._LevelLabel.AutoSize = true;
			this._LevelLabel.Location = new System.Drawing.Point(8, 97);
			this._LevelLabel.Name = "_LevelLabel";
			this._LevelLabel.TabIndex = 6;
			this._LevelLabel.Text = "Level";
			// 
			// _Level
			// 
			this._Level.Location = new System.Drawing.Point(85, 95);
			this._Level.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._Level.Name = "_Level";
			this._Level.Size = new System.Drawing.Size(90, 21);
			this._Level.TabIndex = 7;
			// 
			// _XPLabel
			// 
			this._XPLabel.AutoSize = true;
			this._XPLabel.Location = new System.Drawing.Point(8, 122);
			this._XPLabel.Name = "_XPLabel";
			this._XPLabel.TabIndex = 8;
			this._XPLabel.Text = "XP";
			// 
			// _XP
			// 
			this._XP.Location = new System.Drawing.Point(85, 120);
			this._XP.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._XP.Name = "_XP";
			this._XP.Size = new System.Drawing.Size(90, 21);
			this._XP.TabIndex = 9;
			// 
			// _CRLabel
			// 
			this._CRLabel.AutoSize = true;
			this._CRLabel.Location = new System.Drawing.Point(8, 147);
			this._CRLabel.Name = "_CRLabel";
			this._CRLabel.TabIndex = 10;
			this._CRLabel.Text = "CR";
			// 
			// _CR
			// 
			this._CR.DecimalPlaces = 1;
			this._CR.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
			this._CR.Location = new System.Drawing.Point(85, 145);
			this._CR.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._CR.Name = "_CR";
			this._CR.Size = new System.Drawing.Size(90, 21);
			this._CR.TabIndex = 11;
			// 
			// _SizeGroup
			// 
			this._SizeGroup.Controls.Add(this._SizePreDefinedLabel);
			this._SizeGroup.Controls.Add(this._SizeRadioMedium);
			this._SizeGroup.Controls.Add(this._SizeRadioLarge);
			this._SizeGroup.Controls.Add(this._SizeRadioHuge);
			this._SizeGroup.Controls.Add(this._SizeRadioGargantuan);
			this._SizeGroup.Controls.Add(this._SizeRadioColossal);
			this._SizeGroup.Controls.Add(this._SizeRadioCustom);
			this._SizeGroup.Controls.Add(this._SizeWidthLabel);
			this._SizeGroup.Controls.Add(this._SizeWidth);
			this._SizeGroup.Controls.Add(this._SizeHeightLabel);
			this._SizeGroup.Controls.Add(this._SizeHeight);
			this._SizeGroup.Controls.Add(this._ReachLabel);
			this._SizeGroup.Controls.Add(this._Reach);
			this._SizeGroup.Controls.Add(this._ReachLabelDesc);
			this._SizeGroup.Location = new System.Drawing.Point(5, 185);
			this._SizeGroup.Name = "_SizeGroup";
			this._SizeGroup.Size = new System.Drawing.Size(300, 158);
			this._SizeGroup.TabIndex = 1;
			this._SizeGroup.Text = "Size";
			// 
			// _SizePreDefinedLabel
			// 
			this._SizePreDefinedLabel.AutoSize = true;
			this._SizePreDefinedLabel.Location = new System.Drawing.Point(8, 18);
			this._SizePreDefinedLabel.Name = "_SizePreDefinedLabel";
			this._SizePreDefinedLabel.TabIndex = 0;
			this._SizePreDefinedLabel.Text = "Predefined";
			// 
			// _SizeRadioMedium
			// 
			this._SizeRadioMedium.AutoSize = true;
			this._SizeRadioMedium.Location = new System.Drawing.Point(8, 36);
			this._SizeRadioMedium.Name = "_SizeRadioMedium";
			this._SizeRadioMedium.TabIndex = 1;
			this._SizeRadioMedium.Text = "Medium or Smaller";
			this._SizeRadioMedium.CheckedChanged += new System.EventHandler(this._OnSizeMediumCheckChange);
			// 
			// _SizeRadioLarge
			// 
			this._SizeRadioLarge.AutoSize = true;
			this._SizeRadioLarge.Location = new System.Drawing.Point(8, 54);
			this._SizeRadioLarge.Name = "_SizeRadioLarge";
			this._SizeRadioLarge.TabIndex = 2;
			this._SizeRadioLarge.Text = "Large";
			this._SizeRadioLarge.CheckedChanged += new System.EventHandler(this._OnSizeLargeCheckChanged);
			// 
			// _SizeRadioHuge
			// 
			this._SizeRadioHuge.AutoSize = true;
			this._SizeRadioHuge.Location = new System.Drawing.Point(8, 72);
			this._SizeRadioHuge.Name = "_SizeRadioHuge";
			this._SizeRadioHuge.TabIndex = 3;
			this._SizeRadioHuge.Text = "Huge";
			this._SizeRadioHuge.CheckedChanged += new System.EventHandler(this._OnSizeHugeCheckChanged);
			// 
			// _SizeRadioGargantuan
			// 
			this._SizeRadioGargantuan.AutoSize = true;
			this._SizeRadioGargantuan.Location = new System.Drawing.Point(160, 36);
			this._SizeRadioGargantuan.Name = "_SizeRadioGargantuan";
			this._SizeRadioGargantuan.TabIndex = 4;
			this._SizeRadioGargantuan.Text = "Gargantuan";
			this._SizeRadioGargantuan.CheckedChanged += new System.EventHandler(this._OnSizeGargantuanCheckChanged);
			// 
			// _SizeRadioColossal
			// 
			this._SizeRadioColossal.AutoSize = true;
			this._SizeRadioColossal.Location = new System.Drawing.Point(160, 54);
			this._SizeRadioColossal.Name = "_SizeRadioColossal";
			this._SizeRadioColossal.TabIndex = 5;
			this._SizeRadioColossal.Text = "Colossal";
			this._SizeRadioColossal.CheckedChanged += new System.EventHandler(this._OnSizeColossalCheckChanged);
			// 
			// _SizeRadioCustom
			// 
			this._SizeRadioCustom.AutoSize = true;
			this._SizeRadioCustom.Location = new System.Drawing.Point(160, 72);
			this._SizeRadioCustom.Name = "_SizeRadioCustom";
			this._SizeRadioCustom.TabIndex = 6;
			this._SizeRadioCustom.Text = "Custom";
			// 
			// _SizeWidthLabel
			// 
			this._SizeWidthLabel.AutoSize = true;
			this._SizeWidthLabel.Location = new System.Drawing.Point(8, 102);
			this._SizeWidthLabel.Name = "_SizeWidthLabel";
			this._SizeWidthLabel.TabIndex = 7;
			this._SizeWidthLabel.Text = "Width";
			// 
			// _SizeWidth
			// 
			this._SizeWidth.Location = new System.Drawing.Point(85, 100);
			this._SizeWidth.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SizeWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this._SizeWidth.Name = "_SizeWidth";
			this._SizeWidth.Size = new System.Drawing.Size(55, 21);
			this._SizeWidth.TabIndex = 8;
			this._SizeWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this._SizeWidth.ValueChanged += new System.EventHandler(this._OnSizeWidthValueChanged);
			// 
			// _SizeHeightLabel
			// 
			this._SizeHeightLabel.AutoSize = true;
			this._SizeHeightLabel.Location = new System.Drawing.Point(150, 102);
			this._SizeHeightLabel.Name = "_SizeHeightLabel";
			this._SizeHeightLabel.TabIndex = 9;
			this._SizeHeightLabel.Text = "Height";
			// 
			// _SizeHeight
			// 
			this._SizeHeight.Location = new System.Drawing.Point(200, 100);
			this._SizeHeight.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SizeHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this._SizeHeight.Name = "_SizeHeight";
			this._SizeHeight.Size = new System.Drawing.Size(55, 21);
			this._SizeHeight.TabIndex = 10;
			this._SizeHeight.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this._SizeHeight.ValueChanged += new System.EventHandler(this._OnSizeHeightValueChanged);
			// 
			// _ReachLabel
			// 
			this._ReachLabel.AutoSize = true;
			this._ReachLabel.Location = new System.Drawing.Point(8, 129);
			this._ReachLabel.Name = "_ReachLabel";
			this._ReachLabel.TabIndex = 11;
			this._ReachLabel.Text = "Reach";
			// 
			// _Reach
			// 
			this._Reach.Location = new System.Drawing.Point(85, 127);
			this._Reach.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._Reach.Name = "_Reach";
			this._Reach.Size = new System.Drawing.Size(55, 21);
			this._Reach.TabIndex = 12;
			// 
			// _ReachLabelDesc
			// 
			this._ReachLabelDesc.AutoSize = true;
			this._ReachLabelDesc.Location = new System.Drawing.Point(145, 129);
			this._ReachLabelDesc.Name = "_ReachLabelDesc";
			this._ReachLabelDesc.TabIndex = 13;
			this._ReachLabelDesc.Text = "feet";
			// 
			// _ColorGroup
			// 
			this._ColorGroup.Controls.Add(this._Color);
			this._ColorGroup.Controls.Add(this._ColorTransparencyLabel);
			this._ColorGroup.Controls.Add(this._ColorTransparency);
			this._ColorGroup.Controls.Add(this._Transparency0Label);
			this._ColorGroup.Controls.Add(this._Transparency100Label);
			this._ColorGroup.Controls.Add(this._TransparencyPercentLabel);
			this._ColorGroup.Location = new System.Drawing.Point(5, 348);
			this._ColorGroup.Name = "_ColorGroup";
			this._ColorGroup.Size = new System.Drawing.Size(300, 105);
			this._ColorGroup.TabIndex = 2;
			this._ColorGroup.Text = "Color";
			// 
			// _Color
			// 
			this._Color.Location = new System.Drawing.Point(8, 18);
			this._Color.Name = "_Color";
			this._Color.Size = new System.Drawing.Size(282, 20);
			this._Color.TabIndex = 0;
			// 
			// _ColorTransparencyLabel
			// 
			this._ColorTransparencyLabel.AutoSize = true;
			this._ColorTransparencyLabel.Location = new System.Drawing.Point(8, 52);
			this._ColorTransparencyLabel.Name = "_ColorTransparencyLabel";
			this._ColorTransparencyLabel.TabIndex = 1;
			this._ColorTransparencyLabel.Text = "Transparency";
			// 
			// _ColorTransparency
			// 
			this._ColorTransparency.Location = new System.Drawing.Point(95, 45);
			this._ColorTransparency.Maximum = 255;
			this._ColorTransparency.Name = "_ColorTransparency";
			this._ColorTransparency.Size = new System.Drawing.Size(150, 45);
			this._ColorTransparency.TabIndex = 2;
			this._ColorTransparency.TickFrequency = 16;
			this._ColorTransparency.ValueChanged += new System.EventHandler(this._OnTransparencyValueChanged);
			// 
			// _Transparency0Label
			// 
			this._Transparency0Label.AutoSize = true;
			this._Transparency0Label.Location = new System.Drawing.Point(95, 82);
			this._Transparency0Label.Name = "_Transparency0Label";
			this._Transparency0Label.TabIndex = 3;
			this._Transparency0Label.Text = "0%";
			// 
			// _Transparency100Label
			// 
			this._Transparency100Label.AutoSize = true;
			this._Transparency100Label.Location = new System.Drawing.Point(215, 82);
			this._Transparency100Label.Name = "_Transparency100Label";
			this._Transparency100Label.TabIndex = 4;
			this._Transparency100Label.Text = "100%";
			// 
			// _TransparencyPercentLabel
			// 
			this._TransparencyPercentLabel.AutoSize = true;
			this._TransparencyPercentLabel.Location = new System.Drawing.Point(250, 52);
			this._TransparencyPercentLabel.Name = "_TransparencyPercentLabel";
			this._TransparencyPercentLabel.TabIndex = 5;
			this._TransparencyPercentLabel.Text = "0%";
			// 
			// _PhysicalDescGroup
			// 
			this._PhysicalDescGroup.Controls.Add(this._AgeLabel);
			this._PhysicalDescGroup.Controls.Add(this._Age);
			this._PhysicalDescGroup.Controls.Add(this._GenderLabel);
			this._PhysicalDescGroup.Controls.Add(this._Gender);
			this._PhysicalDescGroup.Controls.Add(this._HeightLabel);
			this._PhysicalDescGroup.Controls.Add(this._HeightFeet);
			this._PhysicalDescGroup.Controls.Add(this._HeightInches);
			this._PhysicalDescGroup.Controls.Add(this._WeightLabel);
			this._PhysicalDescGroup.Controls.Add(this._Weight);
			this._PhysicalDescGroup.Controls.Add(this._EyesLabel);
			this._PhysicalDescGroup.Controls.Add(this._Eyes);
			this._PhysicalDescGroup.Controls.Add(this._HairLabel);
			this._PhysicalDescGroup.Controls.Add(this._Hair);
			this._PhysicalDescGroup.Controls.Add(this._SkinLabel);
			this._PhysicalDescGroup.Controls.Add(this._Skin);
			this._PhysicalDescGroup.Location = new System.Drawing.Point(310, 5);
			this._PhysicalDescGroup.Name = "_PhysicalDescGroup";
			this._PhysicalDescGroup.Size = new System.Drawing.Size(305, 185);
			this._PhysicalDescGroup.TabIndex = 3;
			this._PhysicalDescGroup.Text = "Physical Description";
			// 
			// _AgeLabel
			// 
			this._AgeLabel.AutoSize = true;
			this._AgeLabel.Location = new System.Drawing.Point(8, 20);
			this._AgeLabel.Name = "_AgeLabel";
			this._AgeLabel.TabIndex = 0;
			this._AgeLabel.Text = "Age";
			// 
			// _Age
			// 
			this._Age.Location = new System.Drawing.Point(85, 18);
			this._Age.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._Age.Name = "_Age";
			this._Age.Size = new System.Drawing.Size(60, 21);
			this._Age.TabIndex = 1;
			// 
			// _GenderLabel
			// 
			this._GenderLabel.AutoSize = true;
			this._GenderLabel.Location = new System.Drawing.Point(150, 20);
			this._GenderLabel.Name = "_GenderLabel";
			this._GenderLabel.TabIndex = 2;
			this._GenderLabel.Text = "Gender";
			// 
			// _Gender
			// 
			this._Gender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._Gender.Location = new System.Drawing.Point(205, 18);
			this._Gender.Name = "_Gender";
			this._Gender.Size = new System.Drawing.Size(90, 21);
			this._Gender.TabIndex = 3;
			// 
			// _HeightLabel
			// 
			this._HeightLabel.AutoSize = true;
			this._HeightLabel.Location = new System.Drawing.Point(8, 47);
			this._HeightLabel.Name = "_HeightLabel";
			this._HeightLabel.TabIndex = 4;
			this._HeightLabel.Text = "Height (ft, in)";
			// 
			// _HeightFeet
			// 
			this._HeightFeet.Location = new System.Drawing.Point(105, 45);
			this._HeightFeet.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._HeightFeet.Name = "_HeightFeet";
			this._HeightFeet.Size = new System.Drawing.Size(50, 21);
			this._HeightFeet.TabIndex = 5;
			// 
			// _HeightInches
			// 
			this._HeightInches.Location = new System.Drawing.Point(160, 45);
			this._HeightInches.Maximum = new decimal(new int[] { 11, 0, 0, 0 });
			this._HeightInches.Name = "_HeightInches";
			this._HeightInches.Size = new System.Drawing.Size(45, 21);
			this._HeightInches.TabIndex = 6;
			// 
			// _WeightLabel
			// 
			this._WeightLabel.AutoSize = true;
			this._WeightLabel.Location = new System.Drawing.Point(8, 74);
			this._WeightLabel.Name = "_WeightLabel";
			this._WeightLabel.TabIndex = 7;
			this._WeightLabel.Text = "Weight";
			// 
			// _Weight
			// 
			this._Weight.Location = new System.Drawing.Point(85, 72);
			this._Weight.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._Weight.Name = "_Weight";
			this._Weight.Size = new System.Drawing.Size(90, 21);
			this._Weight.TabIndex = 8;
			// 
			// _EyesLabel
			// 
			this._EyesLabel.AutoSize = true;
			this._EyesLabel.Location = new System.Drawing.Point(8, 101);
			this._EyesLabel.Name = "_EyesLabel";
			this._EyesLabel.TabIndex = 9;
			this._EyesLabel.Text = "Eyes";
			// 
			// _Eyes
			// 
			this._Eyes.Location = new System.Drawing.Point(85, 99);
			this._Eyes.Name = "_Eyes";
			this._Eyes.Size = new System.Drawing.Size(210, 21);
			this._Eyes.TabIndex = 10;
			// 
			// _HairLabel
			// 
			this._HairLabel.AutoSize = true;
			this._HairLabel.Location = new System.Drawing.Point(8, 128);
			this._HairLabel.Name = "_HairLabel";
			this._HairLabel.TabIndex = 11;
			this._HairLabel.Text = "Hair";
			// 
			// _Hair
			// 
			this._Hair.Location = new System.Drawing.Point(85, 126);
			this._Hair.Name = "_Hair";
			this._Hair.Size = new System.Drawing.Size(210, 21);
			this._Hair.TabIndex = 12;
			// 
			// _SkinLabel
			// 
			this._SkinLabel.AutoSize = true;
			this._SkinLabel.Location = new System.Drawing.Point(8, 155);
			this._SkinLabel.Name = "_SkinLabel";
			this._SkinLabel.TabIndex = 13;
			this._SkinLabel.Text = "Skin";
			// 
			// _Skin
			// 
			this._Skin.Location = new System.Drawing.Point(85, 153);
			this._Skin.Name = "_Skin";
			this._Skin.Size = new System.Drawing.Size(210, 21);
			this._Skin.TabIndex = 14;
			// 
			// _DeityAlignmentGroup
			// 
			this._DeityAlignmentGroup.Controls.Add(this._AlignmentLabel);
			this._DeityAlignmentGroup.Controls.Add(this._Alignment);
			this._DeityAlignmentGroup.Controls.Add(this._DeityLabel);
			this._DeityAlignmentGroup.Controls.Add(this._Deity);
			this._DeityAlignmentGroup.Location = new System.Drawing.Point(310, 195);
			this._DeityAlignmentGroup.Name = "_DeityAlignmentGroup";
			this._DeityAlignmentGroup.Size = new System.Drawing.Size(305, 75);
			this._DeityAlignmentGroup.TabIndex = 4;
			this._DeityAlignmentGroup.Text = "Alignment and Deity";
			// 
			// _AlignmentLabel
			// 
			this._AlignmentLabel.AutoSize = true;
			this._AlignmentLabel.Location = new System.Drawing.Point(8, 20);
			this._AlignmentLabel.Name = "_AlignmentLabel";
			this._AlignmentLabel.TabIndex = 0;
			this._AlignmentLabel.Text = "Alignment";
			// 
			// _Alignment
			// 
			this._Alignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._Alignment.Location = new System.Drawing.Point(85, 18);
			this._Alignment.Name = "_Alignment";
			this._Alignment.Size = new System.Drawing.Size(210, 21);
			this._Alignment.TabIndex = 1;
			// 
			// _DeityLabel
			// 
			this._DeityLabel.AutoSize = true;
			this._DeityLabel.Location = new System.Drawing.Point(8, 47);
			this._DeityLabel.Name = "_DeityLabel";
			this._DeityLabel.TabIndex = 2;
			this._DeityLabel.Text = "Deity";
			// 
			// _Deity
			// 
			this._Deity.Location = new System.Drawing.Point(85, 45);
			this._Deity.Name = "_Deity";
			this._Deity.Size = new System.Drawing.Size(210, 21);
			this._Deity.TabIndex = 3;
			// 
			// _NotesGroupBox
			// 
			this._NotesGroupBox.Controls.Add(this._Notes);
			this._NotesGroupBox.Location = new System.Drawing.Point(310, 275);
			this._NotesGroupBox.Name = "_NotesGroupBox";
			this._NotesGroupBox.Size = new System.Drawing.Size(305, 160);
			this._NotesGroupBox.TabIndex = 5;
			this._NotesGroupBox.Text = "Notes";
			// 
			// _Notes
			// 
			this._Notes.AcceptsReturn = true;
			this._Notes.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Notes.Multiline = true;
			this._Notes.Name = "_Notes";
			this._Notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._Notes.TabIndex = 0;
			// 
			// _ShowMonsterParts
			// 
			this._ShowMonsterParts.Location = new System.Drawing.Point(5, 458);
			this._ShowMonsterParts.Name = "_ShowMonsterParts";
			this._ShowMonsterParts.Size = new System.Drawing.Size(590, 100);
			this._ShowMonsterParts.TabIndex = 6;
			// 
			// _TabCombat
			// 
			this._TabCombat.Controls.Add(this._HPGroupBox);
			this._TabCombat.Controls.Add(this._ACGroupBox);
			this._TabCombat.Controls.Add(this._SavesGroupBox);
			this._TabCombat.Controls.Add(this._CombatGroup);
			this._TabCombat.Controls.Add(this._DRGroupBox);
			this._TabCombat.Controls.Add(this._AttackGroupBox);
			this._TabCombat.Controls.Add(this._FullAttackGroup);
			this._TabCombat.Controls.Add(this._SpecialGroup);
			this._TabCombat.Controls.Add(this._SpecialQualitiesGroup);
			this._TabCombat.AutoScroll = true;
			this._TabCombat.Name = "_TabCombat";
			this._TabCombat.Text = "Combat";
			// 
			// _HPGroupBox
			// 
			this._HPGroupBox.Controls.Add(this._HPCurrent);
			this._HPGroupBox.Controls.Add(this._HPOfLabel);
			this._HPGroupBox.Controls.Add(this._HPTotal);
			this._HPGroupBox.Controls.Add(this._HPTotalLabel);
			this._HPGroupBox.Location = new System.Drawing.Point(5, 5);
			this._HPGroupBox.Name = "_HPGroupBox";
			this._HPGroupBox.Size = new System.Drawing.Size(300, 50);
			this._HPGroupBox.TabIndex = 0;
			this._HPGroupBox.Text = "Hit Points";
			// 
			// _HPCurrent
			// 
			this._HPCurrent.Location = new System.Drawing.Point(8, 20);
			this._HPCurrent.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._HPCurrent.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
			this._HPCurrent.Name = "_HPCurrent";
			this._HPCurrent.Size = new System.Drawing.Size(70, 21);
			this._HPCurrent.TabIndex = 0;
			// 
			// _HPOfLabel
			// 
			this._HPOfLabel.AutoSize = true;
			this._HPOfLabel.Location = new System.Drawing.Point(85, 22);
			this._HPOfLabel.Name = "_HPOfLabel";
			this._HPOfLabel.TabIndex = 1;
			this._HPOfLabel.Text = "of";
			// 
			// _HPTotal
			// 
			this._HPTotal.Location = new System.Drawing.Point(110, 20);
			this._HPTotal.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._HPTotal.Name = "_HPTotal";
			this._HPTotal.Size = new System.Drawing.Size(70, 21);
			this._HPTotal.TabIndex = 2;
			// 
			// _HPTotalLabel
			// 
			this._HPTotalLabel.AutoSize = true;
			this._HPTotalLabel.Location = new System.Drawing.Point(185, 22);
			this._HPTotalLabel.Name = "_HPTotalLabel";
			this._HPTotalLabel.TabIndex = 3;
			this._HPTotalLabel.Text = "hit points";
			// 
			// _ACGroupBox
			// 
			this._ACGroupBox.Controls.Add(this._ACLabel);
			this._ACGroupBox.Controls.Add(this._AC);
			this._ACGroupBox.Controls.Add(this._ACTouchLabel);
			this._ACGroupBox.Controls.Add(this._ACTouch);
			this._ACGroupBox.Controls.Add(this._ACFlatFootedLabel);
			this._ACGroupBox.Controls.Add(this._ACFlatFooted);
			this._ACGroupBox.Location = new System.Drawing.Point(5, 60);
			this._ACGroupBox.Name = "_ACGroupBox";
			this._ACGroupBox.Size = new System.Drawing.Size(300, 50);
			this._ACGroupBox.TabIndex = 1;
			this._ACGroupBox.Text = "Armor Class";
			// 
			// _ACLabel
			// 
			this._ACLabel.AutoSize = true;
			this._ACLabel.Location = new System.Drawing.Point(8, 22);
			this._ACLabel.Name = "_ACLabel";
			this._ACLabel.TabIndex = 0;
			this._ACLabel.Text = "AC";
			// 
			// _AC
			// 
			this._AC.Location = new System.Drawing.Point(35, 20);
			this._AC.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._AC.Name = "_AC";
			this._AC.Size = new System.Drawing.Size(50, 21);
			this._AC.TabIndex = 1;
			// 
			// _ACTouchLabel
			// 
			this._ACTouchLabel.AutoSize = true;
			this._ACTouchLabel.Location = new System.Drawing.Point(92, 22);
			this._ACTouchLabel.Name = "_ACTouchLabel";
			this._ACTouchLabel.TabIndex = 2;
			this._ACTouchLabel.Text = "Touch";
			// 
			// _ACTouch
			// 
			this._ACTouch.Location = new System.Drawing.Point(140, 20);
			this._ACTouch.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._ACTouch.Name = "_ACTouch";
			this._ACTouch.Size = new System.Drawing.Size(50, 21);
			this._ACTouch.TabIndex = 3;
			// 
			// _ACFlatFootedLabel
			// 
			this._ACFlatFootedLabel.AutoSize = true;
			this._ACFlatFootedLabel.Location = new System.Drawing.Point(197, 22);
			this._ACFlatFootedLabel.Name = "_ACFlatFootedLabel";
			this._ACFlatFootedLabel.TabIndex = 4;
			this._ACFlatFootedLabel.Text = "Flat";
			// 
			// _ACFlatFooted
			// 
			this._ACFlatFooted.Location = new System.Drawing.Point(235, 20);
			this._ACFlatFooted.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._ACFlatFooted.Name = "_ACFlatFooted";
			this._ACFlatFooted.Size = new System.Drawing.Size(55, 21);
			this._ACFlatFooted.TabIndex = 5;
			// 
			// _SavesGroupBox
			// 
			this._SavesGroupBox.Controls.Add(this._SavesFortitudeLabel);
			this._SavesGroupBox.Controls.Add(this._SavesFortitude);
			this._SavesGroupBox.Controls.Add(this._SavesReflexLabel);
			this._SavesGroupBox.Controls.Add(this._SavesReflex);
			this._SavesGroupBox.Controls.Add(this._SavesWillLabel);
			this._SavesGroupBox.Controls.Add(this._SavesWill);
			this._SavesGroupBox.Location = new System.Drawing.Point(5, 115);
			this._SavesGroupBox.Name = "_SavesGroupBox";
			this._SavesGroupBox.Size = new System.Drawing.Size(300, 50);
			this._SavesGroupBox.TabIndex = 2;
			this._SavesGroupBox.Text = "Saves";
			// 
			// _SavesFortitudeLabel
			// 
			this._SavesFortitudeLabel.AutoSize = true;
			this._SavesFortitudeLabel.Location = new System.Drawing.Point(8, 22);
			this._SavesFortitudeLabel.Name = "_SavesFortitudeLabel";
			this._SavesFortitudeLabel.TabIndex = 0;
			this._SavesFortitudeLabel.Text = "Fort";
			// 
			// _SavesFortitude
			// 
			this._SavesFortitude.Location = new System.Drawing.Point(45, 20);
			this._SavesFortitude.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SavesFortitude.Name = "_SavesFortitude";
			this._SavesFortitude.Size = new System.Drawing.Size(50, 21);
			this._SavesFortitude.TabIndex = 1;
			// 
			// _SavesReflexLabel
			// 
			this._SavesReflexLabel.AutoSize = true;
			this._SavesReflexLabel.Location = new System.Drawing.Point(100, 22);
			this._SavesReflexLabel.Name = "_SavesReflexLabel";
			this._SavesReflexLabel.TabIndex = 2;
			this._SavesReflexLabel.Text = "Ref";
			// 
			// _SavesReflex
			// 
			this._SavesReflex.Location = new System.Drawing.Point(135, 20);
			this._SavesReflex.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SavesReflex.Name = "_SavesReflex";
			this._SavesReflex.Size = new System.Drawing.Size(50, 21);
			this._SavesReflex.TabIndex = 3;
			// 
			// _SavesWillLabel
			// 
			this._SavesWillLabel.AutoSize = true;
			this._SavesWillLabel.Location = new System.Drawing.Point(192, 22);
			this._SavesWillLabel.Name = "_SavesWillLabel";
			this._SavesWillLabel.TabIndex = 4;
			this._SavesWillLabel.Text = "Will";
			// 
			// _SavesWill
			// 
			this._SavesWill.Location = new System.Drawing.Point(235, 20);
			this._SavesWill.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SavesWill.Name = "_SavesWill";
			this._SavesWill.Size = new System.Drawing.Size(55, 21);
			this._SavesWill.TabIndex = 5;
			// 
			// _CombatGroup
			// 
			this._CombatGroup.Controls.Add(this._InitiativeLabel);
			this._CombatGroup.Controls.Add(this._Initiative);
			this._CombatGroup.Controls.Add(this._BABLabel);
			this._CombatGroup.Controls.Add(this._BAB);
			this._CombatGroup.Controls.Add(this._GrappleLabel);
			this._CombatGroup.Controls.Add(this._Grapple);
			this._CombatGroup.Controls.Add(this._FastHealingLabel);
			this._CombatGroup.Controls.Add(this._FastHeal);
			this._CombatGroup.Controls.Add(this._RegenerationLabel);
			this._CombatGroup.Controls.Add(this._Regeneration);
			this._CombatGroup.Controls.Add(this._SRLabel);
			this._CombatGroup.Controls.Add(this._SR);
			this._CombatGroup.Location = new System.Drawing.Point(5, 170);
			this._CombatGroup.Name = "_CombatGroup";
			this._CombatGroup.Size = new System.Drawing.Size(300, 105);
			this._CombatGroup.TabIndex = 3;
			this._CombatGroup.Text = "Combat";
			// 
			// _InitiativeLabel
			// 
			this._InitiativeLabel.AutoSize = true;
			this._InitiativeLabel.Location = new System.Drawing.Point(8, 22);
			this._InitiativeLabel.Name = "_InitiativeLabel";
			this._InitiativeLabel.TabIndex = 0;
			this._InitiativeLabel.Text = "Initiative";
			// 
			// _Initiative
			// 
			this._Initiative.Location = new System.Drawing.Point(85, 20);
			this._Initiative.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._Initiative.Name = "_Initiative";
			this._Initiative.Size = new System.Drawing.Size(55, 21);
			this._Initiative.TabIndex = 1;
			// 
			// _BABLabel
			// 
			this._BABLabel.AutoSize = true;
			this._BABLabel.Location = new System.Drawing.Point(150, 22);
			this._BABLabel.Name = "_BABLabel";
			this._BABLabel.TabIndex = 2;
			this._BABLabel.Text = "Base Attack";
			// 
			// _BAB
			// 
			this._BAB.Location = new System.Drawing.Point(235, 20);
			this._BAB.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._BAB.Name = "_BAB";
			this._BAB.Size = new System.Drawing.Size(55, 21);
			this._BAB.TabIndex = 3;
			// 
			// _GrappleLabel
			// 
			this._GrappleLabel.AutoSize = true;
			this._GrappleLabel.Location = new System.Drawing.Point(8, 49);
			this._GrappleLabel.Name = "_GrappleLabel";
			this._GrappleLabel.TabIndex = 4;
			this._GrappleLabel.Text = "Grapple";
			// 
			// _Grapple
			// 
			this._Grapple.Location = new System.Drawing.Point(85, 47);
			this._Grapple.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._Grapple.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
			this._Grapple.Name = "_Grapple";
			this._Grapple.Size = new System.Drawing.Size(55, 21);
			this._Grapple.TabIndex = 5;
			// 
			// _FastHealingLabel
			// 
			this._FastHealingLabel.AutoSize = true;
			this._FastHealingLabel.Location = new System.Drawing.Point(150, 49);
			this._FastHealingLabel.Name = "_FastHealingLabel";
			this._FastHealingLabel.TabIndex = 6;
			this._FastHealingLabel.Text = "Fast Healing";
			// 
			// _FastHeal
			// 
			this._FastHeal.Location = new System.Drawing.Point(235, 47);
			this._FastHeal.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._FastHeal.Name = "_FastHeal";
			this._FastHeal.Size = new System.Drawing.Size(55, 21);
			this._FastHeal.TabIndex = 7;
			// 
			// _RegenerationLabel
			// 
			this._RegenerationLabel.AutoSize = true;
			this._RegenerationLabel.Location = new System.Drawing.Point(8, 76);
			this._RegenerationLabel.Name = "_RegenerationLabel";
			this._RegenerationLabel.TabIndex = 8;
			this._RegenerationLabel.Text = "Regeneration";
			// 
			// _Regeneration
			// 
			this._Regeneration.Location = new System.Drawing.Point(85, 74);
			this._Regeneration.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._Regeneration.Name = "_Regeneration";
			this._Regeneration.Size = new System.Drawing.Size(55, 21);
			this._Regeneration.TabIndex = 9;
			// 
			// _SRLabel
			// 
			this._SRLabel.AutoSize = true;
			this._SRLabel.Location = new System.Drawing.Point(150, 76);
			this._SRLabel.Name = "_SRLabel";
			this._SRLabel.TabIndex = 10;
			this._SRLabel.Text = "Spell Resist.";
			// 
			// _SR
			// 
			this._SR.Location = new System.Drawing.Point(235, 74);
			this._SR.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SR.Name = "_SR";
			this._SR.Size = new System.Drawing.Size(55, 21);
			this._SR.TabIndex = 11;
			// 
			// _DRGroupBox
			// 
			this._DRGroupBox.Controls.Add(this._DRPrefix);
			this._DRGroupBox.Controls.Add(this._DRSlashLabel);
			this._DRGroupBox.Controls.Add(this._DRSuffix);
			this._DRGroupBox.Controls.Add(this._DR2Prefix);
			this._DRGroupBox.Controls.Add(this._DR2SlashLabel);
			this._DRGroupBox.Controls.Add(this._DR2Suffix);
			this._DRGroupBox.Controls.Add(this._DR3Prefix);
			this._DRGroupBox.Controls.Add(this._DR3SlashLabel);
			this._DRGroupBox.Controls.Add(this._DR3Suffix);
			this._DRGroupBox.Location = new System.Drawing.Point(5, 280);
			this._DRGroupBox.Name = "_DRGroupBox";
			this._DRGroupBox.Size = new System.Drawing.Size(300, 105);
			this._DRGroupBox.TabIndex = 4;
			this._DRGroupBox.Text = "Damage Reduction";
			// 
			// _DRPrefix
			// 
			this._DRPrefix.Location = new System.Drawing.Point(8, 20);
			this._DRPrefix.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._DRPrefix.Name = "_DRPrefix";
			this._DRPrefix.Size = new System.Drawing.Size(55, 21);
			this._DRPrefix.TabIndex = 0;
			// 
			// _DRSlashLabel
			// 
			this._DRSlashLabel.AutoSize = true;
			this._DRSlashLabel.Location = new System.Drawing.Point(68, 22);
			this._DRSlashLabel.Name = "_DRSlashLabel";
			this._DRSlashLabel.TabIndex = 1;
			this._DRSlashLabel.Text = "/";
			// 
			// _DRSuffix
			// 
			this._DRSuffix.Location = new System.Drawing.Point(85, 20);
			this._DRSuffix.Name = "_DRSuffix";
			this._DRSuffix.Size = new System.Drawing.Size(205, 21);
			this._DRSuffix.TabIndex = 2;
			// 
			// _DR2Prefix
			// 
			this._DR2Prefix.Location = new System.Drawing.Point(8, 47);
			this._DR2Prefix.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._DR2Prefix.Name = "_DR2Prefix";
			this._DR2Prefix.Size = new System.Drawing.Size(55, 21);
			this._DR2Prefix.TabIndex = 3;
			// 
			// _DR2SlashLabel
			// 
			this._DR2SlashLabel.AutoSize = true;
			this._DR2SlashLabel.Location = new System.Drawing.Point(68, 49);
			this._DR2SlashLabel.Name = "_DR2SlashLabel";
			this._DR2SlashLabel.TabIndex = 4;
			this._DR2SlashLabel.Text = "/";
			// 
			// _DR2Suffix
			// 
			this._DR2Suffix.Location = new System.Drawing.Point(85, 47);
			this._DR2Suffix.Name = "_DR2Suffix";
			this._DR2Suffix.Size = new System.Drawing.Size(205, 21);
			this._DR2Suffix.TabIndex = 5;
			// 
			// _DR3Prefix
			// 
			this._DR3Prefix.Location = new System.Drawing.Point(8, 74);
			this._DR3Prefix.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._DR3Prefix.Name = "_DR3Prefix";
			this._DR3Prefix.Size = new System.Drawing.Size(55, 21);
			this._DR3Prefix.TabIndex = 6;
			// 
			// _DR3SlashLabel
			// 
			this._DR3SlashLabel.AutoSize = true;
			this._DR3SlashLabel.Location = new System.Drawing.Point(68, 76);
			this._DR3SlashLabel.Name = "_DR3SlashLabel";
			this._DR3SlashLabel.TabIndex = 7;
			this._DR3SlashLabel.Text = "/";
			// 
			// _DR3Suffix
			// 
			this._DR3Suffix.Location = new System.Drawing.Point(85, 74);
			this._DR3Suffix.Name = "_DR3Suffix";
			this._DR3Suffix.Size = new System.Drawing.Size(205, 21);
			this._DR3Suffix.TabIndex = 8;
			// 
			// _AttackGroupBox
			// 
			this._AttackGroupBox.Controls.Add(this._Attack);
			this._AttackGroupBox.Location = new System.Drawing.Point(310, 5);
			this._AttackGroupBox.Name = "_AttackGroupBox";
			this._AttackGroupBox.Size = new System.Drawing.Size(305, 75);
			this._AttackGroupBox.TabIndex = 5;
			this._AttackGroupBox.Text = "Attack";
			// 
			// _Attack
			// 
			this._Attack.AcceptsReturn = true;
			this._Attack.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Attack.Multiline = true;
			this._Attack.Name = "_Attack";
			this._Attack.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._Attack.TabIndex = 0;
			// 
			// _FullAttackGroup
			// 
			this._FullAttackGroup.Controls.Add(this._FullAttack);
			this._FullAttackGroup.Location = new System.Drawing.Point(310, 85);
			this._FullAttackGroup.Name = "_FullAttackGroup";
			this._FullAttackGroup.Size = new System.Drawing.Size(305, 95);
			this._FullAttackGroup.TabIndex = 6;
			this._FullAttackGroup.Text = "Full Attack";
			// 
			// _FullAttack
			// 
			this._FullAttack.AcceptsReturn = true;
			this._FullAttack.Dock = System.Windows.Forms.DockStyle.Fill;
			this._FullAttack.Multiline = true;
			this._FullAttack.Name = "_FullAttack";
			this._FullAttack.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._FullAttack.TabIndex = 0;
			// 
			// _SpecialGroup
			// 
			this._SpecialGroup.Controls.Add(this._Special);
			this._SpecialGroup.Location = new System.Drawing.Point(310, 185);
			this._SpecialGroup.Name = "_SpecialGroup";
			this._SpecialGroup.Size = new System.Drawing.Size(305, 100);
			this._SpecialGroup.TabIndex = 7;
			this._SpecialGroup.Text = "Special Attacks";
			// 
			// _Special
			// 
			this._Special.AcceptsReturn = true;
			this._Special.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Special.Multiline = true;
			this._Special.Name = "_Special";
			this._Special.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._Special.TabIndex = 0;
			// 
			// _SpecialQualitiesGroup
			// 
			this._SpecialQualitiesGroup.Controls.Add(this._SpecialQualities);
			this._SpecialQualitiesGroup.Location = new System.Drawing.Point(310, 290);
			this._SpecialQualitiesGroup.Name = "_SpecialQualitiesGroup";
			this._SpecialQualitiesGroup.Size = new System.Drawing.Size(305, 95);
			this._SpecialQualitiesGroup.TabIndex = 8;
			this._SpecialQualitiesGroup.Text = "Special Qualities";
			// 
			// _SpecialQualities
			// 
			this._SpecialQualities.AcceptsReturn = true;
			this._SpecialQualities.Dock = System.Windows.Forms.DockStyle.Fill;
			this._SpecialQualities.Multiline = true;
			this._SpecialQualities.Name = "_SpecialQualities";
			this._SpecialQualities.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._SpecialQualities.TabIndex = 0;
			// 
			// _TabMovement
			// 
			this._TabMovement.Controls.Add(this._MovementGroup);
			this._TabMovement.Controls.Add(this._AbilitiesGroup);
			this._TabMovement.Controls.Add(this._SkillsGroup);
			this._TabMovement.Controls.Add(this._FeatsGroup);
			this._TabMovement.Controls.Add(this._LanguagesGroup);
			this._TabMovement.Controls.Add(this._PossessionsGroup);
			this._TabMovement.AutoScroll = true;
			this._TabMovement.Name = "_TabMovement";
			this._TabMovement.Text = "Movement and Skills";
			// 
			// _MovementGroup
			// 
			this._MovementGroup.Controls.Add(this._SpeedWalkLabel);
			this._MovementGroup.Controls.Add(this._SpeedWalk);
			this._MovementGroup.Controls.Add(this._SpeedFlyLabel);
			this._MovementGroup.Controls.Add(this._SpeedFly);
			this._MovementGroup.Controls.Add(this._SpeedFlyCategory);
			this._MovementGroup.Controls.Add(this._SpeedSwimLabel);
			this._MovementGroup.Controls.Add(this._SpeedSwim);
			this._MovementGroup.Controls.Add(this._SpeedBurrowLabel);
			this._MovementGroup.Controls.Add(this._SpeedBurrow);
			this._MovementGroup.Location = new System.Drawing.Point(5, 5);
			this._MovementGroup.Name = "_MovementGroup";
			this._MovementGroup.Size = new System.Drawing.Size(300, 130);
			this._MovementGroup.TabIndex = 0;
			this._MovementGroup.Text = "Movement (feet)";
			// 
			// _SpeedWalkLabel
			// 
			this._SpeedWalkLabel.AutoSize = true;
			this._SpeedWalkLabel.Location = new System.Drawing.Point(8, 22);
			this._SpeedWalkLabel.Name = "_SpeedWalkLabel";
			this._SpeedWalkLabel.TabIndex = 0;
			this._SpeedWalkLabel.Text = "Walk";
			// 
			// _SpeedWalk
			// 
			this._SpeedWalk.Location = new System.Drawing.Point(85, 20);
			this._SpeedWalk.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpeedWalk.Name = "_SpeedWalk";
			this._SpeedWalk.Size = new System.Drawing.Size(60, 21);
			this._SpeedWalk.TabIndex = 1;
			// 
			// _SpeedFlyLabel
			// 
			this._SpeedFlyLabel.AutoSize = true;
			this._SpeedFlyLabel.Location = new System.Drawing.Point(8, 49);
			this._SpeedFlyLabel.Name = "_SpeedFlyLabel";
			this._SpeedFlyLabel.TabIndex = 2;
			this._SpeedFlyLabel.Text = "Fly";
			// 
			// _SpeedFly
			// 
			this._SpeedFly.Location = new System.Drawing.Point(85, 47);
			this._SpeedFly.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpeedFly.Name = "_SpeedFly";
			this._SpeedFly.Size = new System.Drawing.Size(60, 21);
			this._SpeedFly.TabIndex = 3;
			// 
			// _SpeedFlyCategory
			// 
			this._SpeedFlyCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._SpeedFlyCategory.Location = new System.Drawing.Point(150, 47);
			this._SpeedFlyCategory.Name = "_SpeedFlyCategory";
			this._SpeedFlyCategory.Size = new System.Drawing.Size(100, 21);
			this._SpeedFlyCategory.TabIndex = 4;
			// 
			// _SpeedSwimLabel
			// 
			this._SpeedSwimLabel.AutoSize = true;
			this._SpeedSwimLabel.Location = new System.Drawing.Point(8, 76);
			this._SpeedSwimLabel.Name = "_SpeedSwimLabel";
			this._SpeedSwimLabel.TabIndex = 5;
			this._SpeedSwimLabel.Text = "Swim";
			// 
			// _SpeedSwim
			// 
			this._SpeedSwim.Location = new System.Drawing.Point(85, 74);
			this._SpeedSwim.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpeedSwim.Name = "_SpeedSwim";
			this._SpeedSwim.Size = new System.Drawing.Size(60, 21);
			this._SpeedSwim.TabIndex = 6;
			// 
			// _SpeedBurrowLabel
			// 
			this._SpeedBurrowLabel.AutoSize = true;
			this._SpeedBurrowLabel.Location = new System.Drawing.Point(8, 103);
			this._SpeedBurrowLabel.Name = "_SpeedBurrowLabel";
			this._SpeedBurrowLabel.TabIndex = 7;
			this._SpeedBurrowLabel.Text = "Burrow";
			// 
			// _SpeedBurrow
			// 
			this._SpeedBurrow.Location = new System.Drawing.Point(85, 101);
			this._SpeedBurrow.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpeedBurrow.Name = "_SpeedBurrow";
			this._SpeedBurrow.Size = new System.Drawing.Size(60, 21);
			this._SpeedBurrow.TabIndex = 8;
			// 
			// _AbilitiesGroup
			// 
			this._AbilitiesGroup.Controls.Add(this._StrengthLabel);
			this._AbilitiesGroup.Controls.Add(this._Strength);
			this._AbilitiesGroup.Controls.Add(this._DexterityLabel);
			this._AbilitiesGroup.Controls.Add(this._Dexterity);
			this._AbilitiesGroup.Controls.Add(this._ConstitutionLabel);
			this._AbilitiesGroup.Controls.Add(this._Constitution);
			this._AbilitiesGroup.Controls.Add(this._IntelligenceLabel);
			this._AbilitiesGroup.Controls.Add(this._Intelligence);
			this._AbilitiesGroup.Controls.Add(this._WisdomLabel);
			this._AbilitiesGroup.Controls.Add(this._Wisdom);
			this._AbilitiesGroup.Controls.Add(this._CharismaLabel);
			this._AbilitiesGroup.Controls.Add(this._Charisma);
			this._AbilitiesGroup.Location = new System.Drawing.Point(5, 140);
			this._AbilitiesGroup.Name = "_AbilitiesGroup";
			this._AbilitiesGroup.Size = new System.Drawing.Size(300, 105);
			this._AbilitiesGroup.TabIndex = 1;
			this._AbilitiesGroup.Text = "Abilities";
			// 
			// _StrengthLabel
			// 
			this._StrengthLabel.AutoSize = true;
			this._StrengthLabel.Location = new System.Drawing.Point(8, 22);
			this._StrengthLabel.Name = "_StrengthLabel";
			this._StrengthLabel.TabIndex = 0;
			this._StrengthLabel.Text = "Strength";
			// 
			// _Strength
			// 
			this._Strength.Location = new System.Drawing.Point(90, 20);
			this._Strength.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._Strength.Name = "_Strength";
			this._Strength.Size = new System.Drawing.Size(55, 21);
			this._Strength.TabIndex = 1;
			// 
			// _DexterityLabel
			// 
			this._DexterityLabel.AutoSize = true;
			this._DexterityLabel.Location = new System.Drawing.Point(150, 22);
			this._DexterityLabel.Name = "_DexterityLabel";
			this._DexterityLabel.TabIndex = 2;
			this._DexterityLabel.Text = "Dexterity";
			// 
			// _Dexterity
			// 
			this._Dexterity.Location = new System.Drawing.Point(232, 20);
			this._Dexterity.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._Dexterity.Name = "_Dexterity";
			this._Dexterity.Size = new System.Drawing.Size(55, 21);
			this._Dexterity.TabIndex = 3;
			// 
			// _ConstitutionLabel
			// 
			this._ConstitutionLabel.AutoSize = true;
			this._ConstitutionLabel.Location = new System.Drawing.Point(8, 49);
			this._ConstitutionLabel.Name = "_ConstitutionLabel";
			this._ConstitutionLabel.TabIndex = 4;
			this._ConstitutionLabel.Text = "Constitution";
			// 
			// _Constitution
			// 
			this._Constitution.Location = new System.Drawing.Point(90, 47);
			this._Constitution.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._Constitution.Name = "_Constitution";
			this._Constitution.Size = new System.Drawing.Size(55, 21);
			this._Constitution.TabIndex = 5;
			// 
			// _IntelligenceLabel
			// 
			this._IntelligenceLabel.AutoSize = true;
			this._IntelligenceLabel.Location = new System.Drawing.Point(150, 49);
			this._IntelligenceLabel.Name = "_IntelligenceLabel";
			this._IntelligenceLabel.TabIndex = 6;
			this._IntelligenceLabel.Text = "Intelligence";
			// 
			// _Intelligence
			// 
			this._Intelligence.Location = new System.Drawing.Point(232, 47);
			this._Intelligence.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._Intelligence.Name = "_Intelligence";
			this._Intelligence.Size = new System.Drawing.Size(55, 21);
			this._Intelligence.TabIndex = 7;
			// 
			// _WisdomLabel
			// 
			this._WisdomLabel.AutoSize = true;
			this._WisdomLabel.Location = new System.Drawing.Point(8, 76);
			this._WisdomLabel.Name = "_WisdomLabel";
			this._WisdomLabel.TabIndex = 8;
			this._WisdomLabel.Text = "Wisdom";
			// 
			// _Wisdom
			// 
			this._Wisdom.Location = new System.Drawing.Point(90, 74);
			this._Wisdom.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._Wisdom.Name = "_Wisdom";
			this._Wisdom.Size = new System.Drawing.Size(55, 21);
			this._Wisdom.TabIndex = 9;
			// 
			// _CharismaLabel
			// 
			this._CharismaLabel.AutoSize = true;
			this._CharismaLabel.Location = new System.Drawing.Point(150, 76);
			this._CharismaLabel.Name = "_CharismaLabel";
			this._CharismaLabel.TabIndex = 10;
			this._CharismaLabel.Text = "Charisma";
			// 
			// _Charisma
			// 
			this._Charisma.Location = new System.Drawing.Point(232, 74);
			this._Charisma.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._Charisma.Name = "_Charisma";
			this._Charisma.Size = new System.Drawing.Size(55, 21);
			this._Charisma.TabIndex = 11;
			// 
			// _SkillsGroup
			// 
			this._SkillsGroup.Controls.Add(this._Skills);
			this._SkillsGroup.Location = new System.Drawing.Point(310, 5);
			this._SkillsGroup.Name = "_SkillsGroup";
			this._SkillsGroup.Size = new System.Drawing.Size(305, 120);
			this._SkillsGroup.TabIndex = 2;
			this._SkillsGroup.Text = "Skills";
			// 
			// _Skills
			// 
			this._Skills.AcceptsReturn = true;
			this._Skills.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Skills.Multiline = true;
			this._Skills.Name = "_Skills";
			this._Skills.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._Skills.TabIndex = 0;
			// 
			// _FeatsGroup
			// 
			this._FeatsGroup.Controls.Add(this._Feats);
			this._FeatsGroup.Location = new System.Drawing.Point(310, 130);
			this._FeatsGroup.Name = "_FeatsGroup";
			this._FeatsGroup.Size = new System.Drawing.Size(305, 115);
			this._FeatsGroup.TabIndex = 3;
			this._FeatsGroup.Text = "Feats";
			// 
			// _Feats
			// 
			this._Feats.AcceptsReturn = true;
			this._Feats.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Feats.Multiline = true;
			this._Feats.Name = "_Feats";
			this._Feats.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._Feats.TabIndex = 0;
			// 
			// _LanguagesGroup
			// 
			this._LanguagesGroup.Controls.Add(this._Languages);
			this._LanguagesGroup.Location = new System.Drawing.Point(5, 250);
			this._LanguagesGroup.Name = "_LanguagesGroup";
			this._LanguagesGroup.Size = new System.Drawing.Size(300, 135);
			this._LanguagesGroup.TabIndex = 4;
			this._LanguagesGroup.Text = "Languages";
			// 
			// _Languages
			// 
			this._Languages.AcceptsReturn = true;
			this._Languages.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Languages.Multiline = true;
			this._Languages.Name = "_Languages";
			this._Languages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._Languages.TabIndex = 0;
			// 
			// _PossessionsGroup
			// 
			this._PossessionsGroup.Controls.Add(this._Possessions);
			this._PossessionsGroup.Location = new System.Drawing.Point(310, 250);
			this._PossessionsGroup.Name = "_PossessionsGroup";
			this._PossessionsGroup.Size = new System.Drawing.Size(305, 135);
			this._PossessionsGroup.TabIndex = 5;
			this._PossessionsGroup.Text = "Possessions";
			// 
			// _Possessions
			// 
			this._Possessions.AcceptsReturn = true;
			this._Possessions.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Possessions.Multiline = true;
			this._Possessions.Name = "_Possessions";
			this._Possessions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._Possessions.TabIndex = 0;
			// 
			// _TabSpells
			// 
			this._TabSpells.Controls.Add(this._SpellLevel0Group);
			this._TabSpells.Controls.Add(this._SpellLevel1Group);
			this._TabSpells.Controls.Add(this._SpellLevel2Group);
			this._TabSpells.Controls.Add(this._SpellLevel3Group);
			this._TabSpells.Controls.Add(this._SpellLevel4Group);
			this._TabSpells.Controls.Add(this._SpellLevel5Group);
			this._TabSpells.Controls.Add(this._SpellLevel6Group);
			this._TabSpells.Controls.Add(this._SpellLevel7Group);
			this._TabSpells.Controls.Add(this._SpellLevel8Group);
			this._TabSpells.Controls.Add(this._SpellLevel9Group);
			this._TabSpells.AutoScroll = true;
			this._TabSpells.Name = "_TabSpells";
			this._TabSpells.Text = "Spells";
			// 
			// _SpellLevel0Group
			// 
			this._SpellLevel0Group.Controls.Add(this._SpellsKnown0Label);
			this._SpellLevel0Group.Controls.Add(this._SpellsKnown0);
			this._SpellLevel0Group.Controls.Add(this._SpellsPerDay0Label);
			this._SpellLevel0Group.Controls.Add(this._SpellsPerDay0);
			this._SpellLevel0Group.Controls.Add(this._BonusSpells0Label);
			this._SpellLevel0Group.Controls.Add(this._BonusSpells0);
			this._SpellLevel0Group.Controls.Add(this._SpellSaveDC0Label);
			this._SpellLevel0Group.Controls.Add(this._SpellSaveDC0);
			this._SpellLevel0Group.Controls.Add(this._SpellList0Label);
			this._SpellLevel0Group.Controls.Add(this._SpellList0);
			this._SpellLevel0Group.Location = new System.Drawing.Point(5, 5);
			this._SpellLevel0Group.Name = "_SpellLevel0Group";
			this._SpellLevel0Group.Size = new System.Drawing.Size(300, 130);
			this._SpellLevel0Group.TabIndex = 0;
			this._SpellLevel0Group.Text = "Level 0";
			// 
			// _SpellsKnown0Label
			// 
			this._SpellsKnown0Label.AutoSize = true;
			this._SpellsKnown0Label.Location = new System.Drawing.Point(8, 20);
			this._SpellsKnown0Label.Name = "_SpellsKnown0Label";
			this._SpellsKnown0Label.TabIndex = 0;
			this._SpellsKnown0Label.Text = "Known";
			// 
			// _SpellsKnown0
			// 
			this._SpellsKnown0.Location = new System.Drawing.Point(85, 18);
			this._SpellsKnown0.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsKnown0.Name = "_SpellsKnown0";
			this._SpellsKnown0.Size = new System.Drawing.Size(55, 21);
			this._SpellsKnown0.TabIndex = 1;
			// 
			// _SpellsPerDay0Label
			// 
			this._SpellsPerDay0Label.AutoSize = true;
			this._SpellsPerDay0Label.Location = new System.Drawing.Point(150, 20);
			this._SpellsPerDay0Label.Name = "_SpellsPerDay0Label";
			this._SpellsPerDay0Label.TabIndex = 2;
			this._SpellsPerDay0Label.Text = "Per Day";
			// 
			// _SpellsPerDay0
			// 
			this._SpellsPerDay0.Location = new System.Drawing.Point(235, 18);
			this._SpellsPerDay0.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsPerDay0.Name = "_SpellsPerDay0";
			this._SpellsPerDay0.Size = new System.Drawing.Size(55, 21);
			this._SpellsPerDay0.TabIndex = 3;
			// 
			// _BonusSpells0Label
			// 
			this._BonusSpells0Label.AutoSize = true;
			this._BonusSpells0Label.Location = new System.Drawing.Point(8, 47);
			this._BonusSpells0Label.Name = "_BonusSpells0Label";
			this._BonusSpells0Label.TabIndex = 4;
			this._BonusSpells0Label.Text = "Bonus";
			// 
			// _BonusSpells0
			// 
			this._BonusSpells0.Location = new System.Drawing.Point(85, 45);
			this._BonusSpells0.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._BonusSpells0.Name = "_BonusSpells0";
			this._BonusSpells0.Size = new System.Drawing.Size(55, 21);
			this._BonusSpells0.TabIndex = 5;
			// 
			// _SpellSaveDC0Label
			// 
			this._SpellSaveDC0Label.AutoSize = true;
			this._SpellSaveDC0Label.Location = new System.Drawing.Point(150, 47);
			this._SpellSaveDC0Label.Name = "_SpellSaveDC0Label";
			this._SpellSaveDC0Label.TabIndex = 6;
			this._SpellSaveDC0Label.Text = "Save DC";
			// 
			// _SpellSaveDC0
			// 
			this._SpellSaveDC0.Location = new System.Drawing.Point(235, 45);
			this._SpellSaveDC0.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellSaveDC0.Name = "_SpellSaveDC0";
			this._SpellSaveDC0.Size = new System.Drawing.Size(55, 21);
			this._SpellSaveDC0.TabIndex = 7;
			// 
			// _SpellList0Label
			// 
			this._SpellList0Label.AutoSize = true;
			this._SpellList0Label.Location = new System.Drawing.Point(8, 74);
			this._SpellList0Label.Name = "_SpellList0Label";
			this._SpellList0Label.TabIndex = 8;
			this._SpellList0Label.Text = "Spells";
			// 
			// _SpellList0
			// 
			this._SpellList0.AcceptsReturn = true;
			this._SpellList0.Location = new System.Drawing.Point(85, 72);
			this._SpellList0.Multiline = true;
			this._SpellList0.Name = "_SpellList0";
			this._SpellList0.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._SpellList0.Size = new System.Drawing.Size(205, 50);
			this._SpellList0.TabIndex = 9;
			// 
			// _SpellLevel1Group
			// 
			this._SpellLevel1Group.Controls.Add(this._SpellsKnown1Label);
			this._SpellLevel1Group.Controls.Add(this._SpellsKnown1);
			this._SpellLevel1Group.Controls.Add(this._SpellsPerDay1Label);
			this._SpellLevel1Group.Controls.Add(this._SpellsPerDay1);
			this._SpellLevel1Group.Controls.Add(this._BonusSpells1Label);
			this._SpellLevel1Group.Controls.Add(this._BonusSpells1);
			this._SpellLevel1Group.Controls.Add(this._SpellSaveDC1Label);
			this._SpellLevel1Group.Controls.Add(this._SpellSaveDC1);
			this._SpellLevel1Group.Controls.Add(this._SpellList1Label);
			this._SpellLevel1Group.Controls.Add(this._SpellList1);
			this._SpellLevel1Group.Location = new System.Drawing.Point(310, 5);
			this._SpellLevel1Group.Name = "_SpellLevel1Group";
			this._SpellLevel1Group.Size = new System.Drawing.Size(300, 130);
			this._SpellLevel1Group.TabIndex = 1;
			this._SpellLevel1Group.Text = "Level 1";
			// 
			// _SpellsKnown1Label
			// 
			this._SpellsKnown1Label.AutoSize = true;
			this._SpellsKnown1Label.Location = new System.Drawing.Point(8, 20);
			this._SpellsKnown1Label.Name = "_SpellsKnown1Label";
			this._SpellsKnown1Label.TabIndex = 0;
			this._SpellsKnown1Label.Text = "Known";
			// 
			// _SpellsKnown1
			// 
			this._SpellsKnown1.Location = new System.Drawing.Point(85, 18);
			this._SpellsKnown1.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsKnown1.Name = "_SpellsKnown1";
			this._SpellsKnown1.Size = new System.Drawing.Size(55, 21);
			this._SpellsKnown1.TabIndex = 1;
			// 
			// _SpellsPerDay1Label
			// 
			this._SpellsPerDay1Label.AutoSize = true;
			this._SpellsPerDay1Label.Location = new System.Drawing.Point(150, 20);
			this._SpellsPerDay1Label.Name = "_SpellsPerDay1Label";
			this._SpellsPerDay1Label.TabIndex = 2;
			this._SpellsPerDay1Label.Text = "Per Day";
			// 
			// _SpellsPerDay1
			// 
			this._SpellsPerDay1.Location = new System.Drawing.Point(235, 18);
			this._SpellsPerDay1.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsPerDay1.Name = "_SpellsPerDay1";
			this._SpellsPerDay1.Size = new System.Drawing.Size(55, 21);
			this._SpellsPerDay1.TabIndex = 3;
			// 
			// _BonusSpells1Label
			// 
			this._BonusSpells1Label.AutoSize = true;
			this._BonusSpells1Label.Location = new System.Drawing.Point(8, 47);
			this._BonusSpells1Label.Name = "_BonusSpells1Label";
			this._BonusSpells1Label.TabIndex = 4;
			this._BonusSpells1Label.Text = "Bonus";
			// 
			// _BonusSpells1
			// 
			this._BonusSpells1.Location = new System.Drawing.Point(85, 45);
			this._BonusSpells1.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._BonusSpells1.Name = "_BonusSpells1";
			this._BonusSpells1.Size = new System.Drawing.Size(55, 21);
			this._BonusSpells1.TabIndex = 5;
			// 
			// _SpellSaveDC1Label
			// 
			this._SpellSaveDC1Label.AutoSize = true;
			this._SpellSaveDC1Label.Location = new System.Drawing.Point(150, 47);
			this._SpellSaveDC1Label.Name = "_SpellSaveDC1Label";
			this._SpellSaveDC1Label.TabIndex = 6;
			this._SpellSaveDC1Label.Text = "Save DC";
			// 
			// _SpellSaveDC1
			// 
			this._SpellSaveDC1.Location = new System.Drawing.Point(235, 45);
			this._SpellSaveDC1.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellSaveDC1.Name = "_SpellSaveDC1";
			this._SpellSaveDC1.Size = new System.Drawing.Size(55, 21);
			this._SpellSaveDC1.TabIndex = 7;
			// 
			// _SpellList1Label
			// 
			this._SpellList1Label.AutoSize = true;
			this._SpellList1Label.Location = new System.Drawing.Point(8, 74);
			this._SpellList1Label.Name = "_SpellList1Label";
			this._SpellList1Label.TabIndex = 8;
			this._SpellList1Label.Text = "Spells";
			// 
			// _SpellList1
			// 
			this._SpellList1.AcceptsReturn = true;
			this._SpellList1.Location = new System.Drawing.Point(85, 72);
			this._SpellList1.Multiline = true;
			this._SpellList1.Name = "_SpellList1";
			this._SpellList1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._SpellList1.Size = new System.Drawing.Size(205, 50);
			this._SpellList1.TabIndex = 9;
			// 
			// _SpellLevel2Group
			// 
			this._SpellLevel2Group.Controls.Add(this._SpellsKnown2Label);
			this._SpellLevel2Group.Controls.Add(this._SpellsKnown2);
			this._SpellLevel2Group.Controls.Add(this._SpellsPerDay2Label);
			this._SpellLevel2Group.Controls.Add(this._SpellsPerDay2);
			this._SpellLevel2Group.Controls.Add(this._BonusSpells2Label);
			this._SpellLevel2Group.Controls.Add(this._BonusSpells2);
			this._SpellLevel2Group.Controls.Add(this._SpellSaveDC2Label);
			this._SpellLevel2Group.Controls.Add(this._SpellSaveDC2);
			this._SpellLevel2Group.Controls.Add(this._SpellList2Label);
			this._SpellLevel2Group.Controls.Add(this._SpellList2);
			this._SpellLevel2Group.Location = new System.Drawing.Point(5, 140);
			this._SpellLevel2Group.Name = "_SpellLevel2Group";
			this._SpellLevel2Group.Size = new System.Drawing.Size(300, 130);
			this._SpellLevel2Group.TabIndex = 2;
			this._SpellLevel2Group.Text = "Level 2";
			// 
			// _SpellsKnown2Label
			// 
			this._SpellsKnown2Label.AutoSize = true;
			this._SpellsKnown2Label.Location = new System.Drawing.Point(8, 20);
			this._SpellsKnown2Label.Name = "_SpellsKnown2Label";
			this._SpellsKnown2Label.TabIndex = 0;
			this._SpellsKnown2Label.Text = "Known";
			// 
			// _SpellsKnown2
			// 
			this._SpellsKnown2.Location = new System.Drawing.Point(85, 18);
			this._SpellsKnown2.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsKnown2.Name = "_SpellsKnown2";
			this._SpellsKnown2.Size = new System.Drawing.Size(55, 21);
			this._SpellsKnown2.TabIndex = 1;
			// 
			// _SpellsPerDay2Label
			// 
			this._SpellsPerDay2Label.AutoSize = true;
			this._SpellsPerDay2Label.Location = new System.Drawing.Point(150, 20);
			this._SpellsPerDay2Label.Name = "_SpellsPerDay2Label";
			this._SpellsPerDay2Label.TabIndex = 2;
			this._SpellsPerDay2Label.Text = "Per Day";
			// 
			// _SpellsPerDay2
			// 
			this._SpellsPerDay2.Location = new System.Drawing.Point(235, 18);
			this._SpellsPerDay2.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsPerDay2.Name = "_SpellsPerDay2";
			this._SpellsPerDay2.Size = new System.Drawing.Size(55, 21);
			this._SpellsPerDay2.TabIndex = 3;
			// 
			// _BonusSpells2Label
			// 
			this._BonusSpells2Label.AutoSize = true;
			this._BonusSpells2Label.Location = new System.Drawing.Point(8, 47);
			this._BonusSpells2Label.Name = "_BonusSpells2Label";
			this._BonusSpells2Label.TabIndex = 4;
			this._BonusSpells2Label.Text = "Bonus";
			// 
			// _BonusSpells2
			// 
			this._BonusSpells2.Location = new System.Drawing.Point(85, 45);
			this._BonusSpells2.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._BonusSpells2.Name = "_BonusSpells2";
			this._BonusSpells2.Size = new System.Drawing.Size(55, 21);
			this._BonusSpells2.TabIndex = 5;
			// 
			// _SpellSaveDC2Label
			// 
			this._SpellSaveDC2Label.AutoSize = true;
			this._SpellSaveDC2Label.Location = new System.Drawing.Point(150, 47);
			this._SpellSaveDC2Label.Name = "_SpellSaveDC2Label";
			this._SpellSaveDC2Label.TabIndex = 6;
			this._SpellSaveDC2Label.Text = "Save DC";
			// 
			// _SpellSaveDC2
			// 
			this._SpellSaveDC2.Location = new System.Drawing.Point(235, 45);
			this._SpellSaveDC2.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellSaveDC2.Name = "_SpellSaveDC2";
			this._SpellSaveDC2.Size = new System.Drawing.Size(55, 21);
			this._SpellSaveDC2.TabIndex = 7;
			// 
			// _SpellList2Label
			// 
			this._SpellList2Label.AutoSize = true;
			this._SpellList2Label.Location = new System.Drawing.Point(8, 74);
			this._SpellList2Label.Name = "_SpellList2Label";
			this._SpellList2Label.TabIndex = 8;
			this._SpellList2Label.Text = "Spells";
			// 
			// _SpellList2
			// 
			this._SpellList2.AcceptsReturn = true;
			this._SpellList2.Location = new System.Drawing.Point(85, 72);
			this._SpellList2.Multiline = true;
			this._SpellList2.Name = "_SpellList2";
			this._SpellList2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._SpellList2.Size = new System.Drawing.Size(205, 50);
			this._SpellList2.TabIndex = 9;
			// 
			// _SpellLevel3Group
			// 
			this._SpellLevel3Group.Controls.Add(this._SpellsKnown3Label);
			this._SpellLevel3Group.Controls.Add(this._SpellsKnown3);
			this._SpellLevel3Group.Controls.Add(this._SpellsPerDay3Label);
			this._SpellLevel3Group.Controls.Add(this._SpellsPerDay3);
			this._SpellLevel3Group.Controls.Add(this._BonusSpells3Label);
			this._SpellLevel3Group.Controls.Add(this._BonusSpells3);
			this._SpellLevel3Group.Controls.Add(this._SpellSaveDC3Label);
			this._SpellLevel3Group.Controls.Add(this._SpellSaveDC3);
			this._SpellLevel3Group.Controls.Add(this._SpellList3Label);
			this._SpellLevel3Group.Controls.Add(this._SpellList3);
			this._SpellLevel3Group.Location = new System.Drawing.Point(310, 140);
			this._SpellLevel3Group.Name = "_SpellLevel3Group";
			this._SpellLevel3Group.Size = new System.Drawing.Size(300, 130);
			this._SpellLevel3Group.TabIndex = 3;
			this._SpellLevel3Group.Text = "Level 3";
			// 
			// _SpellsKnown3Label
			// 
			this._SpellsKnown3Label.AutoSize = true;
			this._SpellsKnown3Label.Location = new System.Drawing.Point(8, 20);
			this._SpellsKnown3Label.Name = "_SpellsKnown3Label";
			this._SpellsKnown3Label.TabIndex = 0;
			this._SpellsKnown3Label.Text = "Known";
			// 
			// _SpellsKnown3
			// 
			this._SpellsKnown3.Location = new System.Drawing.Point(85, 18);
			this._SpellsKnown3.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsKnown3.Name = "_SpellsKnown3";
			this._SpellsKnown3.Size = new System.Drawing.Size(55, 21);
			this._SpellsKnown3.TabIndex = 1;
			// 
			// _SpellsPerDay3Label
			// 
			this._SpellsPerDay3Label.AutoSize = true;
			this._SpellsPerDay3Label.Location = new System.Drawing.Point(150, 20);
			this._SpellsPerDay3Label.Name = "_SpellsPerDay3Label";
			this._SpellsPerDay3Label.TabIndex = 2;
			this._SpellsPerDay3Label.Text = "Per Day";
			// 
			// _SpellsPerDay3
			// 
			this._SpellsPerDay3.Location = new System.Drawing.Point(235, 18);
			this._SpellsPerDay3.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsPerDay3.Name = "_SpellsPerDay3";
			this._SpellsPerDay3.Size = new System.Drawing.Size(55, 21);
			this._SpellsPerDay3.TabIndex = 3;
			// 
			// _BonusSpells3Label
			// 
			this._BonusSpells3Label.AutoSize = true;
			this._BonusSpells3Label.Location = new System.Drawing.Point(8, 47);
			this._BonusSpells3Label.Name = "_BonusSpells3Label";
			this._BonusSpells3Label.TabIndex = 4;
			this._BonusSpells3Label.Text = "Bonus";
			// 
			// _BonusSpells3
			// 
			this._BonusSpells3.Location = new System.Drawing.Point(85, 45);
			this._BonusSpells3.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._BonusSpells3.Name = "_BonusSpells3";
			this._BonusSpells3.Size = new System.Drawing.Size(55, 21);
			this._BonusSpells3.TabIndex = 5;
			// 
			// _SpellSaveDC3Label
			// 
			this._SpellSaveDC3Label.AutoSize = true;
			this._SpellSaveDC3Label.Location = new System.Drawing.Point(150, 47);
			this._SpellSaveDC3Label.Name = "_SpellSaveDC3Label";
			this._SpellSaveDC3Label.TabIndex = 6;
			this._SpellSaveDC3Label.Text = "Save DC";
			// 
			// _SpellSaveDC3
			// 
			this._SpellSaveDC3.Location = new System.Drawing.Point(235, 45);
			this._SpellSaveDC3.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellSaveDC3.Name = "_SpellSaveDC3";
			this._SpellSaveDC3.Size = new System.Drawing.Size(55, 21);
			this._SpellSaveDC3.TabIndex = 7;
			// 
			// _SpellList3Label
			// 
			this._SpellList3Label.AutoSize = true;
			this._SpellList3Label.Location = new System.Drawing.Point(8, 74);
			this._SpellList3Label.Name = "_SpellList3Label";
			this._SpellList3Label.TabIndex = 8;
			this._SpellList3Label.Text = "Spells";
			// 
			// _SpellList3
			// 
			this._SpellList3.AcceptsReturn = true;
			this._SpellList3.Location = new System.Drawing.Point(85, 72);
			this._SpellList3.Multiline = true;
			this._SpellList3.Name = "_SpellList3";
			this._SpellList3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._SpellList3.Size = new System.Drawing.Size(205, 50);
			this._SpellList3.TabIndex = 9;
			// 
			// _SpellLevel4Group
			// 
			this._SpellLevel4Group.Controls.Add(this._SpellsKnown4Label);
			this._SpellLevel4Group.Controls.Add(this._SpellsKnown4);
			this._SpellLevel4Group.Controls.Add(this._SpellsPerDay4Label);
			this._SpellLevel4Group.Controls.Add(this._SpellsPerDay4);
			this._SpellLevel4Group.Controls.Add(this._BonusSpells4Label);
			this._SpellLevel4Group.Controls.Add(this._BonusSpells4);
			this._SpellLevel4Group.Controls.Add(this._SpellSaveDC4Label);
			this._SpellLevel4Group.Controls.Add(this._SpellSaveDC4);
			this._SpellLevel4Group.Controls.Add(this._SpellList4Label);
			this._SpellLevel4Group.Controls.Add(this._SpellList4);
			this._SpellLevel4Group.Location = new System.Drawing.Point(5, 275);
			this._SpellLevel4Group.Name = "_SpellLevel4Group";
			this._SpellLevel4Group.Size = new System.Drawing.Size(300, 130);
			this._SpellLevel4Group.TabIndex = 4;
			this._SpellLevel4Group.Text = "Level 4";
			// 
			// _SpellsKnown4Label
			// 
			this._SpellsKnown4Label.AutoSize = true;
			this._SpellsKnown4Label.Location = new System.Drawing.Point(8, 20);
			this._SpellsKnown4Label.Name = "_SpellsKnown4Label";
			this._SpellsKnown4Label.TabIndex = 0;
			this._SpellsKnown4Label.Text = "Known";
			// 
			// _SpellsKnown4
			// 
			this._SpellsKnown4.Location = new System.Drawing.Point(85, 18);
			this._SpellsKnown4.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsKnown4.Name = "_SpellsKnown4";
			this._SpellsKnown4.Size = new System.Drawing.Size(55, 21);
			this._SpellsKnown4.TabIndex = 1;
			// 
			// _SpellsPerDay4Label
			// 
			this._SpellsPerDay4Label.AutoSize = true;
			this._SpellsPerDay4Label.Location = new System.Drawing.Point(150, 20);
			this._SpellsPerDay4Label.Name = "_SpellsPerDay4Label";
			this._SpellsPerDay4Label.TabIndex = 2;
			this._SpellsPerDay4Label.Text = "Per Day";
			// 
			// _SpellsPerDay4
			// 
			this._SpellsPerDay4.Location = new System.Drawing.Point(235, 18);
			this._SpellsPerDay4.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsPerDay4.Name = "_SpellsPerDay4";
			this._SpellsPerDay4.Size = new System.Drawing.Size(55, 21);
			this._SpellsPerDay4.TabIndex = 3;
			// 
			// _BonusSpells4Label
			// 
			this._BonusSpells4Label.AutoSize = true;
			this._BonusSpells4Label.Location = new System.Drawing.Point(8, 47);
			this._BonusSpells4Label.Name = "_BonusSpells4Label";
			this._BonusSpells4Label.TabIndex = 4;
			this._BonusSpells4Label.Text = "Bonus";
			// 
			// _BonusSpells4
			// 
			this._BonusSpells4.Location = new System.Drawing.Point(85, 45);
			this._BonusSpells4.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._BonusSpells4.Name = "_BonusSpells4";
			this._BonusSpells4.Size = new System.Drawing.Size(55, 21);
			this._BonusSpells4.TabIndex = 5;
			// 
			// _SpellSaveDC4Label
			// 
			this._SpellSaveDC4Label.AutoSize = true;
			this._SpellSaveDC4Label.Location = new System.Drawing.Point(150, 47);
			this._SpellSaveDC4Label.Name = "_SpellSaveDC4Label";
			this._SpellSaveDC4Label.TabIndex = 6;
			this._SpellSaveDC4Label.Text = "Save DC";
			// 
			// _SpellSaveDC4
			// 
			this._SpellSaveDC4.Location = new System.Drawing.Point(235, 45);
			this._SpellSaveDC4.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellSaveDC4.Name = "_SpellSaveDC4";
			this._SpellSaveDC4.Size = new System.Drawing.Size(55, 21);
			this._SpellSaveDC4.TabIndex = 7;
			// 
			// _SpellList4Label
			// 
			this._SpellList4Label.AutoSize = true;
			this._SpellList4Label.Location = new System.Drawing.Point(8, 74);
			this._SpellList4Label.Name = "_SpellList4Label";
			this._SpellList4Label.TabIndex = 8;
			this._SpellList4Label.Text = "Spells";
			// 
			// _SpellList4
			// 
			this._SpellList4.AcceptsReturn = true;
			this._SpellList4.Location = new System.Drawing.Point(85, 72);
			this._SpellList4.Multiline = true;
			this._SpellList4.Name = "_SpellList4";
			this._SpellList4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._SpellList4.Size = new System.Drawing.Size(205, 50);
			this._SpellList4.TabIndex = 9;
			// 
			// _SpellLevel5Group
			// 
			this._SpellLevel5Group.Controls.Add(this._SpellsKnown5Label);
			this._SpellLevel5Group.Controls.Add(this._SpellsKnown5);
			this._SpellLevel5Group.Controls.Add(this._SpellsPerDay5Label);
			this._SpellLevel5Group.Controls.Add(this._SpellsPerDay5);
			this._SpellLevel5Group.Controls.Add(this._BonusSpells5Label);
			this._SpellLevel5Group.Controls.Add(this._BonusSpells5);
			this._SpellLevel5Group.Controls.Add(this._SpellSaveDC5Label);
			this._SpellLevel5Group.Controls.Add(this._SpellSaveDC5);
			this._SpellLevel5Group.Controls.Add(this._SpellList5Label);
			this._SpellLevel5Group.Controls.Add(this._SpellList5);
			this._SpellLevel5Group.Location = new System.Drawing.Point(310, 275);
			this._SpellLevel5Group.Name = "_SpellLevel5Group";
			this._SpellLevel5Group.Size = new System.Drawing.Size(300, 130);
			this._SpellLevel5Group.TabIndex = 5;
			this._SpellLevel5Group.Text = "Level 5";
			// 
			// _SpellsKnown5Label
			// 
			this._SpellsKnown5Label.AutoSize = true;
			this._SpellsKnown5Label.Location = new System.Drawing.Point(8, 20);
			this._SpellsKnown5Label.Name = "_SpellsKnown5Label";
			this._SpellsKnown5Label.TabIndex = 0;
			this._SpellsKnown5Label.Text = "Known";
			// 
			// _SpellsKnown5
			// 
			this._SpellsKnown5.Location = new System.Drawing.Point(85, 18);
			this._SpellsKnown5.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsKnown5.Name = "_SpellsKnown5";
			this._SpellsKnown5.Size = new System.Drawing.Size(55, 21);
			this._SpellsKnown5.TabIndex = 1;
			// 
			// _SpellsPerDay5Label
			// 
			this._SpellsPerDay5Label.AutoSize = true;
			this._SpellsPerDay5Label.Location = new System.Drawing.Point(150, 20);
			this._SpellsPerDay5Label.Name = "_SpellsPerDay5Label";
			this._SpellsPerDay5Label.TabIndex = 2;
			this._SpellsPerDay5Label.Text = "Per Day";
			// 
			// _SpellsPerDay5
			// 
			this._SpellsPerDay5.Location = new System.Drawing.Point(235, 18);
			this._SpellsPerDay5.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsPerDay5.Name = "_SpellsPerDay5";
			this._SpellsPerDay5.Size = new System.Drawing.Size(55, 21);
			this._SpellsPerDay5.TabIndex = 3;
			// 
			// _BonusSpells5Label
			// 
			this._BonusSpells5Label.AutoSize = true;
			this._BonusSpells5Label.Location = new System.Drawing.Point(8, 47);
			this._BonusSpells5Label.Name = "_BonusSpells5Label";
			this._BonusSpells5Label.TabIndex = 4;
			this._BonusSpells5Label.Text = "Bonus";
			// 
			// _BonusSpells5
			// 
			this._BonusSpells5.Location = new System.Drawing.Point(85, 45);
			this._BonusSpells5.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._BonusSpells5.Name = "_BonusSpells5";
			this._BonusSpells5.Size = new System.Drawing.Size(55, 21);
			this._BonusSpells5.TabIndex = 5;
			// 
			// _SpellSaveDC5Label
			// 
			this._SpellSaveDC5Label.AutoSize = true;
			this._SpellSaveDC5Label.Location = new System.Drawing.Point(150, 47);
			this._SpellSaveDC5Label.Name = "_SpellSaveDC5Label";
			this._SpellSaveDC5Label.TabIndex = 6;
			this._SpellSaveDC5Label.Text = "Save DC";
			// 
			// _SpellSaveDC5
			// 
			this._SpellSaveDC5.Location = new System.Drawing.Point(235, 45);
			this._SpellSaveDC5.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellSaveDC5.Name = "_SpellSaveDC5";
			this._SpellSaveDC5.Size = new System.Drawing.Size(55, 21);
			this._SpellSaveDC5.TabIndex = 7;
			// 
			// _SpellList5Label
			// 
			this._SpellList5Label.AutoSize = true;
			this._SpellList5Label.Location = new System.Drawing.Point(8, 74);
			this._SpellList5Label.Name = "_SpellList5Label";
			this._SpellList5Label.TabIndex = 8;
			this._SpellList5Label.Text = "Spells";
			// 
			// _SpellList5
			// 
			this._SpellList5.AcceptsReturn = true;
			this._SpellList5.Location = new System.Drawing.Point(85, 72);
			this._SpellList5.Multiline = true;
			this._SpellList5.Name = "_SpellList5";
			this._SpellList5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._SpellList5.Size = new System.Drawing.Size(205, 50);
			this._SpellList5.TabIndex = 9;
			// 
			// _SpellLevel6Group
			// 
			this._SpellLevel6Group.Controls.Add(this._SpellsKnown6Label);
			this._SpellLevel6Group.Controls.Add(this._SpellsKnown6);
			this._SpellLevel6Group.Controls.Add(this._SpellsPerDay6Label);
			this._SpellLevel6Group.Controls.Add(this._SpellsPerDay6);
			this._SpellLevel6Group.Controls.Add(this._BonusSpells6Label);
			this._SpellLevel6Group.Controls.Add(this._BonusSpells6);
			this._SpellLevel6Group.Controls.Add(this._SpellSaveDC6Label);
			this._SpellLevel6Group.Controls.Add(this._SpellSaveDC6);
			this._SpellLevel6Group.Controls.Add(this._SpellList6Label);
			this._SpellLevel6Group.Controls.Add(this._SpellList6);
			this._SpellLevel6Group.Location = new System.Drawing.Point(5, 410);
			this._SpellLevel6Group.Name = "_SpellLevel6Group";
			this._SpellLevel6Group.Size = new System.Drawing.Size(300, 130);
			this._SpellLevel6Group.TabIndex = 6;
			this._SpellLevel6Group.Text = "Level 6";
			// 
			// _SpellsKnown6Label
			// 
			this._SpellsKnown6Label.AutoSize = true;
			this._SpellsKnown6Label.Location = new System.Drawing.Point(8, 20);
			this._SpellsKnown6Label.Name = "_SpellsKnown6Label";
			this._SpellsKnown6Label.TabIndex = 0;
			this._SpellsKnown6Label.Text = "Known";
			// 
			// _SpellsKnown6
			// 
			this._SpellsKnown6.Location = new System.Drawing.Point(85, 18);
			this._SpellsKnown6.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsKnown6.Name = "_SpellsKnown6";
			this._SpellsKnown6.Size = new System.Drawing.Size(55, 21);
			this._SpellsKnown6.TabIndex = 1;
			// 
			// _SpellsPerDay6Label
			// 
			this._SpellsPerDay6Label.AutoSize = true;
			this._SpellsPerDay6Label.Location = new System.Drawing.Point(150, 20);
			this._SpellsPerDay6Label.Name = "_SpellsPerDay6Label";
			this._SpellsPerDay6Label.TabIndex = 2;
			this._SpellsPerDay6Label.Text = "Per Day";
			// 
			// _SpellsPerDay6
			// 
			this._SpellsPerDay6.Location = new System.Drawing.Point(235, 18);
			this._SpellsPerDay6.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsPerDay6.Name = "_SpellsPerDay6";
			this._SpellsPerDay6.Size = new System.Drawing.Size(55, 21);
			this._SpellsPerDay6.TabIndex = 3;
			// 
			// _BonusSpells6Label
			// 
			this._BonusSpells6Label.AutoSize = true;
			this._BonusSpells6Label.Location = new System.Drawing.Point(8, 47);
			this._BonusSpells6Label.Name = "_BonusSpells6Label";
			this._BonusSpells6Label.TabIndex = 4;
			this._BonusSpells6Label.Text = "Bonus";
			// 
			// _BonusSpells6
			// 
			this._BonusSpells6.Location = new System.Drawing.Point(85, 45);
			this._BonusSpells6.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._BonusSpells6.Name = "_BonusSpells6";
			this._BonusSpells6.Size = new System.Drawing.Size(55, 21);
			this._BonusSpells6.TabIndex = 5;
			// 
			// _SpellSaveDC6Label
			// 
			this._SpellSaveDC6Label.AutoSize = true;
			this._SpellSaveDC6Label.Location = new System.Drawing.Point(150, 47);
			this._SpellSaveDC6Label.Name = "_SpellSaveDC6Label";
			this._SpellSaveDC6Label.TabIndex = 6;
			this._SpellSaveDC6Label.Text = "Save DC";
			// 
			// _SpellSaveDC6
			// 
			this._SpellSaveDC6.Location = new System.Drawing.Point(235, 45);
			this._SpellSaveDC6.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellSaveDC6.Name = "_SpellSaveDC6";
			this._SpellSaveDC6.Size = new System.Drawing.Size(55, 21);
			this._SpellSaveDC6.TabIndex = 7;
			// 
			// _SpellList6Label
			// 
			this._SpellList6Label.AutoSize = true;
			this._SpellList6Label.Location = new System.Drawing.Point(8, 74);
			this._SpellList6Label.Name = "_SpellList6Label";
			this._SpellList6Label.TabIndex = 8;
			this._SpellList6Label.Text = "Spells";
			// 
			// _SpellList6
			// 
			this._SpellList6.AcceptsReturn = true;
			this._SpellList6.Location = new System.Drawing.Point(85, 72);
			this._SpellList6.Multiline = true;
			this._SpellList6.Name = "_SpellList6";
			this._SpellList6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._SpellList6.Size = new System.Drawing.Size(205, 50);
			this._SpellList6.TabIndex = 9;
			// 
			// _SpellLevel7Group
			// 
			this._SpellLevel7Group.Controls.Add(this._SpellsKnown7Label);
			this._SpellLevel7Group.Controls.Add(this._SpellsKnown7);
			this._SpellLevel7Group.Controls.Add(this._SpellsPerDay7Label);
			this._SpellLevel7Group.Controls.Add(this._SpellsPerDay7);
			this._SpellLevel7Group.Controls.Add(this._BonusSpells7Label);
			this._SpellLevel7Group.Controls.Add(this._BonusSpells7);
			this._SpellLevel7Group.Controls.Add(this._SpellSaveDC7Label);
			this._SpellLevel7Group.Controls.Add(this._SpellSaveDC7);
			this._SpellLevel7Group.Controls.Add(this._SpellList7Label);
			this._SpellLevel7Group.Controls.Add(this._SpellList7);
			this._SpellLevel7Group.Location = new System.Drawing.Point(310, 410);
			this._SpellLevel7Group.Name = "_SpellLevel7Group";
			this._SpellLevel7Group.Size = new System.Drawing.Size(300, 130);
			this._SpellLevel7Group.TabIndex = 7;
			this._SpellLevel7Group.Text = "Level 7";
			// 
			// _SpellsKnown7Label
			// 
			this._SpellsKnown7Label.AutoSize = true;
			this._SpellsKnown7Label.Location = new System.Drawing.Point(8, 20);
			this._SpellsKnown7Label.Name = "_SpellsKnown7Label";
			this._SpellsKnown7Label.TabIndex = 0;
			this._SpellsKnown7Label.Text = "Known";
			// 
			// _SpellsKnown7
			// 
			this._SpellsKnown7.Location = new System.Drawing.Point(85, 18);
			this._SpellsKnown7.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsKnown7.Name = "_SpellsKnown7";
			this._SpellsKnown7.Size = new System.Drawing.Size(55, 21);
			this._SpellsKnown7.TabIndex = 1;
			// 
			// _SpellsPerDay7Label
			// 
			this._SpellsPerDay7Label.AutoSize = true;
			this._SpellsPerDay7Label.Location = new System.Drawing.Point(150, 20);
			this._SpellsPerDay7Label.Name = "_SpellsPerDay7Label";
			this._SpellsPerDay7Label.TabIndex = 2;
			this._SpellsPerDay7Label.Text = "Per Day";
			// 
			// _SpellsPerDay7
			// 
			this._SpellsPerDay7.Location = new System.Drawing.Point(235, 18);
			this._SpellsPerDay7.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsPerDay7.Name = "_SpellsPerDay7";
			this._SpellsPerDay7.Size = new System.Drawing.Size(55, 21);
			this._SpellsPerDay7.TabIndex = 3;
			// 
			// _BonusSpells7Label
			// 
			this._BonusSpells7Label.AutoSize = true;
			this._BonusSpells7Label.Location = new System.Drawing.Point(8, 47);
			this._BonusSpells7Label.Name = "_BonusSpells7Label";
			this._BonusSpells7Label.TabIndex = 4;
			this._BonusSpells7Label.Text = "Bonus";
			// 
			// _BonusSpells7
			// 
			this._BonusSpells7.Location = new System.Drawing.Point(85, 45);
			this._BonusSpells7.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._BonusSpells7.Name = "_BonusSpells7";
			this._BonusSpells7.Size = new System.Drawing.Size(55, 21);
			this._BonusSpells7.TabIndex = 5;
			// 
			// _SpellSaveDC7Label
			// 
			this._SpellSaveDC7Label.AutoSize = true;
			this._SpellSaveDC7Label.Location = new System.Drawing.Point(150, 47);
			this._SpellSaveDC7Label.Name = "_SpellSaveDC7Label";
			this._SpellSaveDC7Label.TabIndex = 6;
			this._SpellSaveDC7Label.Text = "Save DC";
			// 
			// _SpellSaveDC7
			// 
			this._SpellSaveDC7.Location = new System.Drawing.Point(235, 45);
			this._SpellSaveDC7.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellSaveDC7.Name = "_SpellSaveDC7";
			this._SpellSaveDC7.Size = new System.Drawing.Size(55, 21);
			this._SpellSaveDC7.TabIndex = 7;
			// 
			// _SpellList7Label
			// 
			this._SpellList7Label.AutoSize = true;
			this._SpellList7Label.Location = new System.Drawing.Point(8, 74);
			this._SpellList7Label.Name = "_SpellList7Label";
			this._SpellList7Label.TabIndex = 8;
			this._SpellList7Label.Text = "Spells";
			// 
			// _SpellList7
			// 
			this._SpellList7.AcceptsReturn = true;
			this._SpellList7.Location = new System.Drawing.Point(85, 72);
			this._SpellList7.Multiline = true;
			this._SpellList7.Name = "_SpellList7";
			this._SpellList7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._SpellList7.Size = new System.Drawing.Size(205, 50);
			this._SpellList7.TabIndex = 9;
			// 
			// _SpellLevel8Group
			// 
			this._SpellLevel8Group.Controls.Add(this._SpellsKnown8Label);
			this._SpellLevel8Group.Controls.Add(this._SpellsKnown8);
			this._SpellLevel8Group.Controls.Add(this._SpellsPerDay8Label);
			this._SpellLevel8Group.Controls.Add(this._SpellsPerDay8);
			this._SpellLevel8Group.Controls.Add(this._BonusSpells8Label);
			this._SpellLevel8Group.Controls.Add(this._BonusSpells8);
			this._SpellLevel8Group.Controls.Add(this._SpellSaveDC8Label);
			this._SpellLevel8Group.Controls.Add(this._SpellSaveDC8);
			this._SpellLevel8Group.Controls.Add(this._SpellList8Label);
			this._SpellLevel8Group.Controls.Add(this._SpellList8);
			this._SpellLevel8Group.Location = new System.Drawing.Point(5, 545);
			this._SpellLevel8Group.Name = "_SpellLevel8Group";
			this._SpellLevel8Group.Size = new System.Drawing.Size(300, 130);
			this._SpellLevel8Group.TabIndex = 8;
			this._SpellLevel8Group.Text = "Level 8";
			// 
			// _SpellsKnown8Label
			// 
			this._SpellsKnown8Label.AutoSize = true;
			this._SpellsKnown8Label.Location = new System.Drawing.Point(8, 20);
			this._SpellsKnown8Label.Name = "_SpellsKnown8Label";
			this._SpellsKnown8Label.TabIndex = 0;
			this._SpellsKnown8Label.Text = "Known";
			// 
			// _SpellsKnown8
			// 
			this._SpellsKnown8.Location = new System.Drawing.Point(85, 18);
			this._SpellsKnown8.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsKnown8.Name = "_SpellsKnown8";
			this._SpellsKnown8.Size = new System.Drawing.Size(55, 21);
			this._SpellsKnown8.TabIndex = 1;
			// 
			// _SpellsPerDay8Label
			// 
			this._SpellsPerDay8Label.AutoSize = true;
			this._SpellsPerDay8Label.Location = new System.Drawing.Point(150, 20);
			this._SpellsPerDay8Label.Name = "_SpellsPerDay8Label";
			this._SpellsPerDay8Label.TabIndex = 2;
			this._SpellsPerDay8Label.Text = "Per Day";
			// 
			// _SpellsPerDay8
			// 
			this._SpellsPerDay8.Location = new System.Drawing.Point(235, 18);
			this._SpellsPerDay8.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsPerDay8.Name = "_SpellsPerDay8";
			this._SpellsPerDay8.Size = new System.Drawing.Size(55, 21);
			this._SpellsPerDay8.TabIndex = 3;
			// 
			// _BonusSpells8Label
			// 
			this._BonusSpells8Label.AutoSize = true;
			this._BonusSpells8Label.Location = new System.Drawing.Point(8, 47);
			this._BonusSpells8Label.Name = "_BonusSpells8Label";
			this._BonusSpells8Label.TabIndex = 4;
			this._BonusSpells8Label.Text = "Bonus";
			// 
			// _BonusSpells8
			// 
			this._BonusSpells8.Location = new System.Drawing.Point(85, 45);
			this._BonusSpells8.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._BonusSpells8.Name = "_BonusSpells8";
			this._BonusSpells8.Size = new System.Drawing.Size(55, 21);
			this._BonusSpells8.TabIndex = 5;
			// 
			// _SpellSaveDC8Label
			// 
			this._SpellSaveDC8Label.AutoSize = true;
			this._SpellSaveDC8Label.Location = new System.Drawing.Point(150, 47);
			this._SpellSaveDC8Label.Name = "_SpellSaveDC8Label";
			this._SpellSaveDC8Label.TabIndex = 6;
			this._SpellSaveDC8Label.Text = "Save DC";
			// 
			// _SpellSaveDC8
			// 
			this._SpellSaveDC8.Location = new System.Drawing.Point(235, 45);
			this._SpellSaveDC8.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellSaveDC8.Name = "_SpellSaveDC8";
			this._SpellSaveDC8.Size = new System.Drawing.Size(55, 21);
			this._SpellSaveDC8.TabIndex = 7;
			// 
			// _SpellList8Label
			// 
			this._SpellList8Label.AutoSize = true;
			this._SpellList8Label.Location = new System.Drawing.Point(8, 74);
			this._SpellList8Label.Name = "_SpellList8Label";
			this._SpellList8Label.TabIndex = 8;
			this._SpellList8Label.Text = "Spells";
			// 
			// _SpellList8
			// 
			this._SpellList8.AcceptsReturn = true;
			this._SpellList8.Location = new System.Drawing.Point(85, 72);
			this._SpellList8.Multiline = true;
			this._SpellList8.Name = "_SpellList8";
			this._SpellList8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._SpellList8.Size = new System.Drawing.Size(205, 50);
			this._SpellList8.TabIndex = 9;
			// 
			// _SpellLevel9Group
			// 
			this._SpellLevel9Group.Controls.Add(this._SpellsKnown9Label);
			this._SpellLevel9Group.Controls.Add(this._SpellsKnown9);
			this._SpellLevel9Group.Controls.Add(this._SpellsPerDay9Label);
			this._SpellLevel9Group.Controls.Add(this._SpellsPerDay9);
			this._SpellLevel9Group.Controls.Add(this._BonusSpells9Label);
			this._SpellLevel9Group.Controls.Add(this._BonusSpells9);
			this._SpellLevel9Group.Controls.Add(this._SpellSaveDC9Label);
			this._SpellLevel9Group.Controls.Add(this._SpellSaveDC9);
			this._SpellLevel9Group.Controls.Add(this._SpellList9Label);
			this._SpellLevel9Group.Controls.Add(this._SpellList9);
			this._SpellLevel9Group.Location = new System.Drawing.Point(310, 545);
			this._SpellLevel9Group.Name = "_SpellLevel9Group";
			this._SpellLevel9Group.Size = new System.Drawing.Size(300, 130);
			this._SpellLevel9Group.TabIndex = 9;
			this._SpellLevel9Group.Text = "Level 9";
			// 
			// _SpellsKnown9Label
			// 
			this._SpellsKnown9Label.AutoSize = true;
			this._SpellsKnown9Label.Location = new System.Drawing.Point(8, 20);
			this._SpellsKnown9Label.Name = "_SpellsKnown9Label";
			this._SpellsKnown9Label.TabIndex = 0;
			this._SpellsKnown9Label.Text = "Known";
			// 
			// _SpellsKnown9
			// 
			this._SpellsKnown9.Location = new System.Drawing.Point(85, 18);
			this._SpellsKnown9.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsKnown9.Name = "_SpellsKnown9";
			this._SpellsKnown9.Size = new System.Drawing.Size(55, 21);
			this._SpellsKnown9.TabIndex = 1;
			// 
			// _SpellsPerDay9Label
			// 
			this._SpellsPerDay9Label.AutoSize = true;
			this._SpellsPerDay9Label.Location = new System.Drawing.Point(150, 20);
			this._SpellsPerDay9Label.Name = "_SpellsPerDay9Label";
			this._SpellsPerDay9Label.TabIndex = 2;
			this._SpellsPerDay9Label.Text = "Per Day";
			// 
			// _SpellsPerDay9
			// 
			this._SpellsPerDay9.Location = new System.Drawing.Point(235, 18);
			this._SpellsPerDay9.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellsPerDay9.Name = "_SpellsPerDay9";
			this._SpellsPerDay9.Size = new System.Drawing.Size(55, 21);
			this._SpellsPerDay9.TabIndex = 3;
			// 
			// _BonusSpells9Label
			// 
			this._BonusSpells9Label.AutoSize = true;
			this._BonusSpells9Label.Location = new System.Drawing.Point(8, 47);
			this._BonusSpells9Label.Name = "_BonusSpells9Label";
			this._BonusSpells9Label.TabIndex = 4;
			this._BonusSpells9Label.Text = "Bonus";
			// 
			// _BonusSpells9
			// 
			this._BonusSpells9.Location = new System.Drawing.Point(85, 45);
			this._BonusSpells9.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._BonusSpells9.Name = "_BonusSpells9";
			this._BonusSpells9.Size = new System.Drawing.Size(55, 21);
			this._BonusSpells9.TabIndex = 5;
			// 
			// _SpellSaveDC9Label
			// 
			this._SpellSaveDC9Label.AutoSize = true;
			this._SpellSaveDC9Label.Location = new System.Drawing.Point(150, 47);
			this._SpellSaveDC9Label.Name = "_SpellSaveDC9Label";
			this._SpellSaveDC9Label.TabIndex = 6;
			this._SpellSaveDC9Label.Text = "Save DC";
			// 
			// _SpellSaveDC9
			// 
			this._SpellSaveDC9.Location = new System.Drawing.Point(235, 45);
			this._SpellSaveDC9.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this._SpellSaveDC9.Name = "_SpellSaveDC9";
			this._SpellSaveDC9.Size = new System.Drawing.Size(55, 21);
			this._SpellSaveDC9.TabIndex = 7;
			// 
			// _SpellList9Label
			// 
			this._SpellList9Label.AutoSize = true;
			this._SpellList9Label.Location = new System.Drawing.Point(8, 74);
			this._SpellList9Label.Name = "_SpellList9Label";
			this._SpellList9Label.TabIndex = 8;
			this._SpellList9Label.Text = "Spells";
			// 
			// _SpellList9
			// 
			this._SpellList9.AcceptsReturn = true;
			this._SpellList9.Location = new System.Drawing.Point(85, 72);
			this._SpellList9.Multiline = true;
			this._SpellList9.Name = "_SpellList9";
			this._SpellList9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._SpellList9.Size = new System.Drawing.Size(205, 50);
			this._SpellList9.TabIndex = 9;
			// 
			// _MIFile
			// 
			this._MIFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._MIFileOpen,
			this._MIFileSave,
			this._MIFileSaveAs});
			this._MIFile.Name = "_MIFile";
			this._MIFile.Text = "&File";
			// 
			// _MIFileOpen
			// 
			this._MIFileOpen.Name = "_MIFileOpen";
			this._MIFileOpen.Text = "&Open...";
			this._MIFileOpen.Click += new System.EventHandler(this._OnMIFileOpenClick);
			// 
			// _MIFileSave
			// 
			this._MIFileSave.Name = "_MIFileSave";
			this._MIFileSave.Text = "&Save";
			this._MIFileSave.Click += new System.EventHandler(this._OnMIFileSaveClick);
			// 
			// _MIFileSaveAs
			// 
			this._MIFileSaveAs.Name = "_MIFileSaveAs";
			this._MIFileSaveAs.Text = "Save &As...";
			this._MIFileSaveAs.Click += new System.EventHandler(this._OnMIFileSaveAsClick);
			// 
			// _OpenDialog
			// 
			this._OpenDialog.DefaultExt = "mon";
			this._OpenDialog.Filter = "Monster files|*.mon";
			this._OpenDialog.Title = "Open Monster";
			// 
			// _SaveDialog
			// 
			this._SaveDialog.DefaultExt = "mon";
			this._SaveDialog.Filter = "Monster files|*.mon";
			this._SaveDialog.Title = "Save Monster";
			// 
			// MonsterPropertiesForm
			// 
			this.AcceptButton = this._OKButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._CancelButton;
			this.ClientSize = new System.Drawing.Size(640, 500);
			this.Controls.Add(this._Tabs);
			this.Controls.Add(this._ButtonPanel);
			this.Controls.Add(this._MenuStrip);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MainMenuStrip = this._MenuStrip;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MonsterPropertiesForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Monster Properties";
			((System.ComponentModel.ISupportInitialize)(this._Level)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._XP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SizeWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SizeHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Reach)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._ColorTransparency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Age)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._HeightFeet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._HeightInches)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Weight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._HPCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._HPTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._ACTouch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._ACFlatFooted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SavesFortitude)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SavesReflex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SavesWill)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Initiative)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._BAB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Grapple)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._FastHeal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Regeneration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._DRPrefix)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._DR2Prefix)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._DR3Prefix)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpeedWalk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpeedFly)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpeedSwim)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpeedBurrow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Strength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Dexterity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Constitution)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Intelligence)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Wisdom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Charisma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsKnown9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellsPerDay9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._BonusSpells9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._SpellSaveDC9)).EndInit();
			this._Tabs.ResumeLayout(false);
			this._ButtonPanel.ResumeLayout(false);
			this._ButtonPanel.PerformLayout();
			this._MenuStrip.ResumeLayout(false);
			this._MenuStrip.PerformLayout();
			this._TabSizeAndAppearance.ResumeLayout(false);
			this._TabSizeAndAppearance.PerformLayout();
			this._NameGroup.ResumeLayout(false);
			this._NameGroup.PerformLayout();
			this._SizeGroup.ResumeLayout(false);
			this._SizeGroup.PerformLayout();
			this._ColorGroup.ResumeLayout(false);
			this._ColorGroup.PerformLayout();
			this._PhysicalDescGroup.ResumeLayout(false);
			this._PhysicalDescGroup.PerformLayout();
			this._DeityAlignmentGroup.ResumeLayout(false);
			this._DeityAlignmentGroup.PerformLayout();
			this._NotesGroupBox.ResumeLayout(false);
			this._NotesGroupBox.PerformLayout();
			this._TabCombat.ResumeLayout(false);
			this._TabCombat.PerformLayout();
			this._HPGroupBox.ResumeLayout(false);
			this._HPGroupBox.PerformLayout();
			this._ACGroupBox.ResumeLayout(false);
			this._ACGroupBox.PerformLayout();
			this._SavesGroupBox.ResumeLayout(false);
			this._SavesGroupBox.PerformLayout();
			this._CombatGroup.ResumeLayout(false);
			this._CombatGroup.PerformLayout();
			this._DRGroupBox.ResumeLayout(false);
			this._DRGroupBox.PerformLayout();
			this._AttackGroupBox.ResumeLayout(false);
			this._AttackGroupBox.PerformLayout();
			this._FullAttackGroup.ResumeLayout(false);
			this._FullAttackGroup.PerformLayout();
			this._SpecialGroup.ResumeLayout(false);
			this._SpecialGroup.PerformLayout();
			this._SpecialQualitiesGroup.ResumeLayout(false);
			this._SpecialQualitiesGroup.PerformLayout();
			this._TabMovement.ResumeLayout(false);
			this._TabMovement.PerformLayout();
			this._MovementGroup.ResumeLayout(false);
			this._MovementGroup.PerformLayout();
			this._AbilitiesGroup.ResumeLayout(false);
			this._AbilitiesGroup.PerformLayout();
			this._SkillsGroup.ResumeLayout(false);
			this._SkillsGroup.PerformLayout();
			this._FeatsGroup.ResumeLayout(false);
			this._FeatsGroup.PerformLayout();
			this._LanguagesGroup.ResumeLayout(false);
			this._LanguagesGroup.PerformLayout();
			this._PossessionsGroup.ResumeLayout(false);
			this._PossessionsGroup.PerformLayout();
			this._TabSpells.ResumeLayout(false);
			this._TabSpells.PerformLayout();
			this._SpellLevel0Group.ResumeLayout(false);
			this._SpellLevel0Group.PerformLayout();
			this._SpellLevel1Group.ResumeLayout(false);
			this._SpellLevel1Group.PerformLayout();
			this._SpellLevel2Group.ResumeLayout(false);
			this._SpellLevel2Group.PerformLayout();
			this._SpellLevel3Group.ResumeLayout(false);
			this._SpellLevel3Group.PerformLayout();
			this._SpellLevel4Group.ResumeLayout(false);
			this._SpellLevel4Group.PerformLayout();
			this._SpellLevel5Group.ResumeLayout(false);
			this._SpellLevel5Group.PerformLayout();
			this._SpellLevel6Group.ResumeLayout(false);
			this._SpellLevel6Group.PerformLayout();
			this._SpellLevel7Group.ResumeLayout(false);
			this._SpellLevel7Group.PerformLayout();
			this._SpellLevel8Group.ResumeLayout(false);
			this._SpellLevel8Group.PerformLayout();
			this._SpellLevel9Group.ResumeLayout(false);
			this._SpellLevel9Group.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
