/// <summary>
/// The PlayerPrefs key names of the saved progress.
/// </summary>
public class GameEnums {
	/// <summary>
	/// Each constant's value is the same text as its own name.
	/// </summary>
	public const string Score = "Score";
	public const string TotalUnlockedLevs = "TotalUnlockedLevs";
	/// <summary>
	/// Bike keys run from Bike2 to Bike8, one for each bike; this class holds none for bike 1.
	/// </summary>
	public const string Bike2UnLocked = "Bike2UnLocked";
	public const string Bike3UnLocked = "Bike3UnLocked";
	public const string Bike4UnLocked = "Bike4UnLocked";
	public const string Bike5UnLocked = "Bike5UnLocked";
	public const string Bike6UnLocked = "Bike6UnLocked";
	public const string Bike7UnLocked = "Bike7UnLocked";
	public const string Bike8UnLocked = "Bike8UnLocked";
}
