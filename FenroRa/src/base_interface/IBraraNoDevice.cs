/*
 * Read-only IMEI and MAC string properties for the device.
 */
namespace FenroRa.base_interface
{
    public interface IBraraNoDevice
    {
        string IMEI {get;}

        string MAC {get;}
    }
}
