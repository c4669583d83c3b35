/*
 * Produces random dice results: single and multiple die rolls with optional reroll or
 * minimum-result modes, six-value stat sets under several generation methods, and batches of
 * attack rolls. All randomness comes from one shared static Random, so every call advances the
 * same sequence. RollSet builds a set from six RollStat calls, RollStat sums groups of RollDice
 * results, and the attack methods create AttackRoll objects and let each PerformRoll decide its
 * outcome. The RollMonsterAttacks overloads all forward to the nine-parameter version, filling in
 * one attack per tier and a miss chance of zero.
 */
using System;

namespace BelveZa.CombatGrid.Dice
{
    internal static class DiceRollHelper
    {
        /// <summary>
        /// Created once, so every result depends on the order of all rolls made through this class.
        /// </summary>
        private static Random _Random = new Random();
        /// <summary>
        /// Returns one value from 1 to sides after applying modes; rerolls recurse into this
        /// method, and HalfOrBetter lifts low results instead of rerolling.
        /// </summary>
        public static int RollDice(int sides, RollMode modes)
        {
            int i;
            // Draws and discards 25 values from the shared generator before the kept roll; these
            // draws move the position in the sequence but not the range of the result.
            for (i = 0; i < 25; i++) _Random.Next(0, sides + 1);

            // The upper bound of Next is exclusive, so sides 6 yields 1 through 6.
            int roll = _Random.Next(1, sides + 1);

            // Each retry repeats the whole method, discards included, so a returned RerollOnes
            // result is at least 2 and a RerollTwos result at least 3.
            if (modes == RollMode.RerollOnes && roll <= 1)
                return RollDice(sides, modes);
            else if (modes == RollMode.RerollTwos && roll <= 2)
                return RollDice(sides, modes);
            else if (modes == RollMode.HalfOrBetter)
            {
                // Half of sides rounded up: 6 and 5 both give 3, 20 gives 10; on a d6 a roll of 2
                // returns 3, while 3 and above pass unchanged.
                int min = (int)Math.Ceiling((double)sides / 2.0);
                if (roll < min)
                    return min;
            }
            return roll;
        }
        /// <summary>
        /// Rolls count independent dice with the same sides and modes; a count of 0 gives an empty
        /// array and a negative count makes the allocation throw.
        /// </summary>
        public static int[] RollDice(int count, int sides, RollMode modes)
        {
            int[] rolls = new int[count];

            for (int i = 0; i < count; i++)
                rolls[i] = RollDice(sides, modes);

            return rolls;
        }
        /// <summary>
        /// EliteArray returns fixed values without rolling; Standard, CustomizedAverage and
        /// HighPowered roll six stats and order them with GeneratedSet.Sort; any other method keeps
        /// the six stats in roll order.
        /// </summary>
        public static GeneratedSet RollSet(GenerationMethod method, RollMode modes)
        {
            switch (method)
            {
                case GenerationMethod.EliteArray:
                    return new GeneratedSet(15, 14, 13, 12, 10, 8);
                case GenerationMethod.Standard:
                case GenerationMethod.CustomizedAverage:
                case GenerationMethod.HighPowered:
                    // The six RollStat calls run left to right, each consuming its own dice from
                    // the shared generator.
                    GeneratedSet sortedset =
                        new GeneratedSet(
                            RollStat(method, modes), RollStat(method, modes), RollStat(method, modes),
                            RollStat(method, modes), RollStat(method, modes), RollStat(method, modes));
                    sortedset.Sort();
                    return sortedset;
                default:
                    return
                        new GeneratedSet(
                            RollStat(method, modes), RollStat(method, modes), RollStat(method, modes),
                            RollStat(method, modes), RollStat(method, modes), RollStat(method, modes));
            }
        }
        /// <summary>
        /// Returns one stat total from six-sided dice rolled under modes; methods with no case
        /// here, EliteArray among them, return 0.
        /// </summary>
        public static int RollStat(GenerationMethod method, RollMode modes)
        {
            int[] rolls;
            switch (method)
            {
                case GenerationMethod.CustomizedAverage:
                case GenerationMethod.RandomAverage:
                    rolls = new int[]
                    {
                        RollDice(6, modes),
                        RollDice(6, modes),
                        RollDice(6, modes)
                    };
                    // Three dice summed directly: 2, 5 and 4 give 11, and with no mode the range
                    // is 3 to 18.
                    return rolls[0] + rolls[1] + rolls[2];
                case GenerationMethod.Standard:
                case GenerationMethod.OrganicCharacters:
                    rolls = new int[]
                    {
                        RollDice(6, modes),
                        RollDice(6, modes),
                        RollDice(6, modes),
                        RollDice(6, modes)
                    };
                    // The sum skips rolls[0]; with an ascending sort, 2, 6, 3, 5 becomes 2, 3, 5,
                    // 6 and yields 14, dropping the lowest die.
                    GeneratedSet.SortIntArray(ref rolls);
                    return rolls[1] + rolls[2] + rolls[3];
                case GenerationMethod.HighPowered:
                    rolls = new int[]
                    {
                        RollDice(6, modes),
                        RollDice(6, modes),
                        RollDice(6, modes),
                        RollDice(6, modes),
                        RollDice(6, modes)
                    };
                    GeneratedSet.SortIntArray(ref rolls);
                    // Keeps indexes 2 to 4 of five sorted dice: ascending 1, 2, 4, 5, 6 gives 15,
                    // dropping the two dice in front.
                    return rolls[2] + rolls[3] + rolls[4];
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Every attack uses the same modifier and no miss chance is passed; each entry is a fresh
        /// AttackRoll.
        /// </summary>
        public static AttackRoll[] RollAttacks(int count, int modifier, int numberToBeat, int critical)
        {
            if (count <= 0) count = 1;
            AttackRoll[] attacks = new AttackRoll[count];
            for (int i = 0; i < count; i++)
            {
                attacks[i] = new AttackRoll();
                attacks[i].PerformRoll(modifier, numberToBeat, critical);
            }
            return attacks;

        }
        public static AttackRoll[] RollMonsterAttacks(int baseAttackBonus, int modifier, int numberToBeat, int critical)
        {
            return RollMonsterAttacks(baseAttackBonus, modifier, numberToBeat, critical, 1, 1, 1, 1, 0);
        }
        /// <summary>
        /// percentMissChance is a byte, so an int argument in this position selects the
        /// attacksAtFirst overload instead.
        /// </summary>
        public static AttackRoll[] RollMonsterAttacks(int baseAttackBonus, int modifier, int numberToBeat, int critical, byte percentMissChance)
        {
            return RollMonsterAttacks(baseAttackBonus, modifier, numberToBeat, critical, 1, 1, 1, 1, percentMissChance);
        }
        public static AttackRoll[] RollMonsterAttacks(int baseAttackBonus, int modifier, int numberToBeat, int critical, int attacksAtFirst)
        {
            return RollMonsterAttacks(baseAttackBonus, modifier, numberToBeat, critical, attacksAtFirst, 1, 1, 1, 0);
        }
        public static AttackRoll[] RollMonsterAttacks(int baseAttackBonus, int modifier, int numberToBeat, int critical, int attacksAtFirst, byte percentMissChance)
        {
            return RollMonsterAttacks(baseAttackBonus, modifier, numberToBeat, critical, attacksAtFirst, 1, 1, 1, percentMissChance);
        }
        public static AttackRoll[] RollMonsterAttacks(int baseAttackBonus, int modifier, int numberToBeat, int critical, int attacksAtFirst, int attacksAtSecond, int attacksAtThird, int attacksAtFourth)
        {
            return RollMonsterAttacks(baseAttackBonus, modifier, numberToBeat, critical, attacksAtFirst, attacksAtSecond, attacksAtThird, attacksAtFourth, 0);
        }
        /// <summary>
        /// baseAttackBonus above 5, 10 and 15 unlocks a second, third and fourth tier, each rolled
        /// 5 lower than the one before. Example: baseAttackBonus 11, modifier 2 and one attack per
        /// tier give three rolls at 13, 8 and 3; a bonus of exactly 5 gives only the first tier.
        /// </summary>
        public static AttackRoll[] RollMonsterAttacks(int baseAttackBonus, int modifier, int numberToBeat, int critical, int attacksAtFirst, int attacksAtSecond, int attacksAtThird, int attacksAtFourth, byte percentMissChance)
        {
            bool secondAttack = false;
            bool thirdAttack = false;
            bool fourthAttack = false;

            // A first-attack count of zero or less still rolls one attack.
            if (attacksAtFirst <= 0) attacksAtFirst = 1;
            int attacks = attacksAtFirst;
            if (baseAttackBonus > 5)
            {
                attacks += attacksAtSecond;
                secondAttack = true;
            }
            if (baseAttackBonus > 10)
            {
                attacks += attacksAtThird;
                thirdAttack = true;
            }

            if (baseAttackBonus > 15)
            {
                attacks += attacksAtFourth;
                fourthAttack = true;
            }

            // Sized to the summed counts of the unlocked tiers; c walks it in tier order, so
            // results are grouped with first-tier attacks first.
            AttackRoll[] rolls = new AttackRoll[attacks];
            int c = 0;
            for (int i = 0; i < attacksAtFirst; i++)
            {
                rolls[c] = new AttackRoll();
                rolls[c].PerformRoll(baseAttackBonus + modifier, numberToBeat, critical, percentMissChance);
                c++;
            }
            if (secondAttack)
            {
                for (int i = 0; i < attacksAtSecond; i++)
                {
                    rolls[c] = new AttackRoll();
                    rolls[c].PerformRoll(baseAttackBonus + modifier - 5, numberToBeat, critical, percentMissChance);
                    c++;
                }
            }
            if (thirdAttack)
            {
                for (int i = 0; i < attacksAtThird; i++)
                {
                    rolls[c] = new AttackRoll();
                    rolls[c].PerformRoll(baseAttackBonus + modifier - 10, numberToBeat, critical, percentMissChance);
                    c++;
                }
            }
            if (fourthAttack)
            {
                for (int i = 0; i < attacksAtFourth; i++)
                {
                    rolls[c] = new AttackRoll();
                    rolls[c].PerformRoll(baseAttackBonus + modifier - 15, numberToBeat, critical, percentMissChance);
                    c++;
                }
            }
            return rolls;
        }
    }
}
