/*
 * Copies every editable value from the monster properties form onto an existing Monster object,
 * overwriting its appearance, description, ability scores, combat statistics and per-level spell
 * data. The single public method rejects a null target before touching it, then calls Lock on the
 * monster, performs all assignments, and calls Unlock as its final step, so the writes are
 * bracketed by that pair. Numeric controls are turned into integers, floats or doubles with
 * Convert or casts. Selection controls are cast or parsed into the monster's enum-like types, and
 * text boxes are copied as strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelveZa.CombatGrid.Windows.Forms {
    partial class MonsterPropertiesForm : System.Windows.Forms.Form {

        /// <summary>
        /// Save values in form to the specified Monster object.
        /// </summary>
        /// <param name="monster">Monster object to save information to.</param>
        public void SaveValues(Monster monster) {
            // The null check comes before Lock, so a null argument throws ArgumentNullException
            // without Lock ever being called.
            if(monster == null) { throw new ArgumentNullException("monster"); }

            // Lock is paired with the Unlock at the end of the method; every assignment below
            // happens between the two calls.
            monster.Lock();

            monster.Color = this._Color.SelectedColor;
            // The transparency control's value is narrowed to a byte by an explicit cast, so the
            // value must fit the byte range of 0 to 255.
            monster.Transparency = (byte)this._ColorTransparency.Value;
            // The part selection goes through its string form and back: CurrentValue is turned
            // into text and Enum.Parse reads it as a MonsterParts name. The text must match a
            // MonsterParts name or number, or a comma-separated list of them, or Enum.Parse throws
            // ArgumentException.
            monster.Parts = (MonsterParts)Enum.Parse(typeof(MonsterParts), this._ShowMonsterParts.CurrentValue.ToString());
            // Width and height are rounded to integers separately and combined into one Size; for
            // example, 2 and 3 give a Size of 2 by 3.
            monster.Size = new Size(Convert.ToInt32(this._SizeWidth.Value), Convert.ToInt32(this._SizeHeight.Value));
            // Convert.ToInt32 rounds a fractional value to the nearest integer with ties going to
            // the even neighbour, so 2.5 becomes 2 and 3.5 becomes 4; the same rounding applies to
            // every Convert.ToInt32 call in this method.
            monster.Reach = Convert.ToInt32(this._Reach.Value);

            monster.Name = this._Name.Text;
            monster.Race = this._Race.Text;
            monster.Classes = this._Classes.Text;
            monster.Level = Convert.ToInt32(this._Level.Value);
            // Experience points are stored as a double rather than rounded like the integer
            // fields, so fractional values are kept.
            monster.ExperiencePoints = Convert.ToDouble(this._XP.Value);
            // The cast to float may lose precision for values with many significant digits; the
            // weight below is narrowed the same way.
            monster.ChallengeRating = (float)this._CR.Value;
            // SelectedItem is cast straight to MonsterAlignment, so the combo box must hold an
            // item of that type when this runs; gender and fly speed category further down rely on
            // the same condition.
            monster.Alignment = (MonsterAlignment)this._Alignment.SelectedItem;
            monster.Deity = this._Deity.Text;
            monster.Age = Convert.ToInt32(this._Age.Value);
            monster.Gender = (MonsterGender)this._Gender.SelectedItem;
            monster.HeightFeet = Convert.ToInt32(this._HeightFeet.Value);
            monster.HeightInches = Convert.ToInt32(this._HeightInches.Value);
            monster.Weight = (float)this._Weight.Value;
            monster.Eyes = this._Eyes.Text;
            monster.Hair = this._Hair.Text;
            monster.Skin = this._Skin.Text;

            monster.Strength = Convert.ToInt32(this._Strength.Value);
            monster.Dexterity = Convert.ToInt32(this._Dexterity.Value);
            monster.Constitution = Convert.ToInt32(this._Constitution.Value);
            monster.Intelligence = Convert.ToInt32(this._Intelligence.Value);
            monster.Wisdom = Convert.ToInt32(this._Wisdom.Value);
            monster.Charisma = Convert.ToInt32(this._Charisma.Value);

            // Current and total hit points are copied as entered, one after the other. Nothing
            // here compares them, so a current value above the total is written unchanged.
            monster.HPCurrent = Convert.ToInt32(this._HPCurrent.Value);
            monster.HPTotal = Convert.ToInt32(this._HPTotal.Value);
            monster.ArmorClass = Convert.ToInt32(this._AC.Value);
            monster.TouchArmorClass = Convert.ToInt32(this._ACTouch.Value);
            monster.FlatfootedArmorClass = Convert.ToInt32(this._ACFlatFooted.Value);
            monster.FastHealing = Convert.ToInt32(this._FastHeal.Value);
            monster.Regeneration = Convert.ToInt32(this._Regeneration.Value);
            monster.SpellResistance = Convert.ToInt32(this._SR.Value);
            // Each of the three damage reduction entries is a numeric prefix paired with a
            // free-text suffix, and the suffixes are assigned just below.
            monster.DRPrefix = Convert.ToInt32(this._DRPrefix.Value);
            monster.DR2Prefix = Convert.ToInt32(this._DR2Prefix.Value);
            monster.DR3Prefix = Convert.ToInt32(this._DR3Prefix.Value);
            monster.DRSuffix = this._DRSuffix.Text;
            monster.DR2Suffix = this._DR2Suffix.Text;
            monster.DR3Suffix = this._DR3Suffix.Text;
            monster.WalkSpeed = Convert.ToInt32(this._SpeedWalk.Value);
            monster.FlySpeed = Convert.ToInt32(this._SpeedFly.Value);
            // The manoeuvrability category is read from a selection control, while the fly speed
            // above comes from a numeric one.
            monster.FlySpeedCategory = (FlySpeedCategory)this._SpeedFlyCategory.SelectedItem;
            monster.SwimSpeed = Convert.ToInt32(this._SpeedSwim.Value);
            monster.BurrowSpeed = Convert.ToInt32(this._SpeedBurrow.Value);
            monster.FortitudeSaveModifier = Convert.ToInt32(this._SavesFortitude.Value);
            monster.ReflexSaveModifier = Convert.ToInt32(this._SavesReflex.Value);
            monster.WillSaveModifier = Convert.ToInt32(this._SavesWill.Value);
            monster.Initiative = Convert.ToInt32(this._Initiative.Value);
            monster.BaseAttackBonus = Convert.ToInt32(this._BAB.Value);
            monster.GrappleModifier = Convert.ToInt32(this._Grapple.Value);
            // The attack, qualities, skills, feats, languages, possessions and notes fields are
            // free text copied verbatim, with no parsing.
            monster.Attack = this._Attack.Text;
            monster.FullAttack = this._FullAttack.Text;
            monster.Special = this._Special.Text;
            monster.SpecialQualities = this._SpecialQualities.Text;
            monster.Skills = this._Skills.Text;
            monster.Feats = this._Feats.Text;
            monster.Languages = this._Languages.Text;
            monster.Possessions = this._Possessions.Text;
            monster.Notes = this._Notes.Text;

            // Spell data is written to ten objects, from Level0Spells to Level9Spells. For each
            // level, five controls with matching digit suffixes fill known spells, spells per day,
            // bonus spells, save DC and the spell list; for example, _SpellsKnown3 feeds
            // Level3Spells. Each LevelNSpells property must return a non-null object for these
            // writes to succeed.
            monster.Level0Spells.SpellsKnown = Convert.ToInt32(this._SpellsKnown0.Value);
            monster.Level0Spells.SpellsPerDay = Convert.ToInt32(this._SpellsPerDay0.Value);
            monster.Level0Spells.BonusSpells = Convert.ToInt32(this._BonusSpells0.Value);
            monster.Level0Spells.SaveDC = Convert.ToInt32(this._SpellSaveDC0.Value);
            monster.Level0Spells.SpellList = this._SpellList0.Text;
            monster.Level1Spells.SpellsKnown = Convert.ToInt32(this._SpellsKnown1.Value);
            monster.Level1Spells.SpellsPerDay = Convert.ToInt32(this._SpellsPerDay1.Value);
            monster.Level1Spells.BonusSpells = Convert.ToInt32(this._BonusSpells1.Value);
            monster.Level1Spells.SaveDC = Convert.ToInt32(this._SpellSaveDC1.Value);
            monster.Level1Spells.SpellList = this._SpellList1.Text;
            monster.Level2Spells.SpellsKnown = Convert.ToInt32(this._SpellsKnown2.Value);
            monster.Level2Spells.SpellsPerDay = Convert.ToInt32(this._SpellsPerDay2.Value);
            monster.Level2Spells.BonusSpells = Convert.ToInt32(this._BonusSpells2.Value);
            monster.Level2Spells.SaveDC = Convert.ToInt32(this._SpellSaveDC2.Value);
            monster.Level2Spells.SpellList = this._SpellList2.Text;
            monster.Level3Spells.SpellsKnown = Convert.ToInt32(this._SpellsKnown3.Value);
            monster.Level3Spells.SpellsPerDay = Convert.ToInt32(this._SpellsPerDay3.Value);
            monster.Level3Spells.BonusSpells = Convert.ToInt32(this._BonusSpells3.Value);
            monster.Level3Spells.SaveDC = Convert.ToInt32(this._SpellSaveDC3.Value);
            monster.Level3Spells.SpellList = this._SpellList3.Text;
            monster.Level4Spells.SpellsKnown = Convert.ToInt32(this._SpellsKnown4.Value);
            monster.Level4Spells.SpellsPerDay = Convert.ToInt32(this._SpellsPerDay4.Value);
            monster.Level4Spells.BonusSpells = Convert.ToInt32(this._BonusSpells4.Value);
            monster.Level4Spells.SaveDC = Convert.ToInt32(this._SpellSaveDC4.Value);
            monster.Level4Spells.SpellList = this._SpellList4.Text;
            monster.Level5Spells.SpellsKnown = Convert.ToInt32(this._SpellsKnown5.Value);
            monster.Level5Spells.SpellsPerDay = Convert.ToInt32(this._SpellsPerDay5.Value);
            monster.Level5Spells.BonusSpells = Convert.ToInt32(this._BonusSpells5.Value);
            monster.Level5Spells.SaveDC = Convert.ToInt32(this._SpellSaveDC5.Value);
            monster.Level5Spells.SpellList = this._SpellList5.Text;
            monster.Level6Spells.SpellsKnown = Convert.ToInt32(this._SpellsKnown6.Value);
            monster.Level6Spells.SpellsPerDay = Convert.ToInt32(this._SpellsPerDay6.Value);
            monster.Level6Spells.BonusSpells = Convert.ToInt32(this._BonusSpells6.Value);
            monster.Level6Spells.SaveDC = Convert.ToInt32(this._SpellSaveDC6.Value);
            monster.Level6Spells.SpellList = this._SpellList6.Text;
            monster.Level7Spells.SpellsKnown = Convert.ToInt32(this._SpellsKnown7.Value);
            monster.Level7Spells.SpellsPerDay = Convert.ToInt32(this._SpellsPerDay7.Value);
            monster.Level7Spells.BonusSpells = Convert.ToInt32(this._BonusSpells7.Value);
            monster.Level7Spells.SaveDC = Convert.ToInt32(this._SpellSaveDC7.Value);
            monster.Level7Spells.SpellList = this._SpellList7.Text;
            monster.Level8Spells.SpellsKnown = Convert.ToInt32(this._SpellsKnown8.Value);
            monster.Level8Spells.SpellsPerDay = Convert.ToInt32(this._SpellsPerDay8.Value);
            monster.Level8Spells.BonusSpells = Convert.ToInt32(this._BonusSpells8.Value);
            monster.Level8Spells.SaveDC = Convert.ToInt32(this._SpellSaveDC8.Value);
            monster.Level8Spells.SpellList = this._SpellList8.Text;
            monster.Level9Spells.SpellsKnown = Convert.ToInt32(this._SpellsKnown9.Value);
            monster.Level9Spells.SpellsPerDay = Convert.ToInt32(this._SpellsPerDay9.Value);
            monster.Level9Spells.BonusSpells = Convert.ToInt32(this._BonusSpells9.Value);
            monster.Level9Spells.SaveDC = Convert.ToInt32(this._SpellSaveDC9.Value);
            monster.Level9Spells.SpellList = this._SpellList9.Text;

            // Unlock closes the bracket opened by Lock and is reached only after every assignment
            // above has completed.
            monster.Unlock();
        }
    }
}
