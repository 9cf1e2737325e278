// Does the engine's part: builds the objects, runs the frames and passes typed commands to the scripts.
using UnityEngine;
using static System.Console;

public class Program : MonoBehaviour
{
	/// <summary>
	/// Prints when the enemy object receives a ReloadComplete message, because this component is
	/// added to the enemy.
	/// </summary>
	void ReloadComplete() => WriteLine("ReloadComplete");

	static void Main()
	{
		GameObject enemy = new(), panel = new() { activeSelf = false };
		EnemyAnimation enemyAnimation = enemy.AddComponent<EnemyAnimation>();
		enemy.AddComponent<Program>();
		// Start is sent by hand because AddComponent here runs no lifecycle methods.
		enemy.SendMessage("Start");
		ShowRevive revive = panel.AddComponent<ShowRevive>();
		revive.timeProgress = panel.AddComponent<UISlider>();
		// A broadcast reaches its listener only if the lambda's type matches exactly, Action<bool>
		// here; otherwise it is skipped without error.
		Messenger.listeners["showGameOver"] = (bool b) => WriteLine("showGameOver " + b);
		Messenger.listeners["updatePlayData"] = () => WriteLine($"life {Player.CurLifeValue}, revives {ShowRevive.ReviveTimes}");
		for(string line; (line = ReadLine()) != null;)
		{
			string[] words = line.Split(' ');
			switch(words[0])
			{
				case "play": enemyAnimation.playAnimByName(words[1]); break;
				case "gameover": Player.isGameOver = true; revive.Show(); break;
				case "video": revive.VideoBtnOnClick(); break;
				case "adback": revive.ReviveVideoBack(bool.Parse(words[1])); break;
				case "wait":
					// Each frame is 0.1 s, rounded to the nearest frame: wait 2.5 gives 25.5, so
					// 25 frames, and wait 0.04 gives 0.9, so none.
					for(int frames = (int)(float.Parse(words[1]) * 10 + 0.5f); frames-- > 0;)
					{
						Time.time += 0.1f;
						enemy.SendMessage("Update");
						// The panel starts inactive, so it gets updates only after something
						// activates it.
						if(panel.activeSelf)
						{
							panel.SendMessage("Update");
						}
					}
					WriteLine($"{Time.time:F1}s {(enemy.animation.isPlaying ? enemy.animation.clip : "still")}, bar {revive.timeProgress.value:F2}{(panel.activeSelf ? "" : " hidden")}");
					break;
			}
		}
	}
}
