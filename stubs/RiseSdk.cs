// Stand-in for the RiseSdk ad service: shows no ad; the result comes through ShowRevive.ReviveVideoBack.
public class RiseSdk
{
    public static RiseSdk Instance = new();

    public void ShowRewardAd(int id)
    {
        System.Console.WriteLine("ShowRewardAd " + id);
    }
}
