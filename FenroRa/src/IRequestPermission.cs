namespace FenroRa
{
    /// <summary>
    /// Permission kinds the app asks for: audio recording, external storage read and write, and
    /// what the keyboard asks for once the privacy policy is accepted.
    /// </summary>
    public enum RequestPermissionEnum
    {
        RecordAudio,
        ExternalRW,
        ANDROID_IME
    }

    public interface IRequestPermission
    {
        void show(RequestPermissionEnum kind);
    }
}
