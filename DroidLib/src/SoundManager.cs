using Android.Content;
using Android.Media;

namespace DroidLib
{
    /// <summary>
    /// Plays the key tick through the system's sound effects while the tick is turned on
    /// (IsOpenTick).
    /// </summary>
    public class SoundManager
    {
        private static SoundManager instance;
        private readonly AudioManager audioManager;
        private bool isOpen;

        private SoundManager(Context context)
        {
            audioManager = context.GetSystemService(Context.AudioService) as AudioManager;
            isOpen = FenroRa.SHUserDefaults.IsOpenTick;
        }

        public static SoundManager GetIntance(Context context) => instance ??= new SoundManager(context);

        public void update(bool isOpen) => this.isOpen = isOpen;

        public void playSound()
        {
            if (isOpen)
                audioManager?.PlaySoundEffect(SoundEffect.KeyClick);
        }
    }
}
