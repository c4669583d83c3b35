/*
 * Resolves one attack roll on a twenty-sided die and keeps its outcome. PerformRoll clears the
 * previous result, rolls through DiceRollHelper and adds the modifier. It then checks the percent
 * miss chance, the hit, a natural 1 with its critical-fail roll, and a critical threat with its
 * confirmation roll. Equality compares all seven stored values. Because this is a struct,
 * PerformRoll changes only the variable it is called on, not any copy of it.
 */
using System;

namespace BelveZa.CombatGrid.Dice
{
    internal struct AttackRoll
    {
        public int DiceRollResult
        { get { return _DiceRollResult; } }
        public int RollModifier
        { get { return _RollModifier; } }
        public int RollTotal
        { get { return _RollTotal; } }
        public bool IsCriticalFail
        { get { return _IsCriticalFail; } }
        public bool IsCriticalHit
        { get { return _IsCriticalHit; } }
        public bool IsHit
        { get { return _IsHit; } }
        public bool IsPercentMissChanceMiss
        { get { return _IsPercentMissChanceMiss; } }

        public void PerformRoll( int modifier, int numberToBeat, int critical )
        {
            PerformRoll( modifier, numberToBeat, critical, 0 );
        }

        /// <summary>
        /// Example: modifier 5, numberToBeat 15, critical 19 and a die of 12 give a total of 17,
        /// which is a hit, with no critical threat because 12 is below 19.
        /// </summary>
        public void PerformRoll( int modifier, int numberToBeat, int critical, byte percentMissChance )
        {
            // Reset runs first so that flags from an earlier call do not carry into this result.
            Reset();
            _RollModifier = modifier;
            _DiceRollResult = _RollDice();
            _RollTotal = _DiceRollResult + _RollModifier;

            // A chance of 100 or more always misses without a percentile roll, but the die result
            // and total are still kept.
            if( percentMissChance >= 100 )
            {
                _IsPercentMissChanceMiss = true;
                return;
            }
            else if( percentMissChance > 0 )
            {
                byte maxPercent = 100;
                // Rolls against 100 and misses when the result is at or below the chance, so a
                // chance of 20 misses on a 15 but not on a 21.
                byte result = (byte)DiceRollHelper.RollDice( maxPercent, RollMode.None );
                if( result <= percentMissChance )
                {
                    _IsPercentMissChanceMiss = true;
                    return;
                }
            }

            // A threat value above 20 is treated as 20, so a natural 20 still meets it.
            if( critical > 20 )
                critical = 20;

            // Determine if we hit
            if( _RollTotal >= numberToBeat || _DiceRollResult == 20 )
                _IsHit = true;

            // A natural 1 overrides the hit set above even when the total beats numberToBeat, and
            // a second roll of 10 or less then marks a critical fail.
            if( _DiceRollResult == 1 ) // Failed - Automatic Miss
            {
                _IsHit = false;

                // Critical fail - Can only occur on a roll of 1
                int roll2  = _RollDice();
                if( roll2 <= 10 )
                    _IsCriticalFail = true;
            }

            // Critical Hit - Can only occur on a hit at or above the critical score, or on a 20
            if( (_DiceRollResult >= critical && _IsHit) || _DiceRollResult == 20 )
            {
                // The confirmation roll uses the same modifier and target as the attack, and a
                // natural 20 on it confirms whatever the total.
                int roll = _RollDice();
                if( roll + _RollModifier >= numberToBeat || roll == 20 )
                    _IsCriticalHit = true;
            }
        }

        public void Reset()
        {
            _DiceRollResult = 0;
            _RollModifier = 0;
            _RollTotal = 0;
            _IsCriticalFail = false;
            _IsCriticalHit = false;
            _IsHit = false;
            _IsPercentMissChanceMiss = false;
        }

        #region Object Overrides
        /// <summary>
        /// XOR of the same seven values that Equals compares, so equal rolls share a hash code.
        /// </summary>
        public override int GetHashCode()
        { return DiceRollResult.GetHashCode() ^ RollModifier.GetHashCode() ^
                 RollTotal.GetHashCode() ^ IsCriticalFail.GetHashCode() ^ IsCriticalHit.GetHashCode() ^
                 IsHit.GetHashCode() ^ IsPercentMissChanceMiss.GetHashCode(); }

        public override bool Equals( object obj )
        {
            if( obj == null )
                return false;

            if( ReferenceEquals( this, obj ) )
                return true;

            if( obj.GetType() == typeof( AttackRoll ) )
            {
                AttackRoll roll = (AttackRoll)obj;
                return roll.DiceRollResult == DiceRollResult && roll.IsCriticalFail == IsCriticalFail &&
                       roll.IsCriticalHit == IsCriticalHit && roll.IsHit == IsHit && roll.IsPercentMissChanceMiss == IsPercentMissChanceMiss &&
                       roll.RollModifier == RollModifier && roll.RollTotal == RollTotal;
            }

            return false;
        }
        #endregion

        #region Operators
        public static bool operator ==( AttackRoll left, AttackRoll right )
        { return left.Equals( right ); }
        public static bool operator !=( AttackRoll left, AttackRoll right )
        { return !left.Equals( right ); }
        #endregion

        private static int _RollDice()
        {
            return DiceRollHelper.RollDice( 20, RollMode.None );
        }

        private int _DiceRollResult;
        private int _RollModifier;
        private int _RollTotal;
        private bool _IsCriticalFail;
        private bool _IsCriticalHit;
        private bool _IsHit;
        private bool _IsPercentMissChanceMiss;
    }
}
