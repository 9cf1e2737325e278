/*
 * Drives an enemy's legacy Animation component: playAnimByName starts looping clips or one-shot
 * die and reload clips, and Update polls each frame. When a reload stops it sends ReloadComplete,
 * a looping clip is re-crossfaded until it is seen playing, and game over stops everything.
 */
using UnityEngine;

public class EnemyAnimation : MonoBehaviour {
	
	void Start()
	{
		animation.Stop ();
		animation.wrapMode = WrapMode.Loop;
	}
	
	private string preAnimName;
	private bool bReload;
	private bool bCheckLoop;
	private AnimationState shoot;
	
	void Update()
	{
		// Runs before the game-over return, so ReloadComplete still fires after game over.
		if(bReload && !animation.IsPlaying("stand_reload"))
		{
			SendMessage("ReloadComplete");
			bReload = false;
		}
		
		if(Player.isGameOver)
		{
			animation.Stop ();
			return;
		}
		
		if(bCheckLoop)
		{
			if(!animation.isPlaying)
			{
				animation.CrossFade(preAnimName);
			}
			else
			{
				bCheckLoop = false;
			}
		}
	}
	
	public void playAnimByName(string animName)
	{
		preAnimName = animName;
		
		// A name such as "stand_reload" matches here and sets bReload.
		if(animName.StartsWith("die") || animName.Contains("reload"))
		{
			if(animName.Contains("reload"))
			{
				animation[animName].wrapMode = WrapMode.Once;
				animation.CrossFade(animName);
				bReload = true;
			}
			else
			{
				animation[animName].wrapMode = WrapMode.Once;
				animation.CrossFade(animName);
			}
			bCheckLoop = false;
		}
		else
		{
			animation.wrapMode = WrapMode.Loop;
			animation.Play(animName);
			bCheckLoop = true;
		}
	}
}
