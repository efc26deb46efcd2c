/// <summary>
/// State shared by every scene for the whole run; a scene load does not reset it.
/// </summary>
public class GameManager {
	public static readonly GameManager Instance = new GameManager ();
	public int count;
	/// <summary>The frame chosen on the selection screen, 1 or 2.</summary>
	public int index;
	/// <summary>The dress-up item last chosen in scen8.</summary>
	public int texture_selected;
	/// <summary>How many times scen8 has been visited.</summary>
	public int thing_count;
}
