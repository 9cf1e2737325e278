// Stand-in for NGUI's UISlider: only its value.
public class UISlider : UnityEngine.MonoBehaviour
{
	public float value;
}
