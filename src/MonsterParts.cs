/*
 * Declares selection flags for the parts of a monster's display, and a monster size scale.
 * MonsterParts gives each part its own bit, then builds sections such as Health and Combat, and
 * presets such as Default, DMView and All, as unions of those bits. Callers combine and test parts
 * with bitwise operators. Attribute text labels each member. MonsterSize is a plain sequential
 * enumeration.
 */
using System;
using System.Drawing;

namespace BelveZa.CombatGrid
{
	/// <summary>
	/// Bits 0 through 28 are used, and All, 0x1fffffff, is exactly their union, so it covers every
	/// single flag; no preset sets a higher bit of the long base.
	/// </summary>
	[Flags]
	enum MonsterParts : long
	{
		// no elements
		[System.ComponentModel.Category( "*" )]
		[System.ComponentModel.Description( "No monster parts are displayed." )]
		None = 0,

		// all elements
		[System.ComponentModel.Description( "All monster parts are displayed." )]
		[System.ComponentModel.Category( "*" )]
		All = 0x1fffffff,

		/// <summary>
		/// Default works out to 0x87FFFCC. It holds Description, ClassInfo, PhysicalAbilities,
		/// Movement, Health and Combat in full, plus SpecialQualities and Notes from Misc, and it
		/// leaves out Alignment, Deity, Appearance, SpellLikeAbilities, Spells, Skills, Feats,
		/// Languages and Possessions. DMView, 0x80001D0, shares only Description and Notes with it.
		/// </summary>
		[System.ComponentModel.Description( "The default monster display: description, class information, physical abilities, movement, health, combat, special qualities, and notes." )]
		[System.ComponentModel.Category( "*" )]
		Default =
            Name |
            SizeAndReach |
            Race |
			Classes |
			LevelXPAndCR |
			PhysicalAbilities |
			Movement |
			HitPoints |
			ArmorClass |
			FastHealing |
			Regeneration |
			SpellResistance |
			DamageReduction |
			Saves |
			SpecialAttacks |
			Initiative |
			BaseAttackAndGrapple |
			Attacks |
			Notes |
			SpecialQualities,

		// Dungeon Master Only Information
		[System.ComponentModel.Category( "*" )]
		[System.ComponentModel.Description( "Dungeon Master view - hides all of the DM only information, displayed parts: description, appearance, and notes." )]
		[Name( "Dungeon Master View" )]
		DMView = Description | Appearance | Notes,

		// entire sections

		[CategoryTitle( true )]
		[System.ComponentModel.Category( "Description" )]
		[System.ComponentModel.Description( "Displays all of the monster's description properties." )]
		Description = Name | SizeAndReach | Race,

		/// <summary>
		/// ClassInfo is 0x200 | 0x400 = 0x600. Section values refer to single flags declared
		/// further down, which C# allows for enum constants as long as no reference cycle forms.
		/// </summary>
		[CategoryTitle( true )]
		[System.ComponentModel.Category( "Class Information" )]
		[System.ComponentModel.Description( "Displays all of the monster's class information properties." )]
		ClassInfo = Classes | LevelXPAndCR,

		/// <summary>
		/// PhysicalAbilities and Movement are a section and a single flag at once, 0x4 and 0x8,
		/// with no finer members.
		/// </summary>
		[CategoryTitle( true )]
		[System.ComponentModel.Category( "Physical Abilities" )]
		[System.ComponentModel.Description( "Displays the monster's physical abilities (strength, dexterity, constitution, intelligence, wisdom, and charisma)." )]
		PhysicalAbilities = 0x4,
		[System.ComponentModel.Category( "Movement" )]
		[System.ComponentModel.Description( "Displays the monster's movement." )]
		[CategoryTitle( true )]
		Movement = 0x8,

		/// <summary>
		/// Health spans six consecutive bits, 0x800 through 0x10000, giving 0x1F800;
		/// HasFlag(Health) is true only when all six are set, while (parts &amp; Health) != 0 is
		/// true when any one is.
		/// </summary>
		[CategoryTitle( true )]
		[System.ComponentModel.Category( "Health" )]
		[System.ComponentModel.Description( "Displays all of the monster's health properties." )]
		Health = HitPoints | ArmorClass | FastHealing | Regeneration | SpellResistance | DamageReduction,

		/// <summary>
		/// Combat is 0x3E0000, the five consecutive bits from Saves 0x20000 to SpecialAttacks
		/// 0x200000, listed here out of declaration order.
		/// </summary>
		[CategoryTitle( true )]
		[System.ComponentModel.Category( "Combat" )]
		[System.ComponentModel.Description( "Displays all of the monster's combat properties." )]
		Combat = Saves | Initiative | BaseAttackAndGrapple | Attacks | SpecialAttacks,

		/// <summary>
		/// Misc is 0xFC00000. Its Notes and SpecialQualities bits also sit in Default, and Notes in
		/// DMView, so masking Misc out of a combined value removes those parts as well.
		/// </summary>
		[CategoryTitle( true )]
		[System.ComponentModel.Category( "Misc" )]
		[System.ComponentModel.Description( "Displays all of the monster's misc properties." )]
		Misc = SpecialQualities | Skills | Feats | Languages | Possessions | Notes,

		// single elements

