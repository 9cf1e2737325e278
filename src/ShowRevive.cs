using UnityEngine;

public class ShowRevive : MonoBehaviour
{
    /// <summary>
    /// Time progress.
    /// </summary>
    public UISlider timeProgress;

    /// <summary>
    /// To judge if it is pause.
    /// </summary>
    private bool IsShowVideo = false;

    /// <summary>
    /// temp time.
    /// </summary>
    private float tempTime = 0f;

    private float DelayTime = 5f;
    public static int ReviveTimes = 0;

    private void OnEnable()
    {
        timeProgress.value = 1;
        IsShowVideo = false;
        // Each showing restarts the countdown from full.
        tempTime = Time.time;
    }

    private void Update()
    {
        if (IsShowVideo == true) { return; }
        if (timeProgress.value > 0)
        {
            // Lerp clamps its factor to 0..1, so the bar reaches 0 after exactly DelayTime seconds
            // of countdown; 2.5 seconds in it reads 0.5.
            timeProgress.value = Mathf.Lerp(1, 0, (Time.time - tempTime) / DelayTime);
        }
        else
        {
            // Deactivating first stops Update, so game over is broadcast once rather than every
            // frame.
            Hide();
            Messenger<bool>.Broadcast("showGameOver",false);
        }
    }

    public void VideoBtnOnClick()
    {
        IsShowVideo = true;
        RiseSdk.Instance.ShowRewardAd(1);
    }

    public void ReviveVideoBack(bool b)
    {
        if (!b)
        {
            IsShowVideo = false;
            tempTime = Time.time - (1 - timeProgress.value) * DelayTime;
        }
        else
        {
            ReviveSuccess();
        }
    }

    public void ReviveSuccess()
    {
        Hide();
        ReviveTimes++;//复活次数增加
        Player.isGameOver = false;
        Player.CurLifeValue = 100;
        Messenger.Broadcast("updatePlayData");

    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }
}
