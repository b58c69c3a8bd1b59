/*
 * Maps a shared permission kind to the matching PermissionAbout call for audio recording or
 * external storage; other kinds do nothing.
 */
using DroidLib.NativeAbout;
using FenroRa;

namespace CyroLix.Droid
{
    public class RequestPremission_Droid : IRequestPermission
    {
        public RequestPremission_Droid()
        {
            
        }
        public void show(RequestPermissionEnum kind)
        {
            switch (kind)
            {
                case RequestPermissionEnum.RecordAudio:
                    // The bool returned by PermissionAbout is ignored, so show gives the caller no
                    // grant status.
                    PermissionAbout.isGrantRecordAudio(DroidLib.MainContext.ActivityContext);
                    break;
                case RequestPermissionEnum.ExternalRW:
                    PermissionAbout.isGrantExternalRW(DroidLib.MainContext.ActivityContext);
                    break;
            }
        }
    }
}
