// Stand-in for Java.Interop.JniType: a Java class, known by its JNI name.
namespace Java.Interop
{
	public sealed class JniType
	{
		public JniObjectReference PeerReference { get; }

		public JniType (string name)
		{
			PeerReference = new JniObjectReference (JniHandles.NewPeer (this));
		}
	}
}
