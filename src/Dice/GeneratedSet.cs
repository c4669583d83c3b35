/*
 * Holds six generated values in a fixed array and exposes them by position as Roll1 to Roll6. Sort
 * orders them ascending in place. The ToString overloads print one value per line. The values are
 * labelled Str, Dex, Con, Int, Wis and Cha, in that order, only for the OrganicCharacters and
 * RandomAverage methods.
 */
using System;
using System.Globalization;

namespace BelveZa.CombatGrid.Dice
{
    internal sealed class GeneratedSet
    {
        public GeneratedSet() : this( 0, 0, 0, 0, 0, 0 )
        {}

        /// <summary>
        /// Values are stored in argument order, and the parameterless constructor starts all six at
        /// zero.
        /// </summary>
        public GeneratedSet( int r1, int r2, int r3, int r4, int r5, int r6 )
        {
            _Rolls[ 0 ] = r1;
            _Rolls[ 1 ] = r2;
            _Rolls[ 2 ] = r3;
            _Rolls[ 3 ] = r4;
            _Rolls[ 4 ] = r5;
            _Rolls[ 5 ] = r6;
        }

        public int Roll1
        {
            get { return _Rolls[ 0 ]; }
        }

        public int Roll2
        {
            get { return _Rolls[ 1 ]; }
        }

        public int Roll3
        {
            get { return _Rolls[ 2 ]; }
        }

        public int Roll4
        {
            get { return _Rolls[ 3 ]; }
        }

        public int Roll5
        {
            get { return _Rolls[ 4 ]; }
        }

        public int Roll6
        {
            get { return _Rolls[ 5 ]; }
        }

        /// <summary>
        /// After sorting, Roll1 holds the smallest value and Roll6 the largest, so labelled output
        /// then pairs Str with the smallest.
        /// </summary>
        public void Sort()
        {
            SortIntArray( ref _Rolls );
        }

        public override string ToString()
        {
            // Defaults to the unlabelled form in the current UI culture.
            return ToString( false, CultureInfo.CurrentUICulture );
        }

        public string ToString( GenerationMethod method, System.IFormatProvider provider )
        {
            switch( method )
            {
                case GenerationMethod.OrganicCharacters:
                case GenerationMethod.RandomAverage:
                    return ToString( true, provider );
                case GenerationMethod.Standard:
                case GenerationMethod.HighPowered:
                default:
                    return ToString( false, provider );
            }
        }

        public string ToString( bool showText, IFormatProvider provider )
        {
            if( showText )
                return String.Format( provider, "Str: {1}{0}Dex: {2}{0}Con: {3}{0}Int: {4}{0}Wis: {5}{0}Cha: {6}", Environment.NewLine, Roll1, Roll2, Roll3, Roll4, Roll5, Roll6 );

            return String.Format( provider, "{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}", Environment.NewLine, Roll1, Roll2, Roll3, Roll4, Roll5, Roll6 );
        }

        /// <summary>
        /// Bubble sort, ascending: each outer pass moves the largest remaining value up to index
        /// ii. For {3, 1, 2}, the first pass swaps to {1, 3, 2} and then {1, 2, 3}, and the second
        /// pass finds nothing to swap. A null or empty array is left as it is.
        /// </summary>
        public static void SortIntArray( ref int[] array )
        {
            if( array != null )
            {
                if( array.Length > 0 )
                {
                    for( int ii = array.Length - 1; ii >= 0; --ii )
                    {
                        for( int jj = 1; jj <= ii; ++jj )
                        {
                            if( array[ jj - 1 ] > array[ jj ] )
                            {
                                int temp = array[ jj - 1 ];
                                array[ jj - 1 ] = array[ jj ];
                                array[ jj ] = temp;
                            }
                        }
                    }
                }
            }
        }

        private int[] _Rolls = new int[ 6 ];
    }
}
