/*
 * Holds one combat-grid creature's display settings and stat-block values. It raises a change
 * notification when any of them changes, and turns them into an RTF stat block and into XML for
 * files. Every public setter normalises its input (nulls become empty strings, most negatives
 * become zero, sizes become at least one square) and raises ValueChanged only when the stored
 * value actually differs and the monster is not Locked. LoadFromXml, and so Load, locks the
 * monster around a bulk update so listeners get a single notification at the end, while Reset
 * writes fields directly and raises nothing. ToXml and LoadFromXml share one element layout, and
 * the ten SpellLevel objects write and read their own sub-elements inside it.
 */
using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using BelveZa.CombatGrid.Drawing;

namespace BelveZa.CombatGrid
{
    /// <summary>
    /// Implements IDisposable because it can hold an Image, which Dispose and Reset release.
    /// ICloneable is satisfied through the typed Clone, which builds a separate Monster with its
    /// own border, a cloned image and cloned spell levels.
    /// </summary>
    [TypeConverter(typeof(SimpleTypeConverter))]
    internal sealed class Monster : IDisposable, ICloneable
    {
        /// <summary>
        /// Element name used by the two-argument ToXml, and so by Save for the root element of the
        /// document it writes.
        /// </summary>
        public const string DefaultXmlNodeName = "Monster";

        #region Delegate and Events Definition

        /// <summary>
        /// Raised with this monster as sender, only through OnValueChanged. Property setters,
        /// Unlock, the end of LoadFromXml and changes made inside the Border all route through that
        /// method, so all of them respect Locked.
        /// </summary>
        public event EventHandler ValueChanged;

        #endregion
        
        /// <summary>
        /// While true, OnValueChanged raises nothing, but setters still store their values.
        /// LoadFromXml sets it for the duration of a load, and Unlock clears it and raises one
        /// event for whatever changed meanwhile.
        /// </summary>
        public bool Locked = false;
        /// <summary>
        /// Written to and read back from the File element of the XML. Equals does not compare it,
        /// Clone does not copy it and Reset does not clear it.
        /// </summary>
        public string FileName = string.Empty;
        private Color _Color = Defaults.MonsterColor;
        private byte _Transparency = Defaults.MonsterTransparency;
        /// <summary>
        /// Created here and replaced in Reset. Both the constructor and Reset subscribe
        /// _OnBorderValueChanged, so edits to the border's width, style or color surface as this
        /// monster's ValueChanged.
        /// </summary>
        private Border _Border = new Border(1.0f, AreaBorderStyle.Solid, Color.Black);
        /// <summary>
        /// Dispose and Reset both dispose this image before dropping it. Clone and LoadFromXml each
        /// give the monster a Bitmap of its own rather than a shared instance.
        /// </summary>
        private Image _Image;
        private MonsterParts _Parts = MonsterParts.Default;
        /// <summary>
        /// Footprint in grid squares, kept at 1 or more on each side by the Size setter.
        /// MonsterSize is derived from this value on every read and has no field of its own.
        /// </summary>
        private Size _Size = new Size(1, 1);
        /// <summary>
        /// ToRtf prints this value in feet after the footprint, and the setter keeps it at zero or
        /// above.
        /// </summary>
        private int _Reach = 5;
        private string _Name = string.Empty;
        private string _Race = string.Empty;
        private string _Classes = string.Empty;
        private int _Level = 1;
        /// <summary>
        /// Experience points are a double and the challenge rating a float, so fractional ratings
        /// such as 0.5 are kept. ToRtf formats both with group separators.
        /// </summary>
        private double _XP = 0;
        private float _CR = 0;
        private MonsterAlignment _Alignment = MonsterAlignment.Neutral;
        private string _Deity = string.Empty;
        private int _Age = 0;
        private MonsterGender _Gender = MonsterGender.Male;
        private int _HeightFeet = 0;
        private int _HeightInches = 0;
        private float _Weight = 0;
        private string _Eyes = string.Empty;
        private string _Hair = string.Empty;
        private string _Skin = string.Empty;
        private int _Strength = 10;
        private int _Dexterity = 10;
        private int _Constitution = 10;
        private int _Intelligence = 10;
        private int _Wisdom = 10;
        private int _Charisma = 10;
        /// <summary>
        /// HPCurrent is the one health value whose setter accepts negatives; HPTotal and the armor,
        /// healing and resistance values are clamped at zero.
        /// </summary>
        private int _HPCurrent = 0;
        private int _HPTotal = 0;
        private int _AC = 10;
        private int _ACTouch = 10;
        private int _ACFlatfooted = 10;
        private int _FastHealing = 0;
        private int _Regeneration = 0;
        private int _SpellResistance = 0;
        /// <summary>
        /// Each damage reduction entry is a pair of an int amount and a text suffix held in
        /// separate fields. ToRtf prints a pair only when its amount is above zero and its suffix
        /// is non-empty.
        /// </summary>
        private int _DRPrefix = 0;
        private int _DR2Prefix = 0;
        private int _DR3Prefix = 0;
        private string _DRSuffix = string.Empty;
        private string _DR2Suffix = string.Empty;
        private string _DR3Suffix = string.Empty;
        private int _SpeedWalk = 30;
        private int _SpeedFly = 0;
        /// <summary>
        /// The fly speed and its category are printed together, and only when the speed is positive
        /// and the category is not None.
        /// </summary>
        private FlySpeedCategory _SpeedFlyCategory = FlySpeedCategory.None;
        private int _SpeedSwim = 0;
        private int _SpeedBurrow = 0;
        private int _SaveFortitude = 0;
        private int _SaveReflex = 0;
        private int _SaveWill = 0;
        private int _Initiative = 0;
        private int _BAB = 0;
        private int _Grapple = 0;
        private string _Attack = string.Empty;
        private string _FullAttack = string.Empty;
        private string _Special = string.Empty;
        private string _SpellLikeAbilities = string.Empty;
        /// <summary>
        /// All ten are assigned in the constructor, so the Level*Spells properties return objects
        /// from construction onward. Clone replaces them in the copy with clones of the source's
        /// levels.
        /// </summary>
        private SpellLevel _Level0Spells = null;
        private SpellLevel _Level1Spells = null;
        private SpellLevel _Level2Spells = null;
        private SpellLevel _Level3Spells = null;
        private SpellLevel _Level4Spells = null;
        private SpellLevel _Level5Spells = null;
        private SpellLevel _Level6Spells = null;
        private SpellLevel _Level7Spells = null;
        private SpellLevel _Level8Spells = null;
        private SpellLevel _Level9Spells = null;
        private string _SpecialQualities = string.Empty;
        private string _Skills = string.Empty;
        private string _Feats = string.Empty;
        private string _Languages = string.Empty;
        private string _Possessions = string.Empty;
        private string _Notes = string.Empty;

        /// <summary>
        /// Creates one SpellLevel for each level from 0 through 9, each given this monster and its
        /// level number, then hooks the Border's change event. The field initializers have already
        /// run at this point, so the Border exists when it is subscribed.
        /// </summary>
        public Monster()
        {
            this._Level0Spells = new SpellLevel(this, 0);
            this._Level1Spells = new SpellLevel(this, 1);
            this._Level2Spells = new SpellLevel(this, 2);
            this._Level3Spells = new SpellLevel(this, 3);
            this._Level4Spells = new SpellLevel(this, 4);
            this._Level5Spells = new SpellLevel(this, 5);
            this._Level6Spells = new SpellLevel(this, 6);
            this._Level7Spells = new SpellLevel(this, 7);
            this._Level8Spells = new SpellLevel(this, 8);
            this._Level9Spells = new SpellLevel(this, 9);
            this._Border.ValueChanged += new EventHandler(this._OnBorderValueChanged);
        }

        /// <summary>
        /// Public so other code can raise the event on this monster's behalf. A Locked monster
        /// ignores the call, which is what keeps bulk updates from flooding listeners. With no
        /// subscribers nothing happens.
        /// </summary>
        public void OnValueChanged(EventArgs e)
        {
            if (!this.Locked)
            {
                if (this.ValueChanged != null)
                    this.ValueChanged(this, e);
            }
        }

        #region Accessors

        #region Browsable(false)

        /// <summary>
        /// Hidden from the property grid. True when any of age, height feet, height inches, weight,
        /// eyes, hair or skin carries a value. Gender is not considered, because it always has one.
        /// ToRtf uses this to decide whether the physical description line appears at all. Example:
        /// with every one of those zero or empty except Hair "red", the result is true.
        /// </summary>
        [Browsable(false)]
        public bool HasPhysicalDescriptionValues
        {
            get
            {
                return (this.Age > 0)
                    || (this.HeightFeet > 0)
                    || (this.HeightInches > 0)
                    || (this.Weight > 0)
                    || (this.Eyes != null && this.Eyes.Length > 0)
                    || (this.Hair != null && this.Hair.Length > 0)
                    || (this.Skin != null && this.Skin.Length > 0);
            }
        }

        #endregion Browsable(false)

        #region Display

