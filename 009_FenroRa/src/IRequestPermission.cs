namespace FenroRa
{
    /// <summary>
    /// Permission kinds the app asks for: audio recording and external storage read and write.
    /// </summary>
    public enum RequestPermissionEnum
    {
        RecordAudio,
        ExternalRW
    }

    public interface IRequestPermission
    {
        void show(RequestPermissionEnum kind);
    }
}
