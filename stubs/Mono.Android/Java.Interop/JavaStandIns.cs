// Plain stand-ins for the Java side of bound members a job calls, as no JVM runs: a Java enum's
// constants (static fields of the enum's own type) are peers of its managed type, made once, in
// the order the binding declares them, and a bound method listed here runs its stand-in.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	static unsafe class JavaStandIns
	{
		delegate JniObjectReference StaticObjectMethod (JniArgumentValue* args);
		delegate int InstanceInt32Method (IJavaPeerable self, JniArgumentValue* args);

		static readonly Dictionary<string, StaticObjectMethod> staticMethods = new Dictionary<string, StaticObjectMethod> {
			["com/renvavik/opencc/android/lib/ChineseConverter.convert.(Ljava/lang/String;Lcom/renvavik/opencc/android/lib/ConversionType;Landroid/content/Context;)Ljava/lang/String;"]
				= args => new JniObjectReference (JniHandles.NewLocal (OpenCCConverter.Convert (
					JniHandles.Get (args [0].Handle) as string, (JniHandles.Get (args [1].Handle) as Java.Lang.Enum)?.ConstantName))),
		};

		static readonly Dictionary<string, InstanceInt32Method> instanceInt32Methods = new Dictionary<string, InstanceInt32Method> {
			// A payment result's code: its place in the enum.
			["com/base/bj/paysdk/domain/TrPayResult.getId.()I"] = (self, args) => ((Java.Lang.Enum) self).Ordinal,
		};

		static readonly Dictionary<string, Java.Lang.Enum> constants = new Dictionary<string, Java.Lang.Enum> ();

		internal static JniObjectReference InvokeStatic (string member, JniArgumentValue* args)
			=> staticMethods.TryGetValue (member, out var method) ? method (args) : default;

		internal static int InvokeInt32 (string member, IJavaPeerable self, JniArgumentValue* args)
			=> instanceInt32Methods.TryGetValue (member, out var method) ? method (self, args) : default;

		internal static JniObjectReference GetStaticField (JniPeerMembers members, string encodedMember)
		{
			var dot = encodedMember.IndexOf ('.');
			var type = members.ManagedPeerType;
			if (encodedMember.Substring (dot + 1) != "L" + members.JniPeerTypeName + ";" || !typeof (Java.Lang.Enum).IsAssignableFrom (type))
				return default;
			var name = encodedMember.Substring (0, dot);
			lock (constants) {
				var key = members.JniPeerTypeName + "." + name;
				if (!constants.TryGetValue (key, out var constant)) {
					constant = (Java.Lang.Enum) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
						new object [] { JniHandles.Reserve (), JniHandleOwnership.DoNotTransfer }, null);
					constant.ConstantName = name;
					constant.Ordinal = Array.FindIndex (type.GetProperties (BindingFlags.Static | BindingFlags.Public),
						p => p.PropertyType == type && p.GetCustomAttribute<RegisterAttribute> ()?.Name == name);
					constants [key] = constant;
				}
				return new JniObjectReference (constant.Handle);
			}
		}
	}
}
