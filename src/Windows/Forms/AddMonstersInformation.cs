/*
 * Settings for adding a group of monsters: how many, laid out in rows and columns with spacing, a
 * name enumeration type and start, and a Monster. Each setter clamps its value and stores it only
 * when it differs. It then raises ValueChanged unless Locked is set. Lock and Unlock bracket a
 * batch of edits: Lock silences the events here and locks the Monster, and Unlock raises a single
 * ValueChanged. Clone, Equals and GetHashCode cover the same seven settings, and Dispose releases
 * the Monster.
 */
using System;
using System.ComponentModel;

namespace BelveZa.CombatGrid.Windows.Forms
{
    [ TypeConverter( typeof( SimpleTypeConverter ) ) ]
    internal sealed class AddMonstersInformation : IDisposable, ICloneable
    {
        public AddMonstersInformation()
        {
            _Monster = new Monster();
        }

        [ DefaultValue( EnumerationType.None ) ]
        [ Description( "The name enumeration type of monsters to add." ) ]
        [ Category( "Data" ) ]
        public EnumerationType Enumeration
        {
            get { return _Enumeration; }
            // Setting the same value again raises no event, and a change made while Locked is
            // stored silently.
            set
            {
                if( value != _Enumeration )
                {
                    _Enumeration = value;
                    if( !Locked && ValueChanged != null )
                        ValueChanged( this, EventArgs.Empty );
                }
            }
        }

        [ Description( "The name enumeration start of monsters to add." ) ]
        [ Category( "Data" ) ]
        [ DefaultValue( 0 ) ]
        public int EnumerationStart
        {
            get { return _EnumerationStart; }
            set
            {
                if( value != _EnumerationStart )
                {
                    _EnumerationStart = value;
                    if( !Locked && ValueChanged != null )
                        ValueChanged( this, EventArgs.Empty );
                }
            }
        }

        [ DefaultValue( 1 ) ]
        [ Description( "The count of monsters to add." ) ]
        [ Category( "Data" ) ]
        public int Count
        {
            get { return _Count; }
            // Values below 1 become 1, so setting 0 when Count is already 1 changes nothing and
            // raises no event.
            set
            {
                if( value < 1 )
                    value = 1;

                if( value != _Count )
                {
                    _Count = value;
                    if( !Locked && ValueChanged != null )
                        ValueChanged( this, EventArgs.Empty );
                }
            }
        }

        [ Category( "Data" ) ]
        [ DefaultValue( 1 ) ]
        [ Description( "The number of rows to use when adding the monsters." ) ]
        public int Rows
        {
            get { return _Rows; }
            // Same floor of 1 as Count; Rows and Columns are not checked against Count.
            set
            {
                if( value < 1 )
                    value = 1;

                if( value != _Rows )
                {
                    _Rows = value;
                    if( !Locked && ValueChanged != null )
                        ValueChanged( this, EventArgs.Empty );
                }
            }
        }

        [ Category( "Data" ) ]
        [ DefaultValue( 1 ) ]
        [ Description( "The number of columns to use when adding the monsters." ) ]
        public int Columns
        {
            get { return _Columns; }
            set
            {
                if( value < 1 )
                    value = 1;

                if( value != _Columns )
                {
                    _Columns = value;
                    if( !Locked && ValueChanged != null )
                        ValueChanged( this, EventArgs.Empty );
                }
            }
        }

        [ Category( "Data" ) ]
        [ Description( "The spacing to use when adding the monsters." ) ]
        [ DefaultValue( 0 ) ]
        public int Spacing
        {
            get { return _Spacing; }
            // A negative spacing becomes 0.
            set
            {
                if( value < 0 )
                    value = 0;

                if( value != _Spacing )
                {
                    _Spacing = value;
                    if( !Locked && ValueChanged != null )
                        ValueChanged( this, EventArgs.Empty );
                }
            }
        }

