/// <summary>
/// Static state the example sets and prints: the game-over flag and the life count.
/// </summary>
public class Player
{
	public static bool isGameOver;
	public static int CurLifeValue;
}
