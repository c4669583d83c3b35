namespace BelveZa.CombatGrid
{
	/// <summary>
	/// Monster.ToXml writes the alignment as a number and a missing value reads as 0, so Neutral,
	/// the default, is 0.
	/// </summary>
	enum MonsterAlignment
	{
		Neutral,
		LawfulGood,
		LawfulNeutral,
		LawfulEvil,
		NeutralGood,
		NeutralEvil,
		ChaoticGood,
		ChaoticNeutral,
		ChaoticEvil
	}
}
