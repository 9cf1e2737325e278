// Stand-in for the RiseSdk ad service: shows no ad; the example hands back its result.
public class RiseSdk
{
	public static RiseSdk Instance = new();

	public void ShowRewardAd(int id)
	{
		System.Console.WriteLine("ShowRewardAd " + id);
	}
}
