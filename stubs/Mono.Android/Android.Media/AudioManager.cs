// Stand-in for Android.Media.AudioManager: the system's sound effects; no speaker here, so a sound
// effect played is not heard.
namespace Android.Media
{
	public class AudioManager : Java.Lang.Object
	{
		public void PlaySoundEffect (SoundEffect effectType)
		{
		}
	}

	public enum SoundEffect
	{
		KeyClick = 5,
	}
}
