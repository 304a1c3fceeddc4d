// Stand-in for NGUI's UISlider: a progress bar the player can drag; used here as a bar only.
public class UISlider : UIProgressBar
{
}