        /// <summary>
        /// The designer serializes the Monster's contents. There is no setter, so only Clone and
        /// Dispose change which instance this holds.
        /// </summary>
        [ DesignerSerializationVisibility( DesignerSerializationVisibility.Content ) ]
        [ Category( "Data" ) ]
        public Monster Monster
        { get { return _Monster; } }

        /// <summary>
        /// Raised after each effective change while unlocked, and once by Unlock.
        /// </summary>
        public event EventHandler ValueChanged;

        #region ICloneable Members
        object ICloneable.Clone()
        { return Clone(); }
        /// <summary>
        /// Copies the backing fields directly, so no ValueChanged fires on either object. The copy
        /// gets its own Monster clone, starts unlocked and has no handlers attached.
        /// </summary>
        public AddMonstersInformation Clone()
        {
            var result = new AddMonstersInformation();

            result._Columns = _Columns;
            result._Count   = _Count;
            result._Enumeration = _Enumeration;
            result._EnumerationStart = _EnumerationStart;
            result._Rows    = _Rows;
            result._Spacing = _Spacing;
            result._Monster = _Monster.Clone();
            return result;
        }
        #endregion

        #region Object Overrides
        /// <summary>
        /// Compares the six numeric and enumeration settings, and compares the Monster through its
        /// == operator; Locked is not compared.
        /// </summary>
        public override bool Equals( object obj )
        {
            if( obj == null )
                return false;

            if( ReferenceEquals( this, obj ) )
                return true;

            if( obj.GetType() == typeof( AddMonstersInformation ) )
            {
                AddMonstersInformation info = (AddMonstersInformation)obj;
                return Count == info.Count &&
                       Rows == info.Rows &&
                       Columns == info.Columns &&
                       Spacing == info.Spacing &&
                       Enumeration == info.Enumeration &&
                       EnumerationStart == info.EnumerationStart &&
                       Monster == info.Monster;
            }

            return false;
        }

        /// <summary>
        /// XOR of the compared values, so equal objects hash alike. It reads Monster, which is null
        /// after Dispose.
        /// </summary>
        public override int GetHashCode()
        { return Count.GetHashCode() ^ Rows.GetHashCode() ^ Columns.GetHashCode() ^
                 Spacing.GetHashCode() ^ Enumeration.GetHashCode() ^ EnumerationStart.GetHashCode() ^
                 Monster.GetHashCode(); }
        #endregion

        #region Operators
        /// <summary>
        /// A null left operand equals only a null right one; otherwise Equals returns false for a
        /// null right operand.
        /// </summary>
        public static bool operator ==( AddMonstersInformation left, AddMonstersInformation right )
        {
            if( ReferenceEquals( left, null ) )
                return ReferenceEquals( right, null );

            return left.Equals( right );
        }

        public static bool operator !=( AddMonstersInformation left, AddMonstersInformation right )
        { return !( left == right ); }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Disposes the Monster and clears the field, so Monster returns null afterwards.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if( _Monster != null )
                {
                    _Monster.Dispose();
                    _Monster = null;
                }
            }
            finally
            { GC.SuppressFinalize( this ); }
        }
        #endregion

        /// <summary>
        /// Also locks the Monster, so each call should be paired with Unlock, which unlocks it
        /// again.
        /// </summary>
        public void Lock()
        {
            Locked = true;
            Monster.Lock();
        }

        /// <summary>
        /// Raises ValueChanged even if nothing changed while locked, so one event stands for the
        /// whole batch.
        /// </summary>
        public void Unlock()
        {
            Locked = false;
            Monster.Unlock();

            if( !Locked && ValueChanged != null )
                ValueChanged( this, EventArgs.Empty );
        }

        private EnumerationType _Enumeration;
        private int _EnumerationStart = 0;
        private int _Count = 1;
        private int _Rows = 1;
        private int _Columns = 1;
        private int _Spacing;
        private Monster _Monster;
        /// <summary>
        /// Public field: setting it directly skips the Monster lock and the event that Unlock
        /// raises.
        /// </summary>
        public bool Locked;
    }
}
