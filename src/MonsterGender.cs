namespace BelveZa.CombatGrid
{
	/// <summary>
	/// Male is 0 and is the default value.
	/// </summary>
	enum MonsterGender
	{
		Male,
		Female,
		Other
	}
}
