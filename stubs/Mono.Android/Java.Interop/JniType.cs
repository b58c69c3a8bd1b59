// Stand-in for Java.Interop.JniType: a Java class, known by its JNI name.
namespace Java.Interop
{
	public sealed class JniType
	{
		public string Name { get; }
		public JniObjectReference PeerReference { get; }

		public JniType (string name)
		{
			Name = name;
			PeerReference = new JniObjectReference (JniHandles.NewPeer (this));
		}
	}
}
