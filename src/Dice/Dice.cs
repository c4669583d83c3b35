/*
 * Declares plain enumerations of die kinds, generation methods and roll modes, whose zero values
 * are Custom, Standard and None.
 */
namespace BelveZa.CombatGrid.Dice
{
	enum DiceType
	{
		Custom,
		D3,
		D4,
		D6,
		D8,
		D10,
		D12,
		D20,
		D100
	}

	enum GenerationMethod
	{
		Standard,
		EliteArray,
		OrganicCharacters,
		CustomizedAverage,
		RandomAverage,
		HighPowered
	}

	enum RollMode
	{
		None,

		RerollOnes,

		RerollTwos,

		HalfOrBetter,
	}
}
