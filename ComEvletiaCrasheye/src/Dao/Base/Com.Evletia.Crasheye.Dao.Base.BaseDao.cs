/*
 * Lets managed code call a Java BaseDao object whose concrete class has no managed subclass, by
 * forwarding every abstract member to the Java object over JNI. Each member looks up its Java
 * method by name and signature through the one static _members table. Object arguments become JNI
 * handles packed into a stack-allocated JniArgumentValue array. Any local references a method
 * creates are deleted in a finally block, and GC.KeepAlive holds the managed wrappers until the
 * Java call has returned. Results come back as local references and are wrapped with
 * TransferLocalRef, so the new wrapper owns and releases that reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye.Dao.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/dao/base/BaseDao", DoNotGenerateAcw=true)]
	internal class BaseDaoInvoker : global::Com.Evletia.Crasheye.Dao.Base.BaseDao {

		/// <summary>
		/// Wraps a Java object that already exists, passing its handle and the ownership mode to
		/// the base; no new Java instance is created here.
		/// </summary>
		public BaseDaoInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning this class's own _members makes the inherited member lookups resolve against
		/// the Java BaseDao class registered below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed peer type stored in _members, which is BaseDaoInvoker as passed at
		/// its construction.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='getCreateTableSql' and count(parameter)=0]"
		public override unsafe string CreateTableSql {
			// Calls the abstract Java getter with no arguments; GetString turns the returned local
			// reference into a managed string and, under TransferLocalRef, takes charge of freeing
			// that reference.
			[global::Android.Runtime.Register ("getCreateTableSql", "()Ljava/lang/String;", "GetGetCreateTableSqlHandler")]
			get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCreateTableSql.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='getPKClass' and count(parameter)=0]"
		public override unsafe global::Java.Lang.Class PKClass {
			// Same pattern as CreateTableSql, but the returned reference is wrapped as a
			// Java.Lang.Class peer rather than converted to a string.
			[global::Android.Runtime.Register ("getPKClass", "()Ljava/lang/Class;", "GetGetPKClassHandler")]
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPKClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='getTableName' and count(parameter)=0]"
		public override unsafe string TableName {
			[global::Android.Runtime.Register ("getTableName", "()Ljava/lang/String;", "GetGetTableNameHandler")]
			get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTableName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='cursorToObject' and count(parameter)=2 and parameter[1][@type='android.database.Cursor'] and parameter[2][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("cursorToObject", "(Landroid/database/Cursor;[Ljava/lang/String;)Ljava/lang/Object;", "GetCursorToObject_Landroid_database_Cursor_arrayLjava_lang_String_Handler")]
		public override unsafe global::Java.Lang.Object CursorToObject (global::Android.Database.ICursor p0, string[] p1)
		{
			// Copies the managed strings into a new Java String[] local reference, which the
			// finally block must delete.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				// Two slots, one per Java parameter, in the order of the signature string; the
				// buffer lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null cursor is sent as a null Java reference; otherwise the cast to
				// Java.Lang.Object requires the cursor to be a Java-backed peer in order to read
				// its handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("cursorToObject.(Landroid/database/Cursor;[Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p1 != null) {
					// Writes any elements the Java side changed back into p1 before the local
					// array reference is released.
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps both wrappers reachable until here, so their handles stay valid for the
				// whole Java call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='getPK' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getPK", "(Ljava/lang/Object;)Ljava/io/Serializable;", "GetGetPK_Ljava_lang_Object_Handler")]
		public override unsafe global::Java.Lang.Object GetPK (global::Java.Lang.Object p0)
		{
			// ToLocalJniHandle makes a fresh local reference that this method owns, which is why
			// the finally block deletes it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java signature returns Serializable, but the result is wrapped only as a
				// plain Java.Lang.Object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPK.(Ljava/lang/Object;)Ljava/io/Serializable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='objectToValues' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("objectToValues", "(Ljava/lang/Object;)Landroid/content/ContentValues;", "GetObjectToValues_Ljava_lang_Object_Handler")]
		public override unsafe global::Android.Content.ContentValues ObjectToValues (global::Java.Lang.Object p0)
		{
			// Same pattern as GetPK: a local handle that is deleted afterwards, with the result
			// wrapped as ContentValues.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("objectToValues.(Ljava/lang/Object;)Landroid/content/ContentValues;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='setPK' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.io.Serializable']]"
		[global::Android.Runtime.Register ("setPK", "(Ljava/lang/Object;Ljava/io/Serializable;)Ljava/lang/Object;", "GetSetPK_Ljava_lang_Object_Ljava_io_Serializable_Handler")]
		public override unsafe global::Java.Lang.Object SetPK (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			// Both arguments get their own local references, and both are deleted in finally even
			// if the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setPK.(Ljava/lang/Object;Ljava/io/Serializable;)Ljava/lang/Object;", this, __args);
				// Hands back whatever object the Java setPK returns, wrapped as Java.Lang.Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='onCreateTable' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[global::Android.Runtime.Register ("onCreateTable", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreateTable_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		public override unsafe void OnCreateTable (global::Android.Database.Sqlite.SQLiteDatabase p0)
		{
			// No local references are created here because the handle is read straight from p0, so
			// the finally block only needs KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onCreateTable.(Landroid/database/sqlite/SQLiteDatabase;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='onUpgradeTable' and count(parameter)=3 and parameter[1][@type='android.database.sqlite.SQLiteDatabase'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("onUpgradeTable", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgradeTable_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
		public override unsafe void OnUpgradeTable (global::Android.Database.Sqlite.SQLiteDatabase p0, int p1, int p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The two ints are passed by value in signature order, so only p0 needs to be kept
				// alive.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onUpgradeTable.(Landroid/database/sqlite/SQLiteDatabase;II)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Shared by all instances; the Java class path must match the registered class exactly, or
		/// method lookup by name and signature fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/dao/base/BaseDao", typeof (BaseDaoInvoker));
	}
}