		[System.ComponentModel.Description( "Displays the monster's alignment." )]
		[System.ComponentModel.Category( "Alignment" )]
		[CategoryTitle( true )]
		Alignment = 0x1,
		/// <summary>
		/// Alignment, Deity and SpellLikeAbilities belong to no section or preset except All;
		/// Appearance is also part of DMView.
		/// </summary>
		[CategoryTitle( true )]
		[System.ComponentModel.Category( "Deity" )]
		[System.ComponentModel.Description( "Displays the monster's diety." )]
		Deity = 0x2,
		[System.ComponentModel.Category( "Appearance" )]
		[System.ComponentModel.Description( "Displays the monster's appearance (age, gender, height, weight, eyes, hair, and skin)." )]
		[CategoryTitle( true )]
		Appearance = 0x10,
		[CategoryTitle( true )]
		[System.ComponentModel.Category( "Spell Like Abilities" )]
		[System.ComponentModel.Description( "Displays the monster's spell-like abilities." )]
		SpellLikeAbilities = 0x20,
		/// <summary>
		/// Spells takes the top bit, 0x10000000, out of declaration order, and is reached only
		/// through All.
		/// </summary>
		[System.ComponentModel.Description( "Displays the monster's spells." )]
		[CategoryTitle( true )]
		[System.ComponentModel.Category( "Spells" )]
		Spells = 0x10000000,

		/// <summary>
		/// The fine-grained parts below use consecutive bits, with no gaps, from 0x40 up to
		/// 0x8000000.
		/// </summary>
		[Name( "Size and Reach" )]
		[System.ComponentModel.Description( "Displays the monster's size and reach." )]
		[System.ComponentModel.Category( "Description" )]
		SizeAndReach = 0x40,
		[System.ComponentModel.Category( "Description" )]
		[System.ComponentModel.Description( "Displays the monster's name." )]
		Name = 0x80,
		[System.ComponentModel.Description( "Displays the monster's race." )]
		[System.ComponentModel.Category( "Description" )]
		Race = 0x100,
		[System.ComponentModel.Description( "Displays the monster's classes." )]
		[System.ComponentModel.Category( "Class Information" )]
		Classes = 0x200,
		[System.ComponentModel.Category( "Class Information" )]
		[System.ComponentModel.Description( "Displays the monster's experience points (XP) and challenge rating (CR)." )]
		[Name( "Level, XP, and CR" )]
		LevelXPAndCR = 0x400,
		[System.ComponentModel.Category( "Health" )]
		[Name( "Hit Points" )]
		[System.ComponentModel.Description( "Displays the monster's hit points (HP)." )]
		HitPoints = 0x800,
		[System.ComponentModel.Description( "Displays the monster's armor class (AC)." )]
		[Name( "Armor Class" )]
		[System.ComponentModel.Category( "Health" )]
		ArmorClass = 0x1000,
		[Name( "Fast Healing" )]
		[System.ComponentModel.Description( "Displays the monster's fast healing (FH)." )]
		[System.ComponentModel.Category( "Health" )]
		FastHealing = 0x2000,
		[System.ComponentModel.Category( "Health" )]
		[System.ComponentModel.Description( "Displays the monster's regeneration." )]
		Regeneration = 0x4000,
		[Name( "Spell Resistance" )]
		[System.ComponentModel.Description( "Displays the monster's spell resistance (SR)." )]
		[System.ComponentModel.Category( "Health" )]
		SpellResistance = 0x8000,
		[System.ComponentModel.Category( "Health" )]
		[Name( "Damage Reduction" )]
		[System.ComponentModel.Description( "Displays the monster's damage reduction (DR)." )]
		DamageReduction = 0x10000,
		[System.ComponentModel.Description( "Displays the monster's saves." )]
		[System.ComponentModel.Category( "Combat" )]
		Saves = 0x20000,
		[System.ComponentModel.Category( "Combat" )]
		[System.ComponentModel.Description( "Displays the monster's initiative." )]
		Initiative = 0x40000,
		[System.ComponentModel.Category( "Combat" )]
		[Name( "Base Attack and Grapple" )]
		[System.ComponentModel.Description( "Displays the monster's base attack and grapple." )]
		BaseAttackAndGrapple = 0x80000,
		[System.ComponentModel.Category( "Combat" )]
		[System.ComponentModel.Description( "Displays the monster's attacks." )]
		Attacks = 0x100000,
		[Name( "Special Attacks" )]
		[System.ComponentModel.Description( "Displays the monster's special attacks." )]
		[System.ComponentModel.Category( "Combat" )]
		SpecialAttacks = 0x200000,

		[Name( "Special Qualities" )]
		[System.ComponentModel.Description( "Displays the monster's special qualities." )]
		[System.ComponentModel.Category( "Misc" )]
        SpecialQualities = 0x400000,
		[System.ComponentModel.Category( "Misc" )]
		[System.ComponentModel.Description( "Displays the monster's skills." )]
		Skills = 0x800000,
		[System.ComponentModel.Category( "Misc" )]
		[System.ComponentModel.Description( "Displays the monster's feats taken." )]
		Feats = 0x1000000,
        [System.ComponentModel.Description( "Displays the monster's languages spoken." )]
		[System.ComponentModel.Category( "Misc" )]
		Languages = 0x2000000,
		[System.ComponentModel.Category( "Misc" )]
		[System.ComponentModel.Description( "Displays the monster's possessions." )]
		Possessions = 0x4000000,
		[System.ComponentModel.Category( "Misc" )]
		[System.ComponentModel.Description( "Displays the monster's notes." )]
		Notes = 0x8000000,
	}

    /// <summary>
    /// Values run implicitly from 0, MediumOrSmaller, to 5, Custom, so an unassigned MonsterSize
    /// reads as MediumOrSmaller.
    /// </summary>
    enum MonsterSize
	{
		MediumOrSmaller,
		Large,
		Huge,
		Gargantuan,
		Colossal,
		Custom
	}

}
