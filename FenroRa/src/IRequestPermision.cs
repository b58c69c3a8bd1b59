/*
 * Declares a one-method contract that implementers fulfil for a given RequestPermissionEnum value.
 */
namespace FenroRa
{
    public interface IRequestPermision
    {
        void show(RequestPermissionEnum kind);
    }
}
