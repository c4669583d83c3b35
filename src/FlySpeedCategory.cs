namespace BelveZa.CombatGrid
{
	/// <summary>
	/// The manoeuvrability of a flying monster; None is 0 and is the default value.
	/// </summary>
	enum FlySpeedCategory
	{
		None,
		Clumsy,
		Average,
		Good,
		Perfect
	}
}