        /// <summary>
        /// The setter compares the whole Color value and raises ValueChanged only on a difference.
        /// ToXml stores only its red, green and blue components; the A attribute written next to
        /// them carries Transparency instead of this color's alpha.
        /// </summary>
        [System.ComponentModel.Category("Display")]
        [System.ComponentModel.Description("The color used to represent this monster on the combat grid.")]
        [System.ComponentModel.DefaultValue(typeof(Color), "Black")]
        public Color Color
        {
            get
            {
                return this._Color;
            }

            set
            {
                if (value != this._Color)
                {
                    this._Color = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A byte from 0 to 255 kept apart from Color. ToXml writes it as the Color element's A
        /// attribute, and LoadFromXml reads it back from there into this property.
        /// </summary>
        [System.ComponentModel.Category("Display")]
        [System.ComponentModel.Description("The transparency of the color used to represent the monster on the combat grid.")]
        [System.ComponentModel.DefaultValue(128)]
        public byte Transparency
        {
            get
            {
                return this._Transparency;
            }

            set
            {
                if (value < 0)
                    value = 0;
                else if (value > 255)
                    value = 255;

                if (value != this._Transparency)
                {
                    this._Transparency = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Has no setter, so callers change the border through its own members. Those changes reach
        /// this monster's ValueChanged through _OnBorderValueChanged. Clone copies width, style and
        /// color member by member so the copy keeps the Border its constructor created and hooked.
        /// </summary>
        [System.ComponentModel.Category("Display")]
        [System.ComponentModel.Description("The border around the monster square.")]
        [System.ComponentModel.DefaultValue(typeof(Border), "1; Black; Solid")]
        public Border Border
        {
            get
            {
                return this._Border;
            }
        }

        /// <summary>
        /// The setter compares references, so assigning the same Image object again raises nothing.
        /// ToXml stores the image as base64-encoded PNG.
        /// </summary>
        [System.ComponentModel.Category("Display")]
        [System.ComponentModel.Description("The image used to represent this monster on the combat grid.")]
        [System.ComponentModel.DefaultValue(null)]
        public Image Image
        {
            get
            {
                return this._Image;
            }

            set
            {
                if (value != this._Image)
                {
                    this._Image = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Bit flags choosing which sections ToRtf emits, tested with _HasPart. The grid edits it
        /// with FlagsEditor, and ToXml writes it as its unsigned numeric value.
        /// </summary>
        [System.ComponentModel.Category("Display")]
        [System.ComponentModel.Description("The visible monster parts on the tool tip.")]
        [System.ComponentModel.DefaultValue(MonsterParts.Default)]
        [Editor(typeof(FlagsEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public MonsterParts Parts
        {
            get
            {
                return this._Parts;
            }

            set
            {
                if (value != this._Parts)
                {
                    this._Parts = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        #endregion Display

        #region Appearance

        /// <summary>
        /// Like every string property here, the getter turns a null field into an empty string and
        /// the setter turns null into an empty string before comparing. So null and empty count as
        /// one value: setting either on an empty name raises no event. GetHashCode and ToString
        /// both use this value.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The name of the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get
            {
                return (this._Name != null) ? this._Name : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Name)
                {
                    this._Name = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }
        
        /// <summary>
        /// ToRtf prints it only when the Race part is on and the text is non-empty, on a line it
        /// shares with Classes.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The race of the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string Race
        {
            get
            {
                return (this._Race != null) ? this._Race : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Race)
                {
                    this._Race = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// When both Race and Classes are shown they are joined by a comma. When only one is shown,
        /// no separator is written.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The class(es) of the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string Classes
        {
            get
            {
                return (this._Classes != null) ? this._Classes : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Classes)
                {
                    this._Classes = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Like most int properties, negatives are raised to 0 before the comparison. Setting -5 on
        /// a monster whose level is already 0 therefore stores 0 again and raises no event.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The level of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int Level
        {
            get
            {
                return this._Level;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._Level)
                {
                    this._Level = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Clamped at zero like the ints. The comparison is an exact double comparison, so any
        /// change in the value, however small, raises the event.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The experience points of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public double ExperiencePoints
        {
            get
            {
                return this._XP;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._XP)
                {
                    this._XP = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Clamped at zero. ToRtf shows at most one decimal place of it.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The challenge rating of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public float ChallengeRating
        {
            get
            {
                return this._CR;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._CR)
                {
                    this._CR = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Enum properties are stored without range checks. ToXml writes the numeric value and
        /// LoadFromXml casts a parsed int back, so any integer found in a file is accepted as an
        /// alignment.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The alignment of the monster.")]
        [System.ComponentModel.DefaultValue(MonsterAlignment.Neutral)]
        public MonsterAlignment Alignment
        {
            get
            {
                return this._Alignment;
            }

            set
            {
                if (value != this._Alignment)
                {
                    this._Alignment = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// ToRtf writes it after the alignment, prefixed by a comma, when the Deity part is on and
        /// the text is non-empty.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The deity of the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string Deity
        {
            get
            {
                return (this._Deity != null) ? this._Deity : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Deity)
                {
                    this._Deity = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A positive age makes HasPhysicalDescriptionValues true and is printed as "Age: N years".
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The age of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int Age
        {
            get
            {
                return this._Age;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._Age)
                {
                    this._Age = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Printed in the physical description whenever that line appears at all, even when every
        /// other description value is empty.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The gender of the monster.")]
        [System.ComponentModel.DefaultValue(MonsterGender.Male)]
        public MonsterGender Gender
        {
            get
            {
                return this._Gender;
            }

            set
            {
                if (value != this._Gender)
                {
                    this._Gender = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Feet and inches are held separately with no carry between them. 5 and 14 are kept as
        /// they are and print as "Height: 5 ft. 14 in.". Either being positive brings the height
        /// into the description.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The physical height (feet part) of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int HeightFeet
        {
            get
            {
                return this._HeightFeet;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._HeightFeet)
                {
                    this._HeightFeet = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The physical height (inches part) of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int HeightInches
        {
            get
            {
                return this._HeightInches;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._HeightInches)
                {
                    this._HeightInches = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A float clamped at zero and formatted with the current culture. For example, 180.5
        /// prints as "Weight: 180.5 lbs" under en-US.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The physical weight of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public float Weight
        {
            get
            {
                return this._Weight;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._Weight)
                {
                    this._Weight = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Eyes, Hair and Skin each add a labelled entry to the physical description when
        /// non-empty, in that order, after height and weight.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The physical eye description of the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string Eyes
        {
            get
            {
                return (this._Eyes != null) ? this._Eyes : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Eyes)
                {
                    this._Eyes = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The physical hair description of the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string Hair
        {
            get
            {
                return (this._Hair != null) ? this._Hair : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Hair)
                {
                    this._Hair = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The physical skin description of the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string Skin
        {
            get
            {
                return (this._Skin != null) ? this._Skin : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Skin)
                {
                    this._Skin = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Derived from Size on every read. Setting it stores the matching square footprint.
        /// Setting Custom yields Size.Empty from ConvertToSize; the Size setter raises that to 1 by
        /// 1, so a read afterwards gives MediumOrSmaller.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The common size of the monster.")]
        [System.ComponentModel.DefaultValue(MonsterSize.MediumOrSmaller)]
        public MonsterSize MonsterSize
        {
            get
            {
                return ConvertToMonsterSize(this.Size);
            }

            set
            {
                this.Size = ConvertToSize(value);
            }
        }

        /// <summary>
        /// Width and height count grid squares and are each raised to at least 1 before the
        /// comparison, so (0, 3) is stored as (1, 3). ToRtf multiplies each side by 5 to print
        /// feet.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The size of the monster, where height and width correspond to the number of grid squares.")]
        [System.ComponentModel.DefaultValue(typeof(Size), "1, 1")]
        public Size Size
        {
            get
            {
                return this._Size;
            }

            set
            {
                if (value.Width < 1)
                    value.Width = 1;

                if (value.Height < 1)
                    value.Height = 1;

                if (value != this._Size)
                {
                    this._Size = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Clamped at zero. ToRtf prints it after the footprint, separated by a slash.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("The physical reach of the monster.")]
        [System.ComponentModel.DefaultValue(5)]
        public int Reach
        {
            get
            {
                return this._Reach;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._Reach)
                {
                    this._Reach = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        #endregion Appearance

        #region PhysicalAbilities

        /// <summary>
        /// The six ability scores share the same clamp-at-zero setter and start at 10. ToRtf prints
        /// them on one line in the order Str, Dex, Con, Int, Wis, Cha, without a sign.
        /// </summary>
        [System.ComponentModel.Category("PhysicalAbilities")]
        [System.ComponentModel.Description("The strength ability of the monster.")]
        [System.ComponentModel.DefaultValue(10)]
        public int Strength
        {
            get
            {
                return this._Strength;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._Strength)
                {
                    this._Strength = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("PhysicalAbilities")]
        [System.ComponentModel.Description("The dexterity ability of the monster.")]
        [System.ComponentModel.DefaultValue(10)]
        public int Dexterity
        {
            get
            {
                return this._Dexterity;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._Dexterity)
                {
                    this._Dexterity = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("PhysicalAbilities")]
        [System.ComponentModel.Description("The constitution ability of the monster.")]
        [System.ComponentModel.DefaultValue(10)]
        public int Constitution
        {
            get
            {
                return this._Constitution;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._Constitution)
                {
                    this._Constitution = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("PhysicalAbilities")]
        [System.ComponentModel.Description("The intelligence ability of the monster.")]
        [System.ComponentModel.DefaultValue(10)]
        public int Intelligence
        {
            get
            {
                return this._Intelligence;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._Intelligence)
                {
                    this._Intelligence = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }
        [System.ComponentModel.Category("PhysicalAbilities")]
        [System.ComponentModel.Description("The wisdom ability of the monster.")]
        [System.ComponentModel.DefaultValue(10)]
        public int Wisdom
        {
            get
            {
                return this._Wisdom;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._Wisdom)
                {
                    this._Wisdom = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("PhysicalAbilities")]
        [System.ComponentModel.Description("The charisma ability of the monster.")]
        [System.ComponentModel.DefaultValue(10)]
        public int Charisma
        {
            get
            {
                return this._Charisma;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._Charisma)
                {
                    this._Charisma = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        #endregion PhysicalAbilities

        #region Health

        /// <summary>
        /// No clamp here, so current hit points may be set below zero. Nothing in this class
        /// relates it to HPTotal.
        /// </summary>
        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The current hit points of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int HPCurrent
        {
            get
            {
                return this._HPCurrent;
            }

            set
            {
                if (value != this._HPCurrent)
                {
                    this._HPCurrent = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Clamped at zero, and ToRtf prints it after the current value.
        /// </summary>
        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The total hit points of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int HPTotal
        {
            get
            {
                return this._HPTotal;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._HPTotal)
                {
                    this._HPTotal = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The three armor class values are stored separately and none is derived from another.
        /// ToRtf prints all three on one line, general value first.
        /// </summary>
        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The armor class of the monster.")]
        [System.ComponentModel.DefaultValue(10)]
        public int ArmorClass
        {
            get
            {
                return this._AC;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._AC)
                {
                    this._AC = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The touch armor class of the monster.")]
        [System.ComponentModel.DefaultValue(10)]
        public int TouchArmorClass
        {
            get
            {
                return this._ACTouch;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._ACTouch)
                {
                    this._ACTouch = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The flat-footed armor class of the monster.")]
        [System.ComponentModel.DefaultValue(10)]
        public int FlatfootedArmorClass
        {
            get
            {
                return this._ACFlatfooted;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._ACFlatfooted)
                {
                    this._ACFlatfooted = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A positive value adds "Fast Healing N" to the special qualities line when the
        /// FastHealing part is on.
        /// </summary>
        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The fast healing, if any, of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int FastHealing
        {
            get
            {
                return this._FastHealing;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._FastHealing)
                {
                    this._FastHealing = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A positive value adds "Regeneration N" to the special qualities line when the
        /// Regeneration part is on.
        /// </summary>
        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The regeneration, if any, of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int Regeneration
        {
            get
            {
                return this._Regeneration;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._Regeneration)
                {
                    this._Regeneration = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A positive value adds "SR N" to the special qualities line when the SpellResistance part
        /// is on.
        /// </summary>
        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The spell resistance of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int SpellResistance
        {
            get
            {
                return this._SpellResistance;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._SpellResistance)
                {
                    this._SpellResistance = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The amount of the first damage reduction pair; its text partner is DRSuffix. ToRtf
        /// formats a pair with the current culture, so amount 5 with suffix "magic" prints as "DR 5
        /// / magic".
        /// </summary>
        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The damage reduction prefix, if any, of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int DRPrefix
        {
            get
            {
                return this._DRPrefix;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._DRPrefix)
                {
                    this._DRPrefix = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The damage reduction suffix, if any, of the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string DRSuffix
        {
            get
            {
                return (this._DRSuffix != null) ? this._DRSuffix : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._DRSuffix)
                {
                    this._DRSuffix = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The second and third pairs follow the same rules as the first and come after it, in
        /// order, inside one comma-joined damage reduction entry.
        /// </summary>
        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The second damage reduction prefix, if any, of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int DR2Prefix
        {
            get
            {
                return this._DR2Prefix;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._DR2Prefix)
                {
                    this._DR2Prefix = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The second damage reduction suffix, if any, of the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string DR2Suffix
        {
            get
            {
                return (this._DR2Suffix != null) ? this._DR2Suffix : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._DR2Suffix)
                {
                    this._DR2Suffix = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The third damage reduction prefix, if any, of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int DR3Prefix
        {
            get
            {
                return this._DR3Prefix;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._DR3Prefix)
                {
                    this._DR3Prefix = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Health")]
        [System.ComponentModel.Description("The third damage reduction suffix, if any, of the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string DR3Suffix
        {
            get
            {
                return (this._DR3Suffix != null) ? this._DR3Suffix : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._DR3Suffix)
                {
                    this._DR3Suffix = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        #endregion Health

        #region Movement

        /// <summary>
        /// ToRtf always prints it first on the speed line, even when it is 0. The other speeds are
        /// appended only when positive.
        /// </summary>
        [System.ComponentModel.Category("Movement")]
        [System.ComponentModel.Description("The walk speed, if any, of the monster.")]
        [System.ComponentModel.DefaultValue(30)]
        public int WalkSpeed
        {
            get
            {
                return this._SpeedWalk;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._SpeedWalk)
                {
                    this._SpeedWalk = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Clamped at zero. It is printed only together with a category other than None.
        /// </summary>
        [System.ComponentModel.Category("Movement")]
        [System.ComponentModel.Description("The fly speed, if any, of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int FlySpeed
        {
            get
            {
                return this._SpeedFly;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._SpeedFly)
                {
                    this._SpeedFly = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// ToXml stores it by name rather than number, and LoadFromXml parses that name
        /// case-sensitively.
        /// </summary>
        [System.ComponentModel.Category("Movement")]
        [System.ComponentModel.Description("The fly speed category of the monster.")]
        [System.ComponentModel.DefaultValue(FlySpeedCategory.None)]
        public FlySpeedCategory FlySpeedCategory
        {
            get
            {
                return this._SpeedFlyCategory;
            }

            set
            {
                if (value != this._SpeedFlyCategory)
                {
                    this._SpeedFlyCategory = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Movement")]
        [System.ComponentModel.Description("The swim speed, if any, of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int SwimSpeed
        {
            get
            {
                return this._SpeedSwim;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._SpeedSwim)
                {
                    this._SpeedSwim = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Movement")]
        [System.ComponentModel.Description("The burrow speed, if any, of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int BurrowSpeed
        {
            get
            {
                return this._SpeedBurrow;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._SpeedBurrow)
                {
                    this._SpeedBurrow = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        #endregion Movement

        #region Combat

        /// <summary>
        /// Save modifiers are clamped at zero, so ToRtf always prefixes them with "+": a stored 4
        /// prints as "Fort +4".
        /// </summary>
        [System.ComponentModel.Category("Combat")]
        [System.ComponentModel.Description("The fortitude save modifier of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int FortitudeSaveModifier
        {
            get
            {
                return this._SaveFortitude;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._SaveFortitude)
                {
                    this._SaveFortitude = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Combat")]
        [System.ComponentModel.Description("The reflex save modifier of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int ReflexSaveModifier
        {
            get
            {
                return this._SaveReflex;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._SaveReflex)
                {
                    this._SaveReflex = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Combat")]
        [System.ComponentModel.Description("The will save modifier of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int WillSaveModifier
        {
            get
            {
                return this._SaveWill;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._SaveWill)
                {
                    this._SaveWill = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Clamped at zero like the saves, so its printed form always carries a plus sign.
        /// </summary>
        [System.ComponentModel.Category("Combat")]
        [System.ComponentModel.Description("The initiative of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int Initiative
        {
            get
            {
                return this._Initiative;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._Initiative)
                {
                    this._Initiative = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Clamped at zero, so it too always prints with "+".
        /// </summary>
        [System.ComponentModel.Category("Combat")]
        [System.ComponentModel.Description("The base attack bonuse of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int BaseAttackBonus
        {
            get
            {
                return this._BAB;
            }

            set
            {
                if (value < 0)
                    value = 0;

                if (value != this._BAB)
                {
                    this._BAB = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Not clamped, so it can be negative. _GetSign then returns an empty string and the
        /// number's own minus sign shows: -2 prints as "-2" and 0 as "+0".
        /// </summary>
        [System.ComponentModel.Category("Combat")]
        [System.ComponentModel.Description("The grapple modifier of the monster.")]
        [System.ComponentModel.DefaultValue(0)]
        public int GrappleModifier
        {
            get
            {
                return this._Grapple;
            }

            set
            {
                if (value != this._Grapple)
                {
                    this._Grapple = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Free text that may span lines. ToRtf escapes it and turns each newline into an RTF
        /// paragraph break.
        /// </summary>
        [System.ComponentModel.Category("Combat")]
        [System.ComponentModel.Description("The single attack the monster makes with an attack action.")]
        [System.ComponentModel.DefaultValue("")]
        public string Attack
        {
            get
            {
                return (this._Attack != null) ? this._Attack : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Attack)
                {
                    this._Attack = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Combat")]
        [System.ComponentModel.Description("The full attack the monster makes with a full-round attack action.")]
        [System.ComponentModel.DefaultValue("")]
        public string FullAttack
        {
            get
            {
                return (this._FullAttack != null) ? this._FullAttack : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._FullAttack)
                {
                    this._FullAttack = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Printed only when the SpecialAttacks part is on and the text is non-empty, with newlines
        /// becoming paragraph breaks.
        /// </summary>
        [System.ComponentModel.Category("Combat")]
        [System.ComponentModel.Description("Any special abilities/attacks the monster has.")]
        [System.ComponentModel.DefaultValue("")]
        public string Special
        {
            get
            {
                return (this._Special != null) ? this._Special : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Special)
                {
                    this._Special = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        #endregion Combat

        #region Spells

        /// <summary>
        /// Printed under the label "Spell-Like/Psionic Abilities" when its part is on and the text
        /// is non-empty.
        /// </summary>
        [System.ComponentModel.Category("Spells")]
        [System.ComponentModel.Description("The spell-like abilities of the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string SpellLikeAbilities
        {
            get
            {
                return (this._SpellLikeAbilities != null) ? this._SpellLikeAbilities : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._SpellLikeAbilities)
                {
                    this._SpellLikeAbilities = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Has no setter. Content visibility tells the designer serializer to persist the
        /// SpellLevel's own members instead of assigning a new object. ToXml and LoadFromXml
        /// delegate to the SpellLevel under an element named after the property.
        /// </summary>
        [System.ComponentModel.Category("Spells")]
        [System.ComponentModel.Description("The monster's level 0 spell data.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpellLevel Level0Spells
        {
            get
            {
                return this._Level0Spells;
            }
        }

        [System.ComponentModel.Category("Spells")]
        [System.ComponentModel.Description("The monster's level 1 spell data.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpellLevel Level1Spells
        {
            get
            {
                return this._Level1Spells;
            }
        }

        [System.ComponentModel.Category("Spells")]
        [System.ComponentModel.Description("The monster's level 2 spell data.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpellLevel Level2Spells
        {
            get
            {
                return this._Level2Spells;
            }
        }

        [System.ComponentModel.Category("Spells")]
        [System.ComponentModel.Description("The monster's level 3 spell data.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpellLevel Level3Spells
        {
            get
            {
                return this._Level3Spells;
            }
        }

        [System.ComponentModel.Category("Spells")]
        [System.ComponentModel.Description("The monster's level 4 spell data.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpellLevel Level4Spells
        {
            get
            {
                return this._Level4Spells;
            }
        }

        [System.ComponentModel.Category("Spells")]
        [System.ComponentModel.Description("The monster's level 5 spell data.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpellLevel Level5Spells
        {
            get
            {
                return this._Level5Spells;
            }
        }

        [System.ComponentModel.Category("Spells")]
        [System.ComponentModel.Description("The monster's level 6 spell data.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpellLevel Level6Spells
        {
            get
            {
                return this._Level6Spells;
            }
        }

        [System.ComponentModel.Category("Spells")]
        [System.ComponentModel.Description("The monster's level 7 spell data.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpellLevel Level7Spells
        {
            get
            {
                return this._Level7Spells;
            }
        }

        [System.ComponentModel.Category("Spells")]
        [System.ComponentModel.Description("The monster's level 8 spell data.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpellLevel Level8Spells
        {
            get
            {
                return this._Level8Spells;
            }
        }

        [System.ComponentModel.Category("Spells")]
        [System.ComponentModel.Description("The monster's level 9 spell data.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpellLevel Level9Spells
        {
            get
            {
                return this._Level9Spells;
            }
        }

        #endregion Spells

        #region Misc

        /// <summary>
        /// Its text is the last entry on the "Special Qualities" line, after any damage reduction,
        /// fast healing, regeneration and SR entries.
        /// </summary>
        [System.ComponentModel.Category("Misc")]
        [System.ComponentModel.Description("The special qualities for the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string SpecialQualities
        {
            get
            {
                return (this._SpecialQualities != null) ? this._SpecialQualities : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._SpecialQualities)
                {
                    this._SpecialQualities = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Misc")]
        [System.ComponentModel.Description("The skills for the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string Skills
        {
            get
            {
                return (this._Skills != null) ? this._Skills : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Skills)
                {
                    this._Skills = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Misc")]
        [System.ComponentModel.Description("The feats for the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string Feats
        {
            get
            {
                return (this._Feats != null) ? this._Feats : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Feats)
                {
                    this._Feats = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Misc")]
        [System.ComponentModel.Description("The languages for the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string Languages
        {
            get
            {
                return (this._Languages != null) ? this._Languages : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Languages)
                {
                    this._Languages = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [System.ComponentModel.Category("Misc")]
        [System.ComponentModel.Description("The possessions for the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string Possessions
        {
            get
            {
                return (this._Possessions != null) ? this._Possessions : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Possessions)
                {
                    this._Possessions = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Printed under its own header on a new paragraph, unlike the other text fields, which
        /// follow their label on the same line.
        /// </summary>
        [System.ComponentModel.Category("Misc")]
        [System.ComponentModel.Description("The notes for the monster.")]
        [System.ComponentModel.DefaultValue("")]
        public string Notes
        {
            get
            {
                return (this._Notes != null) ? this._Notes : string.Empty;
            }

            set
            {
                if (value == null)
                    value = string.Empty;

                if (value != this._Notes)
                {
                    this._Notes = value;

                    this.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        #endregion Misc

        #endregion Accessors

        #region Static Members

        /// <summary>
        /// Maps each named size to a square footprint of 1, 2, 3, 4 or 6 squares per side. Custom
        /// and any other value give Size.Empty, which is 0 by 0.
        /// </summary>
        public static Size ConvertToSize(MonsterSize size)
        {
            switch (size)
            {
                case MonsterSize.MediumOrSmaller:
                    return new Size(1, 1);
                case MonsterSize.Large:
                    return new Size(2, 2);
                case MonsterSize.Huge:
                    return new Size(3, 3);
                case MonsterSize.Gargantuan:
                    return new Size(4, 4);
                case MonsterSize.Colossal:
                    return new Size(6, 6);
                default:
                    return Size.Empty;
            }
        }

        /// <summary>
        /// The inverse of ConvertToSize for the five square footprints only. Anything else is
        /// Custom, including non-square sizes such as 2 by 3 and the unlisted 5 by 5.
        /// </summary>
        public static MonsterSize ConvertToMonsterSize(Size size)
        {
            if (size.Width == 1 && size.Height == 1)
            {
                return MonsterSize.MediumOrSmaller;
            }
            else if (size.Width == 2 && size.Height == 2)
            {
                return MonsterSize.Large;
            }
            else if (size.Width == 3 && size.Height == 3)
            {
                return MonsterSize.Huge;
            }
            else if (size.Width == 4 && size.Height == 4)
            {
                return MonsterSize.Gargantuan;
            }
            else if (size.Width == 6 && size.Height == 6)
            {
                return MonsterSize.Colossal;
            }
            else
            {
                return MonsterSize.Custom;
            }
        }

        /// <summary>
        /// Joins the elements' ToString values with the delimiter between them and none after the
        /// last. A null or empty array gives an empty string, and a multi-dimensional array throws
        /// RankException. Example: {"DR 5 / magic", "SR 12"} with ", " gives "DR 5 / magic, SR 12".
        /// The builder is presized at 100 characters per element.
        /// </summary>
        public static string ArrayToString(Array array, string delimiter)
        {
            if (array == null)
                return string.Empty;

            if (array.Rank > 1)
                throw new RankException();

            if (array.Length > 0)
            {
                int len = array.Length;
                StringBuilder builder = new StringBuilder(len * 100);

                for (int i = 0; i < len; ++i)
                {
                    builder.Append(array.GetValue(i).ToString());

                    if (i != len - 1)
                        builder.Append(delimiter);
                }

                return builder.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns a new array one longer, with value in the last slot, and leaves the input
        /// unchanged. Callers must keep the return value. Each call copies the whole array, and a
        /// null array throws ArgumentNullException.
        /// </summary>
        public static bool[] AddValue(bool value, bool[] array)
        {
            if (array == null)
                throw new ArgumentNullException("array");

            if (array.Rank > 1)
                throw new RankException();

            int len = array.Length;
            int ctr = 0;
            bool[] newArray = new bool[len + 1];

            for (int i = 0; i < len; i++)
            {
                newArray[ctr] = array[i];
                ++ctr;
            }

            newArray[ctr] = value;

            return newArray;
        }

        /// <summary>
        /// The same copying append for strings. ToRtf starts from a zero-length array and grows it
        /// one entry at a time, for example {} then {"Age: 40 years"} then {"Age: 40 years",
        /// "Gender: Male"}.
        /// </summary>
        public static string[] AddValue(string value, string[] array)
        {
            if (array == null)
                throw new ArgumentNullException("array");

            if (array.Rank > 1)
                throw new RankException();

            int len = array.Length;
            int ctr = 0;
            string[] newArray = new string[len + 1];

            for (int i = 0; i < len; i++)
            {
                newArray[ctr] = array[i];
                ++ctr;
            }

            newArray[ctr] = value;

            return newArray;
        }

        #endregion Static Members

        #region Object Overrides

        #region Operators

        /// <summary>
        /// Handles nulls before calling Equals: two nulls are equal, and a null on only one side is
        /// unequal. ReferenceEquals is used instead of == null because == on Monster operands would
        /// call this same operator again.
        /// </summary>
        public static bool operator ==(Monster left, Monster right)
        {
            if (Object.ReferenceEquals(left, null))
                return Object.ReferenceEquals(right, null);

            return left.Equals(right);
        }

        /// <summary>
        /// Defined as the negation of ==, so the two operators cannot disagree.
        /// </summary>
        public static bool operator !=(Monster left, Monster right)
        {
            return !(left == right);
        }

        #endregion Operators

        /// <summary>
        /// Value equality over the displayed and saved properties, but not FileName or Locked. The
        /// object's exact type must be Monster, and the same reference short-circuits to true.
        /// String properties compare by content, after the getters have turned nulls into empty
        /// strings.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (Object.ReferenceEquals(this, obj))
                return true;

            if (obj.GetType() == typeof(Monster))
            {
                Monster monster = (Monster)obj;

                return (monster.Color == this.Color &&
                    monster.Transparency == this.Transparency &&
                    monster.Border == this.Border &&
                    monster.Image == this.Image &&
                    monster.Parts == this.Parts &&
                    monster.Name == this.Name &&
                    monster.Race == this.Race &&
                    monster.Classes == this.Classes &&
                    monster.Level == this.Level &&
                    monster.ExperiencePoints == this.ExperiencePoints &&
                    monster.ChallengeRating == this.ChallengeRating &&
                    monster.Alignment == this.Alignment &&
                    monster.Deity == this.Deity &&
                    monster.Age == this.Age &&
                    monster.Gender == this.Gender &&
                    monster.HeightFeet == this.HeightFeet &&
                    monster.HeightInches == this.HeightInches &&
                    monster.Weight == this.Weight &&
                    monster.Eyes == this.Eyes &&
                    monster.Hair == this.Hair &&
                    monster.Skin == this.Skin &&
                    monster.Size == this.Size &&
                    monster.Reach == this.Reach &&
                    monster.Strength == this.Strength &&
                    monster.Dexterity == this.Dexterity &&
                    monster.Constitution == this.Constitution &&
                    monster.Intelligence == this.Intelligence &&
                    monster.Wisdom == this.Wisdom &&
                    monster.Charisma == this.Charisma &&
                    monster.HPCurrent == this.HPCurrent &&
                    monster.HPTotal == this.HPTotal &&
                    monster.ArmorClass == this.ArmorClass &&
                    monster.TouchArmorClass == this.TouchArmorClass &&
                    monster.FlatfootedArmorClass == this.FlatfootedArmorClass &&
                    monster.FastHealing == this.FastHealing &&
                    monster.Regeneration == this.Regeneration &&
                    monster.SpellResistance == this.SpellResistance &&
                    monster.DRPrefix == this.DRPrefix &&
                    monster.DR2Prefix == this.DR2Prefix &&
                    monster.DR3Prefix == this.DR3Prefix &&
                    monster.DRSuffix == this.DRSuffix &&
                    monster.DR2Suffix == this.DR2Suffix &&
                    monster.DR3Suffix == this.DR3Suffix &&
                    monster.WalkSpeed == this.WalkSpeed &&
                    monster.FlySpeed == this.FlySpeed &&
                    monster.FlySpeedCategory == this.FlySpeedCategory &&
                    monster.SwimSpeed == this.SwimSpeed &&
                    monster.BurrowSpeed == this.BurrowSpeed &&
                    monster.FortitudeSaveModifier == this.FortitudeSaveModifier &&
                    monster.ReflexSaveModifier == this.ReflexSaveModifier &&
                    monster.WillSaveModifier == this.WillSaveModifier &&
                    monster.Initiative == this.Initiative &&
                    monster.BaseAttackBonus == this.BaseAttackBonus &&
                    monster.GrappleModifier == this.GrappleModifier &&
                    monster.Attack == this.Attack &&
                    monster.FullAttack == this.FullAttack &&
                    monster.Special == this.Special &&
                    monster.SpellLikeAbilities == this.SpellLikeAbilities &&
                    monster.Level0Spells == this.Level0Spells &&
                    monster.Level1Spells == this.Level1Spells &&
                    monster.Level2Spells == this.Level2Spells &&
                    monster.Level3Spells == this.Level3Spells &&
                    monster.Level4Spells == this.Level4Spells &&
                    monster.Level5Spells == this.Level5Spells &&
                    monster.Level6Spells == this.Level6Spells &&
                    monster.Level7Spells == this.Level7Spells &&
                    monster.Level8Spells == this.Level8Spells &&
                    monster.Level9Spells == this.Level9Spells &&
                    monster.SpecialQualities == this.SpecialQualities &&
                    monster.Skills == this.Skills &&
                    monster.Feats == this.Feats &&
                    monster.Languages == this.Languages &&
                    monster.Possessions == this.Possessions &&
                    monster.Notes == this.Notes);
            }

            return false;
        }

        /// <summary>
        /// Uses only Name. Equals requires equal names, so equal monsters always hash alike. Name
        /// can change, so a monster's hash changes when it is renamed.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Name.GetHashCode();
        }

        /// <summary>
        /// Returns the name, which the getter never yields as null. Lists and grids that show the
        /// monster display this text.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        #endregion Object Overrides

        #region IDisposable Implementation

        /// <summary>
        /// Disposes the image and clears the field, so a second call finds null and disposes
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            if (this._Image != null)
            {
                this._Image.Dispose();
                this._Image = null;
            }

            GC.SuppressFinalize(this);
        }

        #endregion

        #region Public Instance Methods

        /// <summary>
        /// Sets Locked without raising anything. Pair it with Unlock to turn several property
        /// changes into one notification.
        /// </summary>
        public void Lock()
        {
            this.Locked = true;
        }

        /// <summary>
        /// Clears Locked and then raises ValueChanged once, whether or not anything changed while
        /// locked. The order matters: raising before clearing would be swallowed by the lock.
        /// </summary>
        public void Unlock()
        {
            this.Locked = false;
            this.OnValueChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Writes fields directly rather than through the setters, so no ValueChanged is raised for
        /// any of them. Load relies on LoadFromXml to notify listeners afterwards. Locked and
        /// FileName keep their current values.
        /// </summary>
        public void Reset()
        {
            this._Color = Defaults.MonsterColor;
            this._Transparency = Defaults.MonsterTransparency;
            // A fresh Border replaces the current one and gets the same change forwarding as in
            // the constructor.
            this._Border = new Border(1.0f, AreaBorderStyle.Solid, Color.Black);
            this._Border.ValueChanged += new EventHandler(this._OnBorderValueChanged);
            // The image is disposed before the reference is dropped, as Dispose does.
            if (this._Image != null)
                this._Image.Dispose();
            this._Image = null;
            this._Parts = MonsterParts.Default;
            this._Name = MonsterSize.MediumOrSmaller.ToString();
            this._Race = string.Empty;
            this._Classes = string.Empty;
            this._Level = 1;
            this._XP = 0;
            this._CR = 0;
            this._Alignment = MonsterAlignment.Neutral;
            this._Deity = string.Empty;
            this._Age = 0;
            this._Gender = MonsterGender.Male;
            this._HeightFeet = 0;
            this._HeightInches = 0;
            this._Weight = 0;
            this._Eyes = string.Empty;
            this._Hair = string.Empty;
            this._Skin = string.Empty;
            this._Size = new Size(1, 1);
            this._Reach = 0;
            this._Strength = 10;
            this._Dexterity = 10;
            this._Constitution = 10;
            this._Intelligence = 10;
            this._Wisdom = 10;
            this._Charisma = 10;
            this._HPCurrent = 0;
            this._HPTotal = 0;
            this._AC = 10;
            this._ACTouch = 10;
            this._ACFlatfooted = 10;
            this._FastHealing = 0;
            this._Regeneration = 0;
            this._SpellResistance = 0;
            this._DRPrefix = 0;
            this._DR2Prefix = 0;
            this._DR3Prefix = 0;
            this._DRSuffix = string.Empty;
            this._DR2Suffix = string.Empty;
            this._DR3Suffix = string.Empty;
            this._SpeedWalk = 0;
            this._SpeedFly = 0;
            this._SpeedFlyCategory = FlySpeedCategory.None;
            this._SpeedSwim = 0;
            this._SpeedBurrow = 0;
            this._SaveFortitude = 0;
            this._SaveReflex = 0;
            this._SaveWill = 0;
            this._Initiative = 0;
            this._BAB = 0;
            this._Grapple = 0;
            this._Attack = string.Empty;
            this._FullAttack = string.Empty;
            this._Special = string.Empty;
            this._SpellLikeAbilities = string.Empty;
            // Spell levels are reset in place rather than replaced, so SpellLevel objects handed
            // out earlier remain the ones this monster uses.
            this.Level0Spells.Reset();
            this.Level1Spells.Reset();
            this.Level2Spells.Reset();
            this.Level3Spells.Reset();
            this.Level4Spells.Reset();
            this.Level5Spells.Reset();
            this.Level6Spells.Reset();
            this.Level7Spells.Reset();
            this.Level8Spells.Reset();
            this.Level9Spells.Reset();
            this._SpecialQualities = string.Empty;
            this._Skills = string.Empty;
            this._Feats = string.Empty;
            this._Languages = string.Empty;
            this._Possessions = string.Empty;
            this._Notes = string.Empty;
        }

        /// <summary>
        /// Builds a new XmlDocument whose root is this monster's element under the default name,
        /// with numbers formatted by the current culture, and writes it to the path. A null or
        /// empty path throws before any document is built.
        /// </summary>
        public void Save(string file)
        {
            if (file == null)
                throw new ArgumentNullException("file");
            if (file.Length <= 0)
                throw new ArgumentException("Value can not be empty.", "file");

            XmlDocument doc = new XmlDocument();
            doc.AppendChild(this.ToXml(CultureInfo.CurrentCulture, doc));
            doc.Save(file);
        }

        /// <summary>
        /// Resets first, so any value the file omits keeps its Reset value instead of the previous
        /// one, then reads the root element with the current culture. Numbers are therefore parsed
        /// with the culture active at load time.
        /// </summary>
        public void Load(string file)
        {
            if (file == null)
                throw new ArgumentNullException("file");
            if (file.Length <= 0)
                throw new ArgumentException("Value can not be empty.", "file");

            this.Reset();

            XmlDocument doc = new XmlDocument();
            // Clearing the resolver stops the document from fetching external DTDs or entities
            // that the file refers to.
            doc.XmlResolver = null;
            doc.Load(file);

            this.LoadFromXml(CultureInfo.CurrentCulture, doc.DocumentElement);
        }

        /// <summary>
        /// Builds a small RTF stat block. It starts with a header selecting Verdana at 8 points
        /// (\fs16 is in half-points), then writes one paragraph per section whose part flag is on,
        /// each ending in \par and a newline. Text sections appear only when their text is
        /// non-empty, and user text goes through RtfHelper.Escape before RTF control words are
        /// added around it.
        /// </summary>
        public string ToRtf()
        {
            MonsterParts visibleStats = this.Parts;

            StringBuilder builder = new StringBuilder(@"{\rtf1\ansi{\fonttbl{\f0\fswiss Verdana;}}" + "\n" + @"\f0\fs16\pard ");

            // Name
            if (_HasPart(visibleStats, MonsterParts.Name))
            {
                // The name sits in a bold group of its own and, when shown, is the first line.
                builder.Append(@"{\b ").Append(RtfHelper.Escape(this.Name)).Append("}" + '\\' + "par" + "\n");
            }

            // Race, Classes
            bool showRace = (_HasPart(visibleStats, MonsterParts.Race) && this.Race != null && this.Race.Length > 0);
            // With Race "Elf" and Classes "Wizard 3" both shown, the line reads "Race: Elf,
            // Classes: Wizard 3". With only one of them, no comma is written.
            bool showClasses = (_HasPart(visibleStats, MonsterParts.Classes) && this.Classes != null && this.Classes.Length > 0);
            if (showRace || showClasses)
            {
                if (showRace)
                {
                    builder.Append("Race: ").Append(RtfHelper.Escape(this.Race));
                }

                if (showRace && showClasses)
                {
                    builder.Append(", ");
                }

                if (showClasses)
                {
                    builder.Append("Classes: ").Append(RtfHelper.Escape(this.Classes));
                }

                builder.Append('\\').Append("par").Append("\n");
            }

            // Alignment
            bool showDeity = (_HasPart(visibleStats, MonsterParts.Deity) && this.Deity != null && this.Deity.Length > 0);
            // The line appears if either the Alignment part is on or a deity is shown, and the
            // alignment name is written in both cases; the deity follows it after a comma.
            if (_HasPart(visibleStats, MonsterParts.Alignment)
                || showDeity)
            {
                builder.Append(this.Alignment);

                if (showDeity)
                {
                    builder.Append(", Diety: ").Append(RtfHelper.Escape(this.Deity));
                }

                builder.Append('\\').Append("par").Append("\n");
            }

            // Challenge Rating
            if (_HasPart(visibleStats, MonsterParts.LevelXPAndCR))
            {
                // CR uses "#,##0.#", so at most one decimal shows: 0.5 prints as "0.5" and 2 as
                // "2". XP uses group separators and no decimals, so 1500 prints as "1,500" under
                // en-US.
                builder.Append("CR: ").Append(this.ChallengeRating.ToString("#,##0.#", CultureInfo.CurrentCulture)).Append(", Level: ").Append(this.Level).Append(", XP: ").Append(this.ExperiencePoints.ToString("#,###,###,##0", CultureInfo.CurrentCulture)).Append('\\').Append("par").Append("\n");
            }

            // Size and Reach
            if (_HasPart(visibleStats, MonsterParts.SizeAndReach))
            {
                // Each square is 5 feet. A 2 by 2 monster with reach 10 prints "10 ft. x 10 ft.
                // (Large) / 10 ft.", and a Custom footprint leaves out the size name in
                // parentheses.
                builder.Append(@"{\b ").Append(@"Size/Reach:").Append("} ").Append(this.Size.Width * 5).Append(" ft. x ").Append(this.Size.Height * 5).Append(" ft.");

                if (this.MonsterSize != MonsterSize.Custom)
                    builder.Append(" (").Append(this.MonsterSize).Append(")");

                builder.Append(" / ").Append(this.Reach).Append(" ft.").Append('\\').Append("par").Append("\n");
            }

            // Hit Points
            if (_HasPart(visibleStats, MonsterParts.HitPoints))
            {
                // Current hit points come first and may be negative: -3 and 20 print as "Hit
                // Points: -3 of 20 total".
                builder.Append(@"{\b ").Append("Hit Points:").Append("} ").Append(this.HPCurrent).Append(" of ").Append(this.HPTotal).Append(" total").Append('\\').Append("par").Append("\n");
            }

            // Initiative
            if (_HasPart(visibleStats, MonsterParts.Initiative))
            {
                // Initiative is clamped at zero by its setter, so here it always carries a plus
                // sign, for example "+2".
                builder.Append(@"{\b ").Append("Initiative:").Append("} ").Append(_GetSign(this.Initiative)).Append(this.Initiative).Append('\\').Append("par").Append("\n");
            }

            // Movement
            if (_HasPart(visibleStats, MonsterParts.Movement))
            {
                builder.Append(@"{\b ").Append("Speed:").Append("} ").Append(this.WalkSpeed).Append(" ft.");

                // A fly speed with category None is left out even when the speed is positive.
                if (this.FlySpeed > 0 && this.FlySpeedCategory != FlySpeedCategory.None)
                    builder.Append(", fly ").Append(this.FlySpeed).Append(" ft. (").Append(this.FlySpeedCategory).Append(")");

                if (this.SwimSpeed > 0)
                    builder.Append(", swim ").Append(this.SwimSpeed).Append(" ft.");

                if (this.BurrowSpeed > 0)
                    builder.Append(", burrow ").Append(this.BurrowSpeed).Append(" ft.");

                builder.Append('\\').Append("par").Append("\n");
            }

            // Armor Class
            if (_HasPart(visibleStats, MonsterParts.ArmorClass))
            {
                builder.Append(@"{\b ").Append("Armor Class:").Append("} ").Append(this.ArmorClass).Append(", touch ").Append(this.TouchArmorClass).Append(", flat-footed ").Append(this.FlatfootedArmorClass).Append('\\').Append("par").Append("\n");
            }

            // Base Attack and Grapple
            if (_HasPart(visibleStats, MonsterParts.BaseAttackAndGrapple))
            {
                // The grapple modifier may be negative while the base attack bonus cannot, so only
                // the grapple value can print without "+".
                builder.Append(@"{\b ").Append("Base Attack/Grapple:").Append("} ").Append(_GetSign(this.BaseAttackBonus)).Append(this.BaseAttackBonus).Append(" / ").Append(_GetSign(this.GrappleModifier)).Append(this.GrappleModifier).Append('\\').Append("par").Append("\n");
            }

            // Attack/Full Attack
            if (_HasPart(visibleStats, MonsterParts.Attacks))
            {
                if (this.Attack != null && this.Attack.Length > 0)
                {
                    // Escaping runs before the newline replacement, so the \par control words are
                    // added after escaping and reach the RTF as paragraph breaks, not as escaped
                    // text.
                    builder.Append(@"{\b ").Append("Attack:").Append("} ").Append(RtfHelper.Escape(this.Attack).Replace("\n", '\\' + "par" + '\n')).Append('\\').Append("par").Append("\n");
                }

                if (this.FullAttack != null && this.FullAttack.Length > 0)
                {
                    builder.Append(@"{\b ").Append("Full Attack:").Append("} ").Append(RtfHelper.Escape(this.FullAttack).Replace("\n", '\\' + "par" + '\n')).Append('\\').Append("par").Append("\n");
                }
            }

            // Special
            if (_HasPart(visibleStats, MonsterParts.SpecialAttacks) && this.Special != null && this.Special.Length > 0)
            {
                builder.Append(@"{\b ").Append("Special:").Append("} ").Append(RtfHelper.Escape(this.Special).Replace("\n", '\\' + "par" + '\n')).Append('\\').Append("par").Append("\n");
            }

            // Special Qualities
            bool showDR = (_HasPart(visibleStats, MonsterParts.DamageReduction) && this.DRPrefix > 0 && this.DRSuffix != null && this.DRSuffix.Length > 0);
            // Each damage reduction pair is shown only with the DamageReduction part on, a
            // positive amount and a non-empty suffix.
            bool showDR2 = (_HasPart(visibleStats, MonsterParts.DamageReduction) && this.DR2Prefix > 0 && this.DR2Suffix != null && this.DR2Suffix.Length > 0);
            bool showDR3 = (_HasPart(visibleStats, MonsterParts.DamageReduction) && this.DR3Prefix > 0 && this.DR3Suffix != null && this.DR3Suffix.Length > 0);

            // The outer test checks fast healing, regeneration, SR and the qualities text without
            // their part flags, while the inner tests do check the flags. The block can therefore
            // be entered with nothing to show, which is why the line is written only when the list
            // is non-empty.
            if (showDR || showDR2 || showDR3 || this.FastHealing > 0 || this.Regeneration > 0 || this.SpellResistance > 0 || (this.SpecialQualities != null && this.SpecialQualities.Length > 0))
            {
                string[] list = new string[0];

                // All shown pairs are first joined into one string and added as a single list
                // entry. So amounts 5 and 10 with suffixes "magic" and "silver", plus fast healing
                // 2, give "DR 5 / magic, DR 10 / silver, Fast Healing 2".
                if (showDR || showDR2 || showDR3)
                {
                    string[] drList = new string[0];

                    if (showDR)
                    {
                        drList = Monster.AddValue(string.Format(CultureInfo.CurrentCulture, "DR {0} / {1}", this.DRPrefix, this.DRSuffix), drList);
                    }

                    if (showDR2)
                    {
                        drList = Monster.AddValue(string.Format(CultureInfo.CurrentCulture, "DR {0} / {1}", this.DR2Prefix, this.DR2Suffix), drList);
                    }

                    if (showDR3)
                    {
                        drList = Monster.AddValue(string.Format(CultureInfo.CurrentCulture, "DR {0} / {1}", this.DR3Prefix, this.DR3Suffix), drList);
                    }

                    list = Monster.AddValue(Monster.ArrayToString(drList, ", "), list);
                }

                if (_HasPart(visibleStats, MonsterParts.FastHealing) && this.FastHealing > 0)
                {
                    list = Monster.AddValue(string.Format(CultureInfo.CurrentCulture, "Fast Healing {0}", this.FastHealing), list);
                }

                if (_HasPart(visibleStats, MonsterParts.Regeneration) && this.Regeneration > 0)
                {
                    list = Monster.AddValue(string.Format(CultureInfo.CurrentCulture, "Regeneration {0}", this.Regeneration), list);
                }

                if (_HasPart(visibleStats, MonsterParts.SpellResistance) && this.SpellResistance > 0)
                {
                    list = Monster.AddValue(string.Format(CultureInfo.CurrentCulture, "SR {0}", this.SpellResistance), list);
                }

                if (_HasPart(visibleStats, MonsterParts.SpecialQualities) && this.SpecialQualities != null && this.SpecialQualities.Length > 0)
                {
                    list = Monster.AddValue(this.SpecialQualities, list);
                }

                // The joined line is escaped as a whole. Unlike the other text sections, newlines
                // in SpecialQualities are not turned into paragraph breaks here.
                if (list.Length > 0)
                    builder.Append(@"{\b ").Append("Special Qualities:").Append("} ").Append(RtfHelper.Escape(Monster.ArrayToString(list, ", "))).Append('\\').Append("par").Append("\n");
            }

            // Saves
            if (_HasPart(visibleStats, MonsterParts.Saves))
            {
                // All three saves share one line in the order Fort, Ref, Will, each with its sign
                // prefix.
                builder.Append(@"{\b ").Append("Saves:").Append("} ").Append("Fort ").Append(_GetSign(this.FortitudeSaveModifier)).Append(this.FortitudeSaveModifier).Append(", Ref ").Append(_GetSign(this.ReflexSaveModifier)).Append(this.ReflexSaveModifier).Append(", Will ").Append(_GetSign(this.WillSaveModifier)).Append(this.WillSaveModifier).Append('\\').Append("par").Append("\n");
            }

            // Abilities
            if (_HasPart(visibleStats, MonsterParts.PhysicalAbilities))
            {
                // Scores are printed without sign prefixes, since they are values rather than
                // modifiers.
                builder.Append(@"{\b ").Append("Abilities:").Append("} ").Append("Str ").Append(this.Strength).Append(", Dex ").Append(this.Dexterity).Append(", Con ").Append(this.Constitution).Append(", Int ").Append(this.Intelligence).Append(", Wis ").Append(this.Wisdom).Append(", Cha ").Append(this.Charisma).Append('\\').Append("par").Append("\n");
            }

            // Skills
            if (_HasPart(visibleStats, MonsterParts.Skills) && this.Skills != null && this.Skills.Length > 0)
            {
                // Skills, feats, languages and possessions each take one labelled paragraph, with
                // inner newlines turned into paragraph breaks after escaping.
                builder.Append(@"{\b ").Append("Skills:").Append("} ").Append(RtfHelper.Escape(this.Skills).Replace("\n", '\\' + "par" + '\n')).Append('\\').Append("par").Append("\n");
            }

            // Feats
            if (_HasPart(visibleStats, MonsterParts.Feats) && this.Feats != null && this.Feats.Length > 0)
            {
                builder.Append(@"{\b ").Append("Feats:").Append("} ").Append(RtfHelper.Escape(this.Feats).Replace("\n", '\\' + "par" + '\n')).Append('\\').Append("par").Append("\n");
            }

            // Spell-Like/Psionic Abilities
            if (_HasPart(visibleStats, MonsterParts.SpellLikeAbilities) && this.SpellLikeAbilities != null && this.SpellLikeAbilities.Length > 0)
            {
                // The label covers both spell-like and psionic abilities, since both live in the
                // one SpellLikeAbilities text.
                builder.Append(@"{\b ").Append("Spell-Like/Psionic Abilities:").Append("} ").Append(RtfHelper.Escape(this.SpellLikeAbilities).Replace("\n", '\\' + "par" + '\n')).Append('\\').Append("par").Append("\n");
            }

            // Spells
            _HasPart(visibleStats, MonsterParts.Spells);

            // Languages
            if (_HasPart(visibleStats, MonsterParts.Languages) && this.Languages != null && this.Languages.Length > 0)
            {
                builder.Append(@"{\b ").Append("Languages:").Append("} ").Append(RtfHelper.Escape(this.Languages).Replace("\n", '\\' + "par" + '\n')).Append('\\').Append("par").Append("\n");
            }

            // Possessions
            if (_HasPart(visibleStats, MonsterParts.Possessions) && this.Possessions != null && this.Possessions.Length > 0)
            {
                builder.Append(@"{\b ").Append("Possessions:").Append("} ").Append(RtfHelper.Escape(this.Possessions).Replace("\n", '\\' + "par" + '\n')).Append('\\').Append("par").Append("\n");
            }

            // P-Desc
            if (_HasPart(visibleStats, MonsterParts.Appearance) && this.HasPhysicalDescriptionValues)
            {
                // Gender is added unconditionally once the section is entered. A monster with
                // gender Male whose only other description value is Hair "red" prints "Gender:
                // Male, Hair: red".
                string[] list = new string[0];

                if (this.Age > 0)
                {
                    list = Monster.AddValue(string.Format(CultureInfo.CurrentCulture, "Age: {0} years", this.Age), list);
                }

                list = Monster.AddValue(string.Format(CultureInfo.CurrentCulture, "Gender: {0}", this.Gender), list);

                if (this.HeightFeet > 0 || this.HeightInches > 0)
                {
                    list = Monster.AddValue(string.Format(CultureInfo.CurrentCulture, "Height: {0} ft. {1} in.", this.HeightFeet, this.HeightInches), list);
                }

                if (this.Weight > 0)
                {
                    list = Monster.AddValue(string.Format(CultureInfo.CurrentCulture, "Weight: {0} lbs", this.Weight), list);
                }

                if (this.Eyes != null && this.Eyes.Length > 0)
                {
                    list = Monster.AddValue(string.Format(CultureInfo.CurrentCulture, "Eyes: {0}", this.Eyes), list);
                }

                if (this.Hair != null && this.Hair.Length > 0)
                {
                    list = Monster.AddValue(string.Format(CultureInfo.CurrentCulture, "Hair: {0}", this.Hair), list);
                }

                if (this.Skin != null && this.Skin.Length > 0)
                {
                    list = Monster.AddValue(string.Format(CultureInfo.CurrentCulture, "Skin: {0}", this.Skin), list);
                }

                // The entries are joined before escaping, so user text such as eye color is
                // escaped along with the fixed labels.
                builder.Append(@"{\b ").Append("Physical Description:").Append("} ").Append(RtfHelper.Escape(Monster.ArrayToString(list, ", "))).Append('\\').Append("par").Append("\n");
            }

            // Notes
            if (_HasPart(visibleStats, MonsterParts.Notes) && this.Notes != null && this.Notes.Length > 0)
            {
                // The header is closed with its own \par, so the notes start on the next
                // paragraph.
                builder.Append(@"{\b ").Append("Notes:").Append(@"}\par" + "\n").Append(RtfHelper.Escape(this.Notes).Replace("\n", '\\' + "par" + '\n')).Append('\\').Append("par").Append("\n");
            }

            // Closes the group opened by {\rtf1 at the start of the builder.
            builder.Append("}");

            return builder.ToString();
        }

        #region Private Helper Methods

        /// <summary>
        /// Forwards any Border change as this monster's own ValueChanged, so it obeys Locked just
        /// like a direct property change.
        /// </summary>
        private void _OnBorderValueChanged(object sender, EventArgs e)
        {
            this.OnValueChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Returns the prefix to put before a number: "+" for zero and positives, nothing for
        /// negatives, whose formatting already carries the minus. 0 gives "+0", 3 gives "+3" and -1
        /// gives "-1".
        /// </summary>
        private static string _GetSign(int number)
        {
            if (number < 0)
            {
                return string.Empty;
            }
            else
            {
                return "+";
            }
        }

        /// <summary>
        /// True only when every bit of part is set in parts, so a flag made of several bits needs
        /// all of them. A part of zero always tests true.
        /// </summary>
        private static bool _HasPart(MonsterParts parts, MonsterParts part)
        {
            return ((parts & part) == part);
        }

        #endregion Private Helper Methods

        #endregion Public Instance Methods

        #region IO

        #region ICloneable Explicit Interface Implementation

        /// <summary>
        /// Returns the typed clone as object, so both the interface and direct callers get the same
        /// copy.
        /// </summary>
        object ICloneable.Clone()
        {
            return this.Clone();
        }

        #endregion ICloneable Explicit Interface Implementation

        #region Public Instance Methods

        /// <summary>
        /// Builds a fresh Monster and copies values through its setters, so the same clamping
        /// applies. The copy's own Border, created and hooked in its constructor, takes the source
        /// border's color, style and width. The image is cloned, so disposing one monster leaves
        /// the other's image intact. FileName and Locked are not copied.
        /// </summary>
        public Monster Clone()
        {
            Monster clone = new Monster();
            clone.Color = this.Color;
            clone.Transparency = this.Transparency;
            clone.Border.Color = this.Border.Color;
            clone.Border.Style = this.Border.Style;
            clone.Border.Width = this.Border.Width;
            // A null image stays null instead of being cloned.
            clone.Image = this.Image != null ? (Image)this.Image.Clone() : null;
            clone.Parts = this.Parts;
            clone.Name = this.Name;
            clone.Race = this.Race;
            clone.Classes = this.Classes;
            clone.Level = this.Level;
            clone.ExperiencePoints = this.ExperiencePoints;
            clone.ChallengeRating = this.ChallengeRating;
            clone.Alignment = this.Alignment;
            clone.Deity = this.Deity;
            clone.Age = this.Age;
            clone.Gender = this.Gender;
            clone.HeightFeet = this.HeightFeet;
            clone.HeightInches = this.HeightInches;
            clone.Weight = this.Weight;
            clone.Eyes = this.Eyes;
            clone.Hair = this.Hair;
            clone.Skin = this.Skin;
            clone.Size = this.Size;
            clone.Reach = this.Reach;
            clone.Strength = this.Strength;
            clone.Dexterity = this.Dexterity;
            clone.Constitution = this.Constitution;
            clone.Intelligence = this.Intelligence;
            clone.Wisdom = this.Wisdom;
            clone.Charisma = this.Charisma;
            clone.HPCurrent = this.HPCurrent;
            clone.HPTotal = this.HPTotal;
            clone.ArmorClass = this.ArmorClass;
            clone.TouchArmorClass = this.TouchArmorClass;
            clone.FlatfootedArmorClass = this.FlatfootedArmorClass;
            clone.FastHealing = this.FastHealing;
            clone.Regeneration = this.Regeneration;
            clone.SpellResistance = this.SpellResistance;
            clone.DRPrefix = this.DRPrefix;
            clone.DR2Prefix = this.DR2Prefix;
            clone.DR3Prefix = this.DR3Prefix;
            clone.DRSuffix = this.DRSuffix;
            clone.DR2Suffix = this.DR2Suffix;
            clone.DR3Suffix = this.DR3Suffix;
            clone.WalkSpeed = this.WalkSpeed;
            clone.FlySpeed = this.FlySpeed;
            clone.FlySpeedCategory = this.FlySpeedCategory;
            clone.SwimSpeed = this.SwimSpeed;
            clone.BurrowSpeed = this.BurrowSpeed;
            clone.FortitudeSaveModifier = this.FortitudeSaveModifier;
            clone.ReflexSaveModifier = this.ReflexSaveModifier;
            clone.WillSaveModifier = this.WillSaveModifier;
            clone.Initiative = this.Initiative;
            clone.BaseAttackBonus = this.BaseAttackBonus;
            clone.GrappleModifier = this.GrappleModifier;
            clone.Attack = this.Attack;
            clone.FullAttack = this.FullAttack;
            clone.Special = this.Special;
            clone.SpellLikeAbilities = this.SpellLikeAbilities;
            // Assigned to the fields directly because the Level*Spells properties have no setters.
            clone._Level0Spells = this.Level0Spells.Clone();
            clone._Level1Spells = this.Level1Spells.Clone();
            clone._Level2Spells = this.Level2Spells.Clone();
            clone._Level3Spells = this.Level3Spells.Clone();
            clone._Level4Spells = this.Level4Spells.Clone();
            clone._Level5Spells = this.Level5Spells.Clone();
            clone._Level6Spells = this.Level6Spells.Clone();
            clone._Level7Spells = this.Level7Spells.Clone();
            clone._Level8Spells = this.Level8Spells.Clone();
            clone._Level9Spells = this.Level9Spells.Clone();
            clone.SpecialQualities = this.SpecialQualities;
            clone.Skills = this.Skills;
            clone.Feats = this.Feats;
            clone.Languages = this.Languages;
            clone.Possessions = this.Possessions;
            clone.Notes = this.Notes;
            return clone;
        }

        /// <summary>
        /// Uses the default element name, as Save does for the document root.
        /// </summary>
        public XmlElement ToXml(IFormatProvider provider, XmlDocument doc)
        {
            return this.ToXml(provider, doc, Monster.DefaultXmlNodeName);
        }

        /// <summary>
        /// Validates doc and nodeName, then builds one element holding File, Color, Border, Parts
        /// and Image, then the grouped Appearance, PhysicalAbilities, Health, Movement and Combat
        /// elements, then the spell data and the miscellaneous texts. Numbers are formatted with
        /// provider. The element is created in doc but not attached to it, so the caller appends
        /// it. LoadFromXml reads this same layout back.
        /// </summary>
        public XmlElement ToXml(IFormatProvider provider, XmlDocument doc, string nodeName)
        {
            if (doc == null)
                throw new ArgumentNullException("doc");
            if (nodeName == null)
                throw new ArgumentNullException("nodeName");
            if (nodeName.Length <= 0)
                throw new ArgumentException("Value can not be empty.", "nodeName");

            // <Monster>
            XmlElement thisNode = doc.CreateElement(nodeName);

            XmlHelper.AppendChildTextNode(doc, thisNode, "File", this.FileName);

            // <Color />
            XmlElement colorNode = doc.CreateElement("Color");
            // Only R, G and B of Color are stored; the A attribute carries Transparency.
            XmlHelper.AppendAttribute(doc, colorNode, "R", this.Color.R.ToString(provider));
            XmlHelper.AppendAttribute(doc, colorNode, "G", this.Color.G.ToString(provider));
            XmlHelper.AppendAttribute(doc, colorNode, "B", this.Color.B.ToString(provider));
            XmlHelper.AppendAttribute(doc, colorNode, "A", this.Transparency.ToString(provider));
            thisNode.AppendChild(colorNode);

            // <Border />
            XmlElement borderNode = doc.CreateElement("Border");
            XmlHelper.AppendAttribute(doc, borderNode, "Width", this.Border.Width.ToString(provider));
            // The border style is written by name, and LoadFromXml parses it back with Enum.Parse.
            XmlHelper.AppendAttribute(doc, borderNode, "Style", this.Border.Style.ToString());
            XmlHelper.AppendAttribute(doc, borderNode, "R", this.Border.Color.R.ToString(provider));
            XmlHelper.AppendAttribute(doc, borderNode, "G", this.Border.Color.G.ToString(provider));
            XmlHelper.AppendAttribute(doc, borderNode, "B", this.Border.Color.B.ToString(provider));
            XmlHelper.AppendAttribute(doc, borderNode, "A", this.Border.Color.A.ToString(provider));
            thisNode.AppendChild(borderNode);

            // <Parts />
            XmlHelper.AppendChildTextNode(doc, thisNode, "Parts", ((ulong)this.Parts).ToString(provider));

            // <Image />
            if (this.Image != null)
            {
                // The image is encoded as PNG whatever its source format, then as base64 with line
                // breaks. FromBase64String on load ignores that whitespace.
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    this.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    XmlHelper.AppendChildTextNode(doc, thisNode, "Image", System.Convert.ToBase64String(ms.ToArray(), Base64FormattingOptions.InsertLineBreaks));
                }
            }
            else
            {
                // An empty Image element stands for no image. On load it decodes to zero bytes,
                // and the image is left unset.
                XmlHelper.AppendChildTextNode(doc, thisNode, "Image", string.Empty);
            }

            // <Appearance>
            XmlElement appearanceNode = doc.CreateElement("Appearance");
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "Name", this.Name);
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "Race", this.Race);
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "Classes", this.Classes);
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "Level", this.Level.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "ExperiencePoints", this.ExperiencePoints.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "ChallengeRating", this.ChallengeRating.ToString(provider));
            // Alignment and Gender are written as numbers, while FlySpeedCategory and the border
            // style are written as names; the loader reads each back the same way.
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "Alignment", ((int)this.Alignment).ToString(provider));
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "Deity", this.Deity);
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "Age", this.Age.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "Gender", ((int)this.Gender).ToString(provider));
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "HeightFeet", this.HeightFeet.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "HeightInches", this.HeightInches.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "Weight", this.Weight.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "Eyes", this.Eyes);
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "Hair", this.Hair);
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "Skin", this.Skin);
            XmlHelper.AppendChildTextNode(doc, appearanceNode, "Reach", this.Reach.ToString(provider));
            // Size is stored as Width and Height attributes of one element inside Appearance
            // rather than as two text nodes.
            XmlElement sizeNode = doc.CreateElement("Size");
            XmlHelper.AppendAttribute(doc, sizeNode, "Width", this.Size.Width.ToString(provider));
            XmlHelper.AppendAttribute(doc, sizeNode, "Height", this.Size.Height.ToString(provider));
            appearanceNode.AppendChild(sizeNode);
            thisNode.AppendChild(appearanceNode);

            // <PhysicalAbilities>
            XmlElement physicalAbilitiesNode = doc.CreateElement("PhysicalAbilities");
            XmlHelper.AppendChildTextNode(doc, physicalAbilitiesNode, "Strength", this.Strength.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, physicalAbilitiesNode, "Dexterity", this.Dexterity.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, physicalAbilitiesNode, "Constitution", this.Constitution.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, physicalAbilitiesNode, "Intelligence", this.Intelligence.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, physicalAbilitiesNode, "Wisdom", this.Wisdom.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, physicalAbilitiesNode, "Charisma", this.Charisma.ToString(provider));
            thisNode.AppendChild(physicalAbilitiesNode);

            // <Health>
            XmlElement healthNode = doc.CreateElement("Health");
            XmlHelper.AppendChildTextNode(doc, healthNode, "HPCurrent", this.HPCurrent.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, healthNode, "HPTotal", this.HPTotal.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, healthNode, "AC", this.ArmorClass.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, healthNode, "Touch", this.TouchArmorClass.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, healthNode, "FlatFooted", this.FlatfootedArmorClass.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, healthNode, "FastHealing", this.FastHealing.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, healthNode, "Regeneration", this.Regeneration.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, healthNode, "SpellResistance", this.SpellResistance.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, healthNode, "DRPrefix", this.DRPrefix.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, healthNode, "DRSuffix", this.DRSuffix);
            XmlHelper.AppendChildTextNode(doc, healthNode, "DR2Prefix", this.DR2Prefix.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, healthNode, "DR2Suffix", this.DR2Suffix);
            XmlHelper.AppendChildTextNode(doc, healthNode, "DR3Prefix", this.DR3Prefix.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, healthNode, "DR3Suffix", this.DR3Suffix);
            thisNode.AppendChild(healthNode);

            // <Movement>
            XmlElement movementNode = doc.CreateElement("Movement");
            XmlHelper.AppendChildTextNode(doc, movementNode, "Walk", this.WalkSpeed.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, movementNode, "Fly", this.FlySpeed.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, movementNode, "FlyCategory", this.FlySpeedCategory.ToString());
            XmlHelper.AppendChildTextNode(doc, movementNode, "Swim", this.SwimSpeed.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, movementNode, "Burrow", this.BurrowSpeed.ToString(provider));
            thisNode.AppendChild(movementNode);

            // <Combat>
            XmlElement combatNode = doc.CreateElement("Combat");
            XmlHelper.AppendChildTextNode(doc, combatNode, "FortitudeSave", this.FortitudeSaveModifier.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, combatNode, "ReflexSave", this.ReflexSaveModifier.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, combatNode, "WillSave", this.WillSaveModifier.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, combatNode, "Initiative", this.Initiative.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, combatNode, "BAB", this.BaseAttackBonus.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, combatNode, "Grapple", this.GrappleModifier.ToString(provider));
            XmlHelper.AppendChildTextNode(doc, combatNode, "Attack", this.Attack);
            XmlHelper.AppendChildTextNode(doc, combatNode, "FullAttack", this.FullAttack);
            XmlHelper.AppendChildTextNode(doc, combatNode, "Special", this.Special);
            thisNode.AppendChild(combatNode);

            // <Spells>
            XmlHelper.AppendChildTextNode(doc, thisNode, "SpellLikeAbilities", this.SpellLikeAbilities);
            // Each level writes its own element under the given name, which LoadFromXml later
            // looks up by the same name.
            thisNode.AppendChild(this.Level0Spells.ToXml(provider, doc, "Level0Spells"));
            thisNode.AppendChild(this.Level1Spells.ToXml(provider, doc, "Level1Spells"));
            thisNode.AppendChild(this.Level2Spells.ToXml(provider, doc, "Level2Spells"));
            thisNode.AppendChild(this.Level3Spells.ToXml(provider, doc, "Level3Spells"));
            thisNode.AppendChild(this.Level4Spells.ToXml(provider, doc, "Level4Spells"));
            thisNode.AppendChild(this.Level5Spells.ToXml(provider, doc, "Level5Spells"));
            thisNode.AppendChild(this.Level6Spells.ToXml(provider, doc, "Level6Spells"));
            thisNode.AppendChild(this.Level7Spells.ToXml(provider, doc, "Level7Spells"));
            thisNode.AppendChild(this.Level8Spells.ToXml(provider, doc, "Level8Spells"));
            thisNode.AppendChild(this.Level9Spells.ToXml(provider, doc, "Level9Spells"));

            XmlHelper.AppendChildTextNode(doc, thisNode, "SpecialQualities", this.SpecialQualities);
            XmlHelper.AppendChildTextNode(doc, thisNode, "Skills", this.Skills);
            XmlHelper.AppendChildTextNode(doc, thisNode, "Feats", this.Feats);
            XmlHelper.AppendChildTextNode(doc, thisNode, "Languages", this.Languages);
            XmlHelper.AppendChildTextNode(doc, thisNode, "Possessions", this.Possessions);
            XmlHelper.AppendChildTextNode(doc, thisNode, "Notes", this.Notes);

            return thisNode;
        }

        /// <summary>
        /// Does nothing for a null node. Otherwise it locks the monster and assigns each value
        /// through its setter, so the clamping and null-to-empty rules also apply to file data. It
        /// then unlocks and raises a single ValueChanged. Sections whose element is absent are
        /// skipped and their properties keep their current values; Load calls Reset first so those
        /// values are the reset ones.
        /// </summary>
        public void LoadFromXml(IFormatProvider provider, XmlNode node)
        {
            if (node != null)
            {
                // Locking first keeps the many setter calls below from each raising ValueChanged.
                this.Locked = true;

                #region Monster

                this.FileName = XmlHelper.GetValue(node, "File");

                XmlNode colorNode = node.SelectSingleNode("Color");

                if (colorNode != null)
                {
                    // Color.FromArgb with three components yields an opaque color and throws for
                    // components outside 0 to 255. Transparency comes separately from the A
                    // attribute.
                    int r = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(colorNode, "R"), provider);
                    int g = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(colorNode, "G"), provider);
                    int b = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(colorNode, "B"), provider);
                    this.Color = Color.FromArgb(r, g, b);
                    this.Transparency = (byte)ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(colorNode, "A"), provider);
                }

                XmlNode borderNode = node.SelectSingleNode("Border");

                if (borderNode != null)
                {
                    int r = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(borderNode, "R"), provider);
                    int g = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(borderNode, "G"), provider);
                    int b = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(borderNode, "B"), provider);
                    // Unlike the fill color, the border keeps its own alpha, which is read here
                    // and passed as the first argument to FromArgb.
                    int a = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(borderNode, "A"), provider);
                    this.Border.Width = ParseHelper.TryParseStringToFloat(XmlHelper.GetAttribute(borderNode, "Width"), provider);
                    // Enum.Parse here is case-sensitive and throws when the Style text is neither
                    // a member name nor a number.
                    this.Border.Style = (AreaBorderStyle)AreaBorderStyle.Parse(typeof(AreaBorderStyle), XmlHelper.GetAttribute(borderNode, "Style"));
                    this.Border.Color = Color.FromArgb(a, r, g, b);
                }

                // Parts was written as its numeric value. Enum.Parse accepts numeric strings, so
                // the flags come back bit for bit.
                this.Parts = (MonsterParts)MonsterParts.Parse(typeof(MonsterParts), XmlHelper.GetValue(node, "Parts"));

                // Image
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Convert.FromBase64String(XmlHelper.GetValue(node, "Image"))))
                {
                    // An empty Image element gives a zero-length stream, which leaves the image as
                    // Reset left it.
                    if (ms.Length > 0)
                    {
                        // The image is copied, because an image read from a stream needs that
                        // stream for as long as it lives.
                        using (Image image = Image.FromStream(ms))
                            this.Image = new Bitmap(image);
                    }
                }
                
                #endregion Monster

                #region Appearance

                XmlNode appearanceNode = node.SelectSingleNode("Appearance");
                if (appearanceNode != null)
                {
                    this.Name = XmlHelper.GetValue(appearanceNode, "Name");
                    this.Race = XmlHelper.GetValue(appearanceNode, "Race");
                    this.Classes = XmlHelper.GetValue(appearanceNode, "Classes");
                    this.Level = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(appearanceNode, "Level"), provider);
                    this.ExperiencePoints = ParseHelper.TryParseStringToDouble(XmlHelper.GetValue(appearanceNode, "ExperiencePoints"), provider);
                    this.ChallengeRating = ParseHelper.TryParseStringToFloat(XmlHelper.GetValue(appearanceNode, "ChallengeRating"), provider);
                    this.Alignment = (MonsterAlignment)ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(appearanceNode, "Alignment"), provider);
                    this.Deity = XmlHelper.GetValue(appearanceNode, "Deity");
                    this.Age = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(appearanceNode, "Age"), provider);
                    this.Gender = (MonsterGender)ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(appearanceNode, "Gender"), provider);
                    this.HeightFeet = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(appearanceNode, "HeightFeet"), provider);
                    this.HeightInches = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(appearanceNode, "HeightInches"), provider);
                    this.Weight = ParseHelper.TryParseStringToFloat(XmlHelper.GetValue(appearanceNode, "Weight"), provider);
                    this.Eyes = XmlHelper.GetValue(appearanceNode, "Eyes");
                    this.Hair = XmlHelper.GetValue(appearanceNode, "Hair");
                    this.Skin = XmlHelper.GetValue(appearanceNode, "Skin");
                    this.Reach = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(appearanceNode, "Reach"), provider);
                    XmlNode sizeNode = appearanceNode.SelectSingleNode("Size");
                    if (sizeNode != null)
                    {
                        int width = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(sizeNode, "Width"), provider);
                        int height = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(sizeNode, "Height"), provider);
                        // The Size setter raises a width or height of 0 read from the file to 1.
                        this.Size = new Size(width, height);
                    }
                }

                #endregion Appearance

                #region PhysicalAbilities

                XmlNode physicalAbilitiesNode = node.SelectSingleNode("PhysicalAbilities");
                if (physicalAbilitiesNode != null)
                {
                    this.Strength = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(physicalAbilitiesNode, "Strength"), provider);
                    this.Dexterity = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(physicalAbilitiesNode, "Dexterity"), provider);
                    this.Constitution = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(physicalAbilitiesNode, "Constitution"), provider);
                    this.Intelligence = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(physicalAbilitiesNode, "Intelligence"), provider);
                    this.Wisdom = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(physicalAbilitiesNode, "Wisdom"), provider);
                    this.Charisma = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(physicalAbilitiesNode, "Charisma"), provider);
                }

                #endregion PhysicalAbilities

                #region Health

                XmlNode healthNode = node.SelectSingleNode("Health");
                if (healthNode != null)
                {
                    this.HPCurrent = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(healthNode, "HPCurrent"), provider);
                    this.HPTotal = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(healthNode, "HPTotal"), provider);
                    this.ArmorClass = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(healthNode, "AC"), provider);
                    this.TouchArmorClass = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(healthNode, "Touch"), provider);
                    this.FlatfootedArmorClass = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(healthNode, "FlatFooted"), provider);
                    this.FastHealing = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(healthNode, "FastHealing"), provider);
                    this.Regeneration = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(healthNode, "Regeneration"), provider);
                    this.SpellResistance = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(healthNode, "SpellResistance"), provider);
                    this.DRPrefix = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(healthNode, "DRPrefix"), provider);
                    this.DR2Prefix = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(healthNode, "DR2Prefix"), provider);
                    this.DR3Prefix = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(healthNode, "DR3Prefix"), provider);
                    this.DRSuffix = XmlHelper.GetValue(healthNode, "DRSuffix");
                    this.DR2Suffix = XmlHelper.GetValue(healthNode, "DR2Suffix");
                    this.DR3Suffix = XmlHelper.GetValue(healthNode, "DR3Suffix");
                }

                #endregion Health

                #region Movement

                XmlNode movementNode = node.SelectSingleNode("Movement");
                if (movementNode != null)
                {
                    this.WalkSpeed = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(movementNode, "Walk"), provider);
                    this.FlySpeed = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(movementNode, "Fly"), provider);
                    this.SwimSpeed = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(movementNode, "Swim"), provider);
                    this.BurrowSpeed = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(movementNode, "Burrow"), provider);
                    // The explicit false makes the name match case-sensitive, so the name has to
                    // be spelled exactly as ToXml wrote it.
                    this.FlySpeedCategory = (FlySpeedCategory)FlySpeedCategory.Parse(typeof(FlySpeedCategory), XmlHelper.GetValue(movementNode, "FlyCategory"), false);
                }

                #endregion Movement

                #region Combat

                XmlNode combatNode = node.SelectSingleNode("Combat");
                if (combatNode != null)
                {
                    this.FortitudeSaveModifier = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(combatNode, "FortitudeSave"), provider);
                    this.ReflexSaveModifier = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(combatNode, "ReflexSave"), provider);
                    this.WillSaveModifier = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(combatNode, "WillSave"), provider);
                    this.Initiative = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(combatNode, "Initiative"), provider);
                    this.BaseAttackBonus = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(combatNode, "BAB"), provider);
                    this.GrappleModifier = ParseHelper.TryParseStringToInt32(XmlHelper.GetValue(combatNode, "Grapple"), provider);
                    this.Attack = XmlHelper.GetValue(combatNode, "Attack");
                    this.FullAttack = XmlHelper.GetValue(combatNode, "FullAttack");
                    this.Special = XmlHelper.GetValue(combatNode, "Special");
                }

                #endregion Combat

                #region Spells

                this.SpellLikeAbilities = XmlHelper.GetValue(node, "SpellLikeAbilities");
                // Each SpellLevel receives its child element, which is null when that element is
                // absent.
                this.Level0Spells.LoadFromXml(provider, node.SelectSingleNode("Level0Spells"));
                this.Level1Spells.LoadFromXml(provider, node.SelectSingleNode("Level1Spells"));
                this.Level2Spells.LoadFromXml(provider, node.SelectSingleNode("Level2Spells"));
                this.Level3Spells.LoadFromXml(provider, node.SelectSingleNode("Level3Spells"));
                this.Level4Spells.LoadFromXml(provider, node.SelectSingleNode("Level4Spells"));
                this.Level5Spells.LoadFromXml(provider, node.SelectSingleNode("Level5Spells"));
                this.Level6Spells.LoadFromXml(provider, node.SelectSingleNode("Level6Spells"));
                this.Level7Spells.LoadFromXml(provider, node.SelectSingleNode("Level7Spells"));
                this.Level8Spells.LoadFromXml(provider, node.SelectSingleNode("Level8Spells"));
                this.Level9Spells.LoadFromXml(provider, node.SelectSingleNode("Level9Spells"));

                #endregion Spells

                #region Misc

                this.SpecialQualities = XmlHelper.GetValue(node, "SpecialQualities");
                this.Skills = XmlHelper.GetValue(node, "Skills");
                this.Feats = XmlHelper.GetValue(node, "Feats");
                this.Languages = XmlHelper.GetValue(node, "Languages");
                this.Possessions = XmlHelper.GetValue(node, "Possessions");
                this.Notes = XmlHelper.GetValue(node, "Notes");

                #endregion Misc

                // Unlocking before raising is required, since OnValueChanged does nothing while
                // Locked.
                this.Locked = false;
                this.OnValueChanged(EventArgs.Empty);
            }
        }
        
        #endregion Public Instance Methods

        #endregion IO
    }
}
