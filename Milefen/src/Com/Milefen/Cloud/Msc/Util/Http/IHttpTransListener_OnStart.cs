/*
 * Delegate type for OnStart callbacks: a long and five strings in, an int result out.
 */
using Android.Runtime;

namespace Com.Milefen.Cloud.Msc.Util.Http
{
    public delegate int HttpTransOnStartHandler(long p0, string p1, string p2, string p3, string p4, string p5);
}
