namespace BelveZa.CombatGrid
{
	/// <summary>
	/// The preset spell radii; each value is the radius in feet.
	/// </summary>
	enum CommonRadius
	{
		FiveFoot = 5,
		TenFoot = 10,
		TwentyFoot = 20,
		FortyFoot = 40,
		EightyFoot = 80
	}
}
