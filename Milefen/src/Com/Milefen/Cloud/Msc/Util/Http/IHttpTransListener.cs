/*
 * Delegate type for OnBuffer callbacks: a byte array and an int in, an int result out.
 */
using Android.Runtime;

namespace Com.Milefen.Cloud.Msc.Util.Http
{
    public delegate int HttpTransOnBufferHandler (byte[] p0, int p1);
}
