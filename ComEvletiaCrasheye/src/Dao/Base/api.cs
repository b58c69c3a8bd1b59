/*
 * Exposes a Java data-access base class to C#, so its table operations run in Java while C#
 * subclasses supply the table-specific pieces. Each wrapper member turns its managed arguments
 * into JNI values, calls the Java member of the same name through the shared static `_members`
 * descriptor, and turns the result back into a managed value. Calls also go the other way: Java
 * reaches each overridable member through an `n_*` callback, and the handler named in that
 * member's `Register` attribute lazily builds and caches the callback's delegate in a `cb_*`
 * field. A C# subclass has to exist as a Java object first, so the public constructor creates and
 * links that instance before any other member can be used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evletia.Crasheye.Dao.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']"
	[global::Android.Runtime.Register ("com/evletia/crasheye/dao/base/BaseDao", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "ID extends java.io.Serializable"})]
	public abstract class BaseDao : global::Java.Lang.Object, global::Com.Evletia.Crasheye.Dao.Base.IYoDao {

		// Shared, per-class descriptor for the Java class. It caches the jclass and the method and
		// field IDs, keyed by the "name.signature" strings that each member below declares as
		// `__id`. Every instance call, static call, field access and the `InterfaceConsts` lookup
		// goes through it, so the class path and every signature string must match the Java class
		// exactly or the lookup fails at run time.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evletia/crasheye/dao/base/BaseDao", typeof (BaseDao));

		// Raw jclass handle of the Java class, for code that needs to pass the class itself to
		// JNI. It is read from the shared descriptor on each access rather than stored.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Gives the runtime the BaseDao descriptor, so inherited JNI members of any subclass
		// resolve against this Java class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with `ThresholdType`, this lets the runtime compare an instance's real type
		// with BaseDao. For a managed subclass, `InvokeVirtual*` then calls BaseDao's Java method
		// non-virtually. A C# override that calls `base.X()` therefore reaches the Java code
		// instead of re-entering itself.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Managed half of the threshold pair above: the type whose instances get plain virtual
		// dispatch in Java.
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// The runtime uses this to wrap a Java object that already exists. `transfer` tells the
		// wrapper whether it now owns `javaReference` (and must release it) or only borrows it.
		protected BaseDao (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// A C# subclass must supply this. Java reads it through `n_GetCreateTableSql`, which the
		// `GetGetCreateTableSqlHandler` named in the attribute hands to the runtime.
		public abstract string CreateTableSql {
			[Register ("getCreateTableSql", "()Ljava/lang/String;", "GetGetCreateTableSqlHandler")]
			get;
		}

		protected virtual unsafe global::Java.Text.DateFormat DefaultDateFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='getDefaultDateFormat' and count(parameter)=0]"
			[Register ("getDefaultDateFormat", "()Ljava/text/DateFormat;", "GetGetDefaultDateFormatHandler")]
			get {
				// This key has the form "method name.JNI signature". It is resolved to a method ID
				// on first use and then cached in `_members`, so it must match the Java
				// declaration character for character.
				const string __id = "getDefaultDateFormat.()Ljava/text/DateFormat;";
				// The call is virtual, so a Java subclass that overrides `getDefaultDateFormat` is
				// honoured. It passes a null argument pointer because the Java method takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` hands the returned local reference to the wrapper, which
				// releases it. A Java null comes back as a null `DateFormat`.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Abstract: the subclass reports the Java class of its primary-key type. Java reaches it
		// through `n_GetPKClass`.
		public abstract global::Java.Lang.Class PKClass {
			[Register ("getPKClass", "()Ljava/lang/Class;", "GetGetPKClassHandler")]
			get;
		}

		// Both accessors go through the Java methods rather than the `mPrimaryKey` field. An
		// override of `getPrimaryKey` or `setPrimaryKey`, on either side, therefore takes effect
		// here, whereas `MPrimaryKey` reads the field directly.
		public virtual unsafe string PrimaryKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='getPrimaryKey' and count(parameter)=0]"
			[Register ("getPrimaryKey", "()Ljava/lang/String;", "GetGetPrimaryKeyHandler")]
			get {
				const string __id = "getPrimaryKey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and frees the local reference in
				// the same step. A Java null gives a C# null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='setPrimaryKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPrimaryKey", "(Ljava/lang/String;)V", "GetSetPrimaryKey_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPrimaryKey.(Ljava/lang/String;)V";
				// Creates a local reference for the new Java string. It has to be deleted
				// afterwards, because local references pile up until the thread returns to Java,
				// and many calls in one native frame can overflow the table.
				IntPtr native_pk = JNIEnv.NewString (value);
				try {
					// The argument block lives on the stack only for this call. Its element count
					// must equal the number of parameters in the signature held in `__id`.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_pk);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the string in `finally` releases it even when the Java setter
					// throws and the exception surfaces in managed code.
					JNIEnv.DeleteLocalRef (native_pk);
				}
			}
		}

		// Abstract: the subclass names its table. Java reads the name through `n_GetTableName`,
		// and `MTableName` gives direct access to the Java field of that name.
		public abstract string TableName {
			[Register ("getTableName", "()Ljava/lang/String;", "GetGetTableNameHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='_cursorToObject' and count(parameter)=1 and parameter[1][@type='android.database.Cursor']]"
		[Register ("_cursorToObject", "(Landroid/database/Cursor;)Ljava/lang/Object;", "")]
		protected unsafe global::Java.Lang.Object _cursorToObject (global::Android.Database.ICursor cursor)
		{
			// The `Register` attribute has no connector, so C# cannot override this method. Java
			// always runs its own implementation.
			const string __id = "_cursorToObject.(Landroid/database/Cursor;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cursor's handle is passed as is, with no new reference created. A null
				// cursor is sent as a Java null. A non-null `ICursor` must be a
				// `Java.Lang.Object`, or the cast throws `InvalidCastException` before Java is
				// reached.
				__args [0] = new JniArgumentValue ((cursor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cursor).Handle);
				// The call is non-virtual, which always runs BaseDao's own `_cursorToObject` and
				// never an override in a subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the cursor's managed wrapper reachable until the JNI call returns.
				// Otherwise the collector could finalize it and release its handle while Java is
				// still using that handle.
				GC.KeepAlive (cursor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='count' and count(parameter)=0]"
		[Register ("count", "()J", "GetCountHandler")]
		public virtual unsafe long Count ()
		{
			// No arguments and a primitive `long` result, so there are no references to create or
			// free and no `try`/`finally`.
			const string __id = "count.()J";
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='countByFields' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("countByFields", "(Ljava/lang/String;[Ljava/lang/String;)J", "GetCountByFields_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe long CountByFields (string selections, string[] selectionArgs)
		{
			// Counts rows that match a selection. `selections` holds the WHERE text and
			// `selectionArgs` the values bound to its placeholders, and the Java method receives
			// both unchanged.
			const string __id = "countByFields.(Ljava/lang/String;[Ljava/lang/String;)J";
			// Two local references are created before the `try`. Both strings are converted up
			// front, in parameter order, before the call.
			IntPtr native_selections = JNIEnv.NewString (selections);
			// Copies the managed strings into a new Java `String[]`.
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_selections);
				__args [1] = new JniArgumentValue (native_selectionArgs);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_selections);
				// Copy-back and release run only when the caller passed an array. Any element the
				// Java method replaced is then visible in the caller's managed array: if Java set
				// element 0 to "x", `selectionArgs[0]` reads "x" after the call.
				if (selectionArgs != null) {
					JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
				// Unlike the string, the array is guarded with `KeepAlive`, so the managed array
				// stays reachable until the copy-back above has finished.
				GC.KeepAlive (selectionArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='cursorToList' and count(parameter)=2 and parameter[1][@type='android.database.Cursor'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("cursorToList", "(Landroid/database/Cursor;[Ljava/lang/String;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.IList CursorToList (global::Android.Database.ICursor cursor, string[] columns)
		{
			// The string-array handling is the same as in the methods around it, but the call is
			// non-virtual because there is no connector. Java's own `cursorToList` always runs.
			const string __id = "cursorToList.(Landroid/database/Cursor;[Ljava/lang/String;)Ljava/util/List;";
			IntPtr native_columns = JNIEnv.NewArray (columns);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((cursor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cursor).Handle);
				__args [1] = new JniArgumentValue (native_columns);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned `java.util.List` as an `IList` instead of copying its
				// elements. A Java null comes back as null.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (columns != null) {
					JNIEnv.CopyArray (native_columns, columns);
					JNIEnv.DeleteLocalRef (native_columns);
				}
				GC.KeepAlive (cursor);
				GC.KeepAlive (columns);
			}
		}

		// Abstract, so each subclass must turn the current cursor row into its entity, optionally
		// using the column names in `p1`. Java calls it through `n_CursorToObject_…`, which copies
		// any change the override makes to `p1` back to Java.
		[Register ("cursorToObject", "(Landroid/database/Cursor;[Ljava/lang/String;)Ljava/lang/Object;", "GetCursorToObject_Landroid_database_Cursor_arrayLjava_lang_String_Handler")]
		public abstract global::Java.Lang.Object CursorToObject (global::Android.Database.ICursor p0, string[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='debug' and count(parameter)=0]"
		[Register ("debug", "()V", "GetDebugHandler")]
		public virtual unsafe void Debug ()
		{
			// Takes no arguments and returns nothing; it only dispatches to Java's `debug`,
			// virtually.
			const string __id = "debug.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='java.io.Serializable']]"
		[Register ("delete", "(Ljava/io/Serializable;)I", "GetDelete_Ljava_io_Serializable_Handler")]
		public virtual unsafe int Delete (global::Java.IO.ISerializable id)
		{
			// `ToLocalJniHandle` creates a new local reference to the id's Java object. It is
			// deleted in `finally`, and the `KeepAlive` there holds the wrapper until the call is
			// done. The returned `int` comes straight from Java.
			const string __id = "delete.(Ljava/io/Serializable;)I";
			IntPtr native_id = JNIEnv.ToLocalJniHandle (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("delete", "(Ljava/util/List;)I", "GetDelete_Ljava_util_List_Handler")]
		public virtual unsafe int Delete (global::System.Collections.IList entities)
		{
			const string __id = "delete.(Ljava/util/List;)I";
			// Converts the managed list into a Java `java.util.List` handle for the call. That
			// reference is deleted in `finally` whatever the outcome.
			IntPtr native_entities = global::Android.Runtime.JavaList.ToLocalJniHandle (entities);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entities);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_entities);
				GC.KeepAlive (entities);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("delete", "(Ljava/lang/Object;)I", "GetDelete_Ljava_lang_Object_Handler")]
		public virtual unsafe int Delete (global::Java.Lang.Object entity)
		{
			// Same conversion and cleanup as the id overload. The overload is chosen by the static
			// type of the argument, and each one maps to a different Java signature.
			const string __id = "delete.(Ljava/lang/Object;)I";
			IntPtr native_entity = JNIEnv.ToLocalJniHandle (entity);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entity);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_entity);
				GC.KeepAlive (entity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='deleteAll' and count(parameter)=0]"
		[Register ("deleteAll", "()I", "GetDeleteAllHandler")]
		public virtual unsafe int DeleteAll ()
		{
			// Takes no arguments; the `int` result is returned unchanged from Java's `deleteAll`.
			const string __id = "deleteAll.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='deleteByFields' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("deleteByFields", "(Ljava/lang/String;[Ljava/lang/String;)I", "GetDeleteByFields_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe int DeleteByFields (string selection, string[] selectionArgs)
		{
			// Same selection-and-arguments marshaling as `CountByFields`, including copying back
			// any change Java makes to `selectionArgs`, but the result here is an `int`.
			const string __id = "deleteByFields.(Ljava/lang/String;[Ljava/lang/String;)I";
			IntPtr native_selection = JNIEnv.NewString (selection);
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_selection);
				__args [1] = new JniArgumentValue (native_selectionArgs);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_selection);
				if (selectionArgs != null) {
					JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
				GC.KeepAlive (selectionArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='exists' and count(parameter)=1 and parameter[1][@type='java.io.Serializable']]"
		[Register ("exists", "(Ljava/io/Serializable;)Z", "GetExists_Ljava_io_Serializable_Handler")]
		public virtual unsafe bool Exists (global::Java.Lang.Object id)
		{
			// The Java signature declares the parameter as `java.io.Serializable`. Whatever `id`
			// wraps must be a Serializable Java object for the call to match that method.
			const string __id = "exists.(Ljava/io/Serializable;)Z";
			IntPtr native_id = JNIEnv.ToLocalJniHandle (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='findAll' and count(parameter)=0]"
		[Register ("findAll", "()Ljava/util/List;", "GetFindAllHandler")]
		public virtual unsafe global::System.Collections.IList FindAll ()
		{
			// Returns the Java list wrapped as an `IList`; nothing is passed in, so nothing has to
			// be freed.
			const string __id = "findAll.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='findIntColBySql' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("findIntColBySql", "(Ljava/lang/String;[Ljava/lang/String;)I", "GetFindIntColBySql_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		protected virtual unsafe int FindIntColBySql (string sql, string[] selectionArgs)
		{
			// Protected helper that runs raw SQL and returns an `int`. The SQL text and its bound
			// arguments are marshaled like a selection, and the array is copied back only if one
			// was supplied.
			const string __id = "findIntColBySql.(Ljava/lang/String;[Ljava/lang/String;)I";
			IntPtr native_sql = JNIEnv.NewString (sql);
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sql);
				__args [1] = new JniArgumentValue (native_selectionArgs);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_sql);
				if (selectionArgs != null) {
					JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
				GC.KeepAlive (selectionArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='findListByFields' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String']]"
		[Register ("findListByFields", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetFindListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.IList FindListByFields (string selection, string[] selectionArgs, string orderBy)
		{
			// The three strings and the array are all converted before the `try`, so four values
			// go to Java: selection, arguments, ordering.
			const string __id = "findListByFields.(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;";
			IntPtr native_selection = JNIEnv.NewString (selection);
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			// A null `orderBy` still produces a handle. It is deleted in `finally` without a
			// check, just like `native_selection`.
			IntPtr native_orderBy = JNIEnv.NewString (orderBy);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_selection);
				__args [1] = new JniArgumentValue (native_selectionArgs);
				__args [2] = new JniArgumentValue (native_orderBy);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_selection);
				if (selectionArgs != null) {
					JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
				// The ordering string is deleted after the array copy-back. Each of the two
				// strings is released exactly once whatever path the call takes.
				JNIEnv.DeleteLocalRef (native_orderBy);
				GC.KeepAlive (selectionArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='findListByFields' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("findListByFields", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetFindListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.IList FindListByFields (string selection, string[] selectionArgs, string groupBy, string having, string orderBy)
		{
			// Five-parameter form that adds grouping and HAVING text. The order of the `__args`
			// slots must follow the Java signature — selection, args, groupBy, having, orderBy —
			// or Java would receive the strings in the wrong roles.
			const string __id = "findListByFields.(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;";
			IntPtr native_selection = JNIEnv.NewString (selection);
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			IntPtr native_groupBy = JNIEnv.NewString (groupBy);
			IntPtr native_having = JNIEnv.NewString (having);
			IntPtr native_orderBy = JNIEnv.NewString (orderBy);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_selection);
				__args [1] = new JniArgumentValue (native_selectionArgs);
				__args [2] = new JniArgumentValue (native_groupBy);
				__args [3] = new JniArgumentValue (native_having);
				__args [4] = new JniArgumentValue (native_orderBy);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup mirrors the set-up: one release for each `NewString` and `NewArray`,
				// with the array copied back before it is freed.
				JNIEnv.DeleteLocalRef (native_selection);
				if (selectionArgs != null) {
					JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
				JNIEnv.DeleteLocalRef (native_groupBy);
				JNIEnv.DeleteLocalRef (native_having);
				JNIEnv.DeleteLocalRef (native_orderBy);
				GC.KeepAlive (selectionArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='findListBySql' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("findListBySql", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/util/List;", "GetFindListBySql_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.IList FindListBySql (string sql, string[] selectionArgs)
		{
			// Runs caller-supplied SQL with bound arguments and wraps the returned Java list as an
			// `IList`.
			const string __id = "findListBySql.(Ljava/lang/String;[Ljava/lang/String;)Ljava/util/List;";
			IntPtr native_sql = JNIEnv.NewString (sql);
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sql);
				__args [1] = new JniArgumentValue (native_selectionArgs);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_sql);
				if (selectionArgs != null) {
					JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
				GC.KeepAlive (selectionArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='findLongColBySql' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("findLongColBySql", "(Ljava/lang/String;[Ljava/lang/String;)J", "GetFindLongColBySql_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		protected virtual unsafe long FindLongColBySql (string sql, string[] selectionArgs)
		{
			// Counterpart of `FindIntColBySql` that returns a `long` through
			// `InvokeVirtualInt64Method`. The marshaling and copy-back of `selectionArgs` are the
			// same.
			const string __id = "findLongColBySql.(Ljava/lang/String;[Ljava/lang/String;)J";
			IntPtr native_sql = JNIEnv.NewString (sql);
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sql);
				__args [1] = new JniArgumentValue (native_selectionArgs);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_sql);
				if (selectionArgs != null) {
					JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
				GC.KeepAlive (selectionArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='findOne' and count(parameter)=1 and parameter[1][@type='java.io.Serializable']]"
		[Register ("findOne", "(Ljava/io/Serializable;)Ljava/lang/Object;", "GetFindOne_Ljava_io_Serializable_Handler")]
		public virtual unsafe global::Java.Lang.Object FindOne (global::Java.Lang.Object id)
		{
			// Looks up one entity by id. The id is passed as a new local reference, and the result
			// comes back as a plain `Java.Lang.Object`, or null when Java returns null.
			const string __id = "findOne.(Ljava/io/Serializable;)Ljava/lang/Object;";
			IntPtr native_id = JNIEnv.ToLocalJniHandle (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='findOneByFields' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String']]"
		[Register ("findOneByFields", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Object;", "GetFindOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object FindOneByFields (string selection, string[] selectionArgs, string orderBy)
		{
			// Returns one entity for a selection plus ordering, using the same marshaling as the
			// matching `FindListByFields` overload.
			const string __id = "findOneByFields.(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Object;";
			IntPtr native_selection = JNIEnv.NewString (selection);
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			IntPtr native_orderBy = JNIEnv.NewString (orderBy);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_selection);
				__args [1] = new JniArgumentValue (native_selectionArgs);
				__args [2] = new JniArgumentValue (native_orderBy);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_selection);
				if (selectionArgs != null) {
					JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
				JNIEnv.DeleteLocalRef (native_orderBy);
				GC.KeepAlive (selectionArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='findOneByFields' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("findOneByFields", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Object;", "GetFindOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object FindOneByFields (string selection, string[] selectionArgs, string groupBy, string having, string orderBy)
		{
			// Five-argument form. The Java method receives grouping, HAVING and ordering text in
			// the slot order fixed by the signature string.
			const string __id = "findOneByFields.(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Object;";
			IntPtr native_selection = JNIEnv.NewString (selection);
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			IntPtr native_groupBy = JNIEnv.NewString (groupBy);
			IntPtr native_having = JNIEnv.NewString (having);
			IntPtr native_orderBy = JNIEnv.NewString (orderBy);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_selection);
				__args [1] = new JniArgumentValue (native_selectionArgs);
				__args [2] = new JniArgumentValue (native_groupBy);
				__args [3] = new JniArgumentValue (native_having);
				__args [4] = new JniArgumentValue (native_orderBy);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_selection);
				if (selectionArgs != null) {
					JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
				JNIEnv.DeleteLocalRef (native_groupBy);
				JNIEnv.DeleteLocalRef (native_having);
				JNIEnv.DeleteLocalRef (native_orderBy);
				GC.KeepAlive (selectionArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='findOneBySql' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("findOneBySql", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/Object;", "GetFindOneBySql_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object FindOneBySql (string sql, string[] selectionArgs)
		{
			// Returns one entity for raw SQL with bound arguments.
			const string __id = "findOneBySql.(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/Object;";
			IntPtr native_sql = JNIEnv.NewString (sql);
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sql);
				__args [1] = new JniArgumentValue (native_selectionArgs);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_sql);
				if (selectionArgs != null) {
					JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
				GC.KeepAlive (selectionArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='findStringColBySql' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("findStringColBySql", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;", "GetFindStringColBySql_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		protected virtual unsafe string FindStringColBySql (string sql, string[] selectionArgs)
		{
			// Returns a `String` column value for raw SQL. The result goes through
			// `JNIEnv.GetString`, so a Java null becomes a C# null.
			const string __id = "findStringColBySql.(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_sql = JNIEnv.NewString (sql);
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sql);
				__args [1] = new JniArgumentValue (native_selectionArgs);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_sql);
				if (selectionArgs != null) {
					JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
				GC.KeepAlive (selectionArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='formatDatetime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("formatDatetime", "(Ljava/util/Date;)Ljava/lang/String;", "GetFormatDatetime_Ljava_util_Date_Handler")]
		protected virtual unsafe string FormatDatetime (global::Java.Util.Date date)
		{
			// The date is passed by its existing handle, so there is no local reference to delete.
			// The `finally` block only keeps the date's wrapper alive for the length of the call.
			const string __id = "formatDatetime.(Ljava/util/Date;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null date is sent as a Java null. What Java does with it is up to Java's
				// `formatDatetime`.
				__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (date);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='generateUUID' and count(parameter)=0]"
		[Register ("generateUUID", "()Ljava/lang/String;", "")]
		public static unsafe string GenerateUUID ()
		{
			// Static call: `StaticMethods` invokes the method on the class with no instance. It
			// takes no arguments, and the returned string is copied to managed code and its
			// reference released.
			const string __id = "generateUUID.()Ljava/lang/String;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='getDataFormatThreadSafe' and count(parameter)=2 and parameter[1][@type='java.lang.ThreadLocal'] and parameter[2][@type='java.lang.String']]"
		[Register ("getDataFormatThreadSafe", "(Ljava/lang/ThreadLocal;Ljava/lang/String;)Ljava/text/DateFormat;", "")]
		protected static unsafe global::Java.Text.DateFormat GetDataFormatThreadSafe (global::Java.Lang.ThreadLocal threadLocal, string format)
		{
			// Static, non-overridable helper. It passes the `ThreadLocal`'s existing handle and a
			// new string for `format`, and only that string needs deleting afterwards.
			const string __id = "getDataFormatThreadSafe.(Ljava/lang/ThreadLocal;Ljava/lang/String;)Ljava/text/DateFormat;";
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((threadLocal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) threadLocal).Handle);
				__args [1] = new JniArgumentValue (native_format);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				GC.KeepAlive (threadLocal);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='getDb' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getDb", "(Z)Landroid/database/sqlite/SQLiteDatabase;", "GetGetDb_ZHandler")]
		public virtual unsafe global::Android.Database.Sqlite.SQLiteDatabase GetDb (bool writeable)
		{
			// There is no `try`/`finally` here: the only argument is a primitive, so no reference
			// is created. The flag is passed unchanged, and Java decides which `SQLiteDatabase` to
			// return.
			const string __id = "getDb.(Z)Landroid/database/sqlite/SQLiteDatabase;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The `bool` is stored as a JNI boolean in the argument slot.
			__args [0] = new JniArgumentValue (writeable);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='getPK' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getPK", "(Ljava/lang/Object;)Ljava/io/Serializable;", "GetGetPK_Ljava_lang_Object_Handler")]
		public abstract global::Java.Lang.Object GetPK (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='log' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
		[Register ("log", "(Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		protected unsafe void Log (string format, params global::Java.Lang.Object[] args)
		{
			// The `params` array lets callers write `Log(fmt, a, b)`. The managed arguments are
			// copied into a Java `Object[]` for the call.
			const string __id = "log.(Ljava/lang/String;[Ljava/lang/Object;)V";
			IntPtr native_format = JNIEnv.NewString (format);
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_format);
				__args [1] = new JniArgumentValue (native_args);
				// Non-virtual void call, so Java's own `log` always runs.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				// When the caller gave an argument array, any element Java replaced is copied back
				// before the Java array is released.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
				GC.KeepAlive (args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='objectToValues' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("objectToValues", "(Ljava/lang/Object;)Landroid/content/ContentValues;", "GetObjectToValues_Ljava_lang_Object_Handler")]
		public abstract global::Android.Content.ContentValues ObjectToValues (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='parseBoolean' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("parseBoolean", "(I)Z", "GetParseBoolean_IHandler")]
		protected virtual unsafe bool ParseBoolean (int value)
		{
			// Takes a primitive `int` and returns a `bool`; nothing needs releasing. How the
			// number maps to true or false is decided by Java's `parseBoolean`.
			const string __id = "parseBoolean.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='parseDatetime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseDatetime", "(Ljava/lang/String;)Ljava/util/Date;", "GetParseDatetime_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Util.Date ParseDatetime (string datetime)
		{
			// Only the string argument needs cleanup. There is no `KeepAlive` because a managed
			// string has no JNI handle the collector could release.
			const string __id = "parseDatetime.(Ljava/lang/String;)Ljava/util/Date;";
			IntPtr native_datetime = JNIEnv.NewString (datetime);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_datetime);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned `java.util.Date`, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_datetime);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='save' and count(parameter)=2 and parameter[1][@type='android.database.sqlite.SQLiteDatabase'] and parameter[2][@type='java.lang.Object']]"
		[Register ("save", "(Landroid/database/sqlite/SQLiteDatabase;Ljava/lang/Object;)Z", "GetSave_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_Object_Handler")]
		protected virtual unsafe bool Save (global::Android.Database.Sqlite.SQLiteDatabase db, global::Java.Lang.Object entity)
		{
			// Protected overload that writes one entity through a database handle the caller
			// supplies. The entity gets a new local reference, while the database is passed by its
			// existing handle.
			const string __id = "save.(Landroid/database/sqlite/SQLiteDatabase;Ljava/lang/Object;)Z";
			IntPtr native_entity = JNIEnv.ToLocalJniHandle (entity);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null `db` is sent as a Java null. Both wrappers are kept alive in `finally`
				// until the call returns.
				__args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				__args [1] = new JniArgumentValue (native_entity);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_entity);
				GC.KeepAlive (db);
				GC.KeepAlive (entity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='save' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("save", "(Ljava/util/List;)Z", "GetSave_Ljava_util_List_Handler")]
		public virtual unsafe bool Save (global::System.Collections.IList entities)
		{
			// Saves a whole list in one Java call and returns Java's `boolean` result.
			const string __id = "save.(Ljava/util/List;)Z";
			IntPtr native_entities = global::Android.Runtime.JavaList.ToLocalJniHandle (entities);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entities);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_entities);
				GC.KeepAlive (entities);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='save' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("save", "(Ljava/lang/Object;)Z", "GetSave_Ljava_lang_Object_Handler")]
		public virtual unsafe bool Save (global::Java.Lang.Object entity)
		{
			// Single-entity overload that takes no database handle; Java's `save` obtains one
			// itself.
			const string __id = "save.(Ljava/lang/Object;)Z";
			IntPtr native_entity = JNIEnv.ToLocalJniHandle (entity);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entity);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_entity);
				GC.KeepAlive (entity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='saveWithoutTransaction' and count(parameter)=2 and parameter[1][@type='android.database.sqlite.SQLiteDatabase'] and parameter[2][@type='java.util.List']]"
		[Register ("saveWithoutTransaction", "(Landroid/database/sqlite/SQLiteDatabase;Ljava/util/List;)Z", "GetSaveWithoutTransaction_Landroid_database_sqlite_SQLiteDatabase_Ljava_util_List_Handler")]
		protected virtual unsafe bool SaveWithoutTransaction (global::Android.Database.Sqlite.SQLiteDatabase db, global::System.Collections.IList entities)
		{
			// Saves a list through a caller-supplied database. The Java method's name says no
			// transaction is opened here, so the caller decides whether one is needed.
			const string __id = "saveWithoutTransaction.(Landroid/database/sqlite/SQLiteDatabase;Ljava/util/List;)Z";
			IntPtr native_entities = global::Android.Runtime.JavaList.ToLocalJniHandle (entities);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				__args [1] = new JniArgumentValue (native_entities);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_entities);
				GC.KeepAlive (db);
				GC.KeepAlive (entities);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='setPK' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.io.Serializable']]"
		[Register ("setPK", "(Ljava/lang/Object;Ljava/io/Serializable;)Ljava/lang/Object;", "GetSetPK_Ljava_lang_Object_Ljava_io_Serializable_Handler")]
		public abstract global::Java.Lang.Object SetPK (global::Java.Lang.Object p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='update' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("update", "(Ljava/lang/Object;)I", "GetUpdate_Ljava_lang_Object_Handler")]
		public virtual unsafe int Update (global::Java.Lang.Object entity)
		{
			// Passes the entity as a new local reference and returns Java's `int` result.
			const string __id = "update.(Ljava/lang/Object;)I";
			IntPtr native_entity = JNIEnv.ToLocalJniHandle (entity);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entity);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_entity);
				GC.KeepAlive (entity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='updateByFields' and count(parameter)=3 and parameter[1][@type='android.content.ContentValues'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String[]']]"
		[Register ("updateByFields", "(Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I", "GetUpdateByFields_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe int UpdateByFields (global::Android.Content.ContentValues values, string whereClause, string[] whereArgs)
		{
			// Updates with explicit `ContentValues`. The values object is passed by its handle,
			// while the WHERE text and its arguments are converted and copied back like a
			// selection.
			const string __id = "updateByFields.(Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I";
			IntPtr native_whereClause = JNIEnv.NewString (whereClause);
			IntPtr native_whereArgs = JNIEnv.NewArray (whereArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				__args [1] = new JniArgumentValue (native_whereClause);
				__args [2] = new JniArgumentValue (native_whereArgs);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_whereClause);
				if (whereArgs != null) {
					JNIEnv.CopyArray (native_whereArgs, whereArgs);
					JNIEnv.DeleteLocalRef (native_whereArgs);
				}
				GC.KeepAlive (values);
				GC.KeepAlive (whereArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='updateByFields' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String[]']]"
		[Register ("updateByFields", "(Ljava/lang/Object;Ljava/lang/String;[Ljava/lang/String;)I", "GetUpdateByFields_Ljava_lang_Object_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe int UpdateByFields (global::Java.Lang.Object entity, string whereClause, string[] whereArgs)
		{
			// Entity overload: the entity itself goes to Java in place of `ContentValues`. That
			// adds a third local reference, which is released in `finally`.
			const string __id = "updateByFields.(Ljava/lang/Object;Ljava/lang/String;[Ljava/lang/String;)I";
			IntPtr native_entity = JNIEnv.ToLocalJniHandle (entity);
			IntPtr native_whereClause = JNIEnv.NewString (whereClause);
			IntPtr native_whereArgs = JNIEnv.NewArray (whereArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_entity);
				__args [1] = new JniArgumentValue (native_whereClause);
				__args [2] = new JniArgumentValue (native_whereArgs);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_entity);
				JNIEnv.DeleteLocalRef (native_whereClause);
				if (whereArgs != null) {
					JNIEnv.CopyArray (native_whereArgs, whereArgs);
					JNIEnv.DeleteLocalRef (native_whereArgs);
				}
				GC.KeepAlive (entity);
				GC.KeepAlive (whereArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='whereArgsByPK' and count(parameter)=1 and parameter[1][@type='java.io.Serializable']]"
		[Register ("whereArgsByPK", "(Ljava/io/Serializable;)[Ljava/lang/String;", "")]
		protected unsafe string[] WhereArgsByPK (global::Java.Lang.Object id)
		{
			// Non-virtual and protected: builds WHERE arguments from a primary-key value in Java's
			// own implementation.
			const string __id = "whereArgsByPK.(Ljava/io/Serializable;)[Ljava/lang/String;";
			IntPtr native_id = JNIEnv.ToLocalJniHandle (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// `GetArray` copies the Java `String[]` into a new managed `string[]` and releases
				// the local reference. Later changes to the result do not affect Java.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='whereClauseByPK' and count(parameter)=0]"
		[Register ("whereClauseByPK", "()Ljava/lang/String;", "")]
		protected unsafe string WhereClauseByPK ()
		{
			// Non-virtual call with no arguments; Java's own `whereClauseByPK` always supplies the
			// string.
			const string __id = "whereClauseByPK.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='onCreateTable' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[Register ("onCreateTable", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreateTable_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		public abstract void OnCreateTable (global::Android.Database.Sqlite.SQLiteDatabase p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/method[@name='onUpgradeTable' and count(parameter)=3 and parameter[1][@type='android.database.sqlite.SQLiteDatabase'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onUpgradeTable", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgradeTable_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
		public abstract void OnUpgradeTable (global::Android.Database.Sqlite.SQLiteDatabase p0, int p1, int p2);

		// Holds access to a static constant of the Java class.
		public static class InterfaceConsts {

			[global::Android.Runtime.Register ("TAG")]
			public static string Tag {
				// Reads the Java static `TAG` field through JNI on every access; the value is not
				// cached in managed code.
				get {
					const string __id = "TAG.Ljava/lang/String;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evletia.crasheye.dao.base']/class[@name='BaseDao']/constructor[@name='BaseDao' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteOpenHelper']]"
		[Register (".ctor", "(Landroid/database/sqlite/SQLiteOpenHelper;)V", "")]
		public unsafe BaseDao (global::Android.Database.Sqlite.SQLiteOpenHelper openHelper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This key holds only the JNI signature, with no method name, because it refers to the
			// Java constructor.
			const string __id = "(Landroid/database/sqlite/SQLiteOpenHelper;)V";

			// A handle is already set when the runtime builds this object to match a Java instance
			// created first. Creating a second Java object would break that link, so the
			// constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((openHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) openHelper).Handle);
				// First half of the two-step creation: allocates a Java object of the class that
				// matches `GetType()`, so a C# subclass gets its own Java counterpart rather than
				// a plain BaseDao.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Binding the handle before the Java constructor runs means that virtual calls
				// made from inside that constructor can find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Second half: runs the Java constructor with the open helper on the instance
				// allocated above.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Holds the helper's wrapper until the Java constructor has finished with its
				// handle.
				GC.KeepAlive (openHelper);
			}
		}

		// Cached delegate for Java's `getCreateTableSql`. It starts null and is created on first
		// request, then reused.
		static Delegate cb_getCreateTableSql;
#pragma warning disable 0169
		// Named in the `Register` attribute of `CreateTableSql`. The runtime calls it when it
		// registers native methods for a C# subclass.
		static Delegate GetGetCreateTableSqlHandler ()
		{
			// The delegate is built once per type. `CreateDelegate` wraps the target so that
			// managed exceptions are handled before control returns to Java.
			if (cb_getCreateTableSql == null)
				cb_getCreateTableSql = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreateTableSql);
			return cb_getCreateTableSql;
		}

		// Java calls this when it runs `getCreateTableSql` on a C# subclass instance.
		static IntPtr n_GetCreateTableSql (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object that belongs to the Java `this`. `DoNotTransfer` leaves the
			// reference to the JNI frame, which owns it.
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to Java, which owns it from then on. A null property
			// value becomes a Java null.
			return JNIEnv.NewString (__this.CreateTableSql);
		}
#pragma warning restore 0169

		// Lazily cached delegate for `getDefaultDateFormat`.
		static Delegate cb_getDefaultDateFormat;
#pragma warning disable 0169
		// Registered through the `DefaultDateFormat` getter, which is what makes the property
		// overridable from C#.
		static Delegate GetGetDefaultDateFormatHandler ()
		{
			if (cb_getDefaultDateFormat == null)
				cb_getDefaultDateFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultDateFormat);
			return cb_getDefaultDateFormat;
		}

		// Java's `getDefaultDateFormat` lands here when it is called on a managed subclass
		// instance.
		static IntPtr n_GetDefaultDateFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the property virtually, so a C# override supplies the format. The result is
			// converted to a new local reference that is handed to Java.
			return JNIEnv.ToLocalJniHandle (__this.DefaultDateFormat);
		}
#pragma warning restore 0169

		// Lazily cached delegate for `getPKClass`.
		static Delegate cb_getPKClass;
#pragma warning disable 0169
		// Handler named on `PKClass`. Every C# subclass must implement that property, or Java's
		// call would have no managed body.
		static Delegate GetGetPKClassHandler ()
		{
			if (cb_getPKClass == null)
				cb_getPKClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPKClass);
			return cb_getPKClass;
		}

		// Callback through which Java reads the subclass's primary-key class.
		static IntPtr n_GetPKClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The `Java.Lang.Class` the override returns goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.PKClass);
		}
#pragma warning restore 0169

		// Lazily cached delegate for `getPrimaryKey`.
		static Delegate cb_getPrimaryKey;
#pragma warning disable 0169
		// Builds the delegate on first request and then reuses it, like the other handlers in this
		// class.
		static Delegate GetGetPrimaryKeyHandler ()
		{
			if (cb_getPrimaryKey == null)
				cb_getPrimaryKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrimaryKey);
			return cb_getPrimaryKey;
		}

		// Java's `getPrimaryKey` on a managed subclass instance arrives here.
		static IntPtr n_GetPrimaryKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property through the managed getter, which may be overridden, and returns
			// the string to Java as a new local reference.
			return JNIEnv.NewString (__this.PrimaryKey);
		}
#pragma warning restore 0169

		// Lazily cached delegate for `setPrimaryKey`. It is an `Action` because the Java method
		// returns void.
		static Delegate cb_setPrimaryKey_Ljava_lang_String_;
#pragma warning disable 0169
		// Handler named on the `PrimaryKey` setter.
		static Delegate GetSetPrimaryKey_Ljava_lang_String_Handler ()
		{
			if (cb_setPrimaryKey_Ljava_lang_String_ == null)
				cb_setPrimaryKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrimaryKey_Ljava_lang_String_);
			return cb_setPrimaryKey_Ljava_lang_String_;
		}

		// Java's `setPrimaryKey(String)` lands here with the new key as a borrowed reference.
		static void n_SetPrimaryKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pk)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `DoNotTransfer` copies the text without releasing `native_pk`, which the calling
			// Java frame still owns.
			string pk = JNIEnv.GetString (native_pk, JniHandleOwnership.DoNotTransfer);
			// Assigning runs the managed setter: a subclass's override if one exists, otherwise
			// the base setter above.
			__this.PrimaryKey = pk;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `getTableName`.
		static Delegate cb_getTableName;
#pragma warning disable 0169
		// Handler named on the abstract `TableName`.
		static Delegate GetGetTableNameHandler ()
		{
			if (cb_getTableName == null)
				cb_getTableName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTableName);
			return cb_getTableName;
		}

		// Java reads the subclass's table name through this callback.
		static IntPtr n_GetTableName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null name from the override reaches Java as null; a non-null one becomes a new
			// Java string.
			return JNIEnv.NewString (__this.TableName);
		}
#pragma warning restore 0169

		// Lazily cached delegate for `count`. Its `long` return matches the JNI `J` in the
		// signature.
		static Delegate cb_count;
#pragma warning disable 0169
		// Handler named on `Count`.
		static Delegate GetCountHandler ()
		{
			if (cb_count == null)
				cb_count = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Count);
			return cb_count;
		}

		// Primitive in and out: the result crosses JNI directly, with no reference to manage.
		static long n_Count (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls `Count` virtually, so a C# override is used when present.
			return __this.Count ();
		}
#pragma warning restore 0169

		// Lazily cached delegate for `countByFields`.
		static Delegate cb_countByFields_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		// Handler named on `CountByFields`.
		static Delegate GetCountByFields_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_countByFields_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_countByFields_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_CountByFields_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_countByFields_Ljava_lang_String_arrayLjava_lang_String_;
		}

		// Java's `countByFields` on a managed subclass instance arrives here with a borrowed
		// string and a borrowed array.
		static long n_CountByFields_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selections, IntPtr native_selectionArgs)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are borrowed from the JNI frame (`DoNotTransfer`), so they are not
			// released here.
			string selections = JNIEnv.GetString (native_selections, JniHandleOwnership.DoNotTransfer);
			// Makes a managed copy of the Java `String[]`; a null array gives null.
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Runs the managed `CountByFields` in the order override, then copy-back.
			var __ret = __this.CountByFields (selections, selectionArgs);
			// Whatever the managed code wrote into the array copy is pushed back into the caller's
			// Java array. Without this, edits made in C# would be invisible to the Java caller.
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `cursorToObject`.
		static Delegate cb_cursorToObject_Landroid_database_Cursor_arrayLjava_lang_String_;
#pragma warning disable 0169
		// Handler named on the abstract `CursorToObject`, which every C# subclass must implement.
		static Delegate GetCursorToObject_Landroid_database_Cursor_arrayLjava_lang_String_Handler ()
		{
			if (cb_cursorToObject_Landroid_database_Cursor_arrayLjava_lang_String_ == null)
				cb_cursorToObject_Landroid_database_Cursor_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CursorToObject_Landroid_database_Cursor_arrayLjava_lang_String_);
			return cb_cursorToObject_Landroid_database_Cursor_arrayLjava_lang_String_;
		}

		// Java asks the subclass to turn the current cursor row into an entity here.
		static IntPtr n_CursorToObject_Landroid_database_Cursor_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed cursor handle as an `ICursor`, so the override can read the row
			// through the usual cursor API.
			global::Android.Database.ICursor p0 = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the column-name array.
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The entity is turned into a local reference before the array copy-back. The returned
			// reference then passes to Java.
			var __ret = JNIEnv.ToLocalJniHandle (__this.CursorToObject (p0, p1));
			// Copies any change the override made to `p1` back into Java's array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `debug`.
		static Delegate cb_debug;
#pragma warning disable 0169
		// Handler named on `Debug`.
		static Delegate GetDebugHandler ()
		{
			if (cb_debug == null)
				cb_debug = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Debug);
			return cb_debug;
		}

		// Java's `debug` on a managed subclass instance arrives here.
		static void n_Debug (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Nothing is passed and nothing returned; only the managed override or base method
			// runs.
			__this.Debug ();
		}
#pragma warning restore 0169

		// Lazily cached delegate for `delete(Serializable)`.
		static Delegate cb_delete_Ljava_io_Serializable_;
#pragma warning disable 0169
		// Handler named on `Delete(ISerializable)`.
		static Delegate GetDelete_Ljava_io_Serializable_Handler ()
		{
			if (cb_delete_Ljava_io_Serializable_ == null)
				cb_delete_Ljava_io_Serializable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Delete_Ljava_io_Serializable_);
			return cb_delete_Ljava_io_Serializable_;
		}

		// Java's `delete(Serializable)` on a managed subclass arrives here.
		static int n_Delete_Ljava_io_Serializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The id is wrapped through the `ISerializable` interface, so the managed overload
			// selected is the id overload and not the entity one.
			global::Java.IO.ISerializable id = global::Java.Lang.Object.GetObject<global::Java.IO.ISerializable> (native_id, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Delete (id);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `delete(List)`.
		static Delegate cb_delete_Ljava_util_List_;
#pragma warning disable 0169
		// Handler named on `Delete(IList)`.
		static Delegate GetDelete_Ljava_util_List_Handler ()
		{
			if (cb_delete_Ljava_util_List_ == null)
				cb_delete_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Delete_Ljava_util_List_);
			return cb_delete_Ljava_util_List_;
		}

		// Java's `delete(List)` on a managed subclass arrives here.
		static int n_Delete_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entities)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Java list as an `IList`. The reference stays owned by the JNI
			// frame.
			global::System.Collections.IList entities = global::Android.Runtime.JavaList.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Delete (entities);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `delete(Object)`.
		static Delegate cb_delete_Ljava_lang_Object_;
#pragma warning disable 0169
		// Handler named on `Delete(Java.Lang.Object)`.
		static Delegate GetDelete_Ljava_lang_Object_Handler ()
		{
			if (cb_delete_Ljava_lang_Object_ == null)
				cb_delete_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Delete_Ljava_lang_Object_);
			return cb_delete_Ljava_lang_Object_;
		}

		// Java's `delete(Object)` on a managed subclass arrives here.
		static int n_Delete_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument's static type is `Java.Lang.Object`, so C# picks the entity overload of
			// `Delete`.
			global::Java.Lang.Object entity = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_entity, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Delete (entity);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `deleteAll`.
		static Delegate cb_deleteAll;
#pragma warning disable 0169
		// Handler named on `DeleteAll`.
		static Delegate GetDeleteAllHandler ()
		{
			if (cb_deleteAll == null)
				cb_deleteAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DeleteAll);
			return cb_deleteAll;
		}

		// Java's `deleteAll` on a managed subclass arrives here.
		static int n_DeleteAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The primitive `int` result is returned straight to Java.
			return __this.DeleteAll ();
		}
#pragma warning restore 0169

		// Lazily cached delegate for `deleteByFields`.
		static Delegate cb_deleteByFields_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		// Handler named on `DeleteByFields`.
		static Delegate GetDeleteByFields_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_deleteByFields_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_deleteByFields_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_DeleteByFields_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_deleteByFields_Ljava_lang_String_arrayLjava_lang_String_;
		}

		// Java's `deleteByFields` on a managed subclass arrives here.
		static int n_DeleteByFields_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selection, IntPtr native_selectionArgs)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string selection = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the selection arguments.
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Runs before the copy-back, so any edit it makes to `selectionArgs` can be written
			// back.
			var __ret = __this.DeleteByFields (selection, selectionArgs);
			// Writes any edited array elements back into the Java caller's array.
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `exists`.
		static Delegate cb_exists_Ljava_io_Serializable_;
#pragma warning disable 0169
		// Handler named on `Exists`.
		static Delegate GetExists_Ljava_io_Serializable_Handler ()
		{
			if (cb_exists_Ljava_io_Serializable_ == null)
				cb_exists_Ljava_io_Serializable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Exists_Ljava_io_Serializable_);
			return cb_exists_Ljava_io_Serializable_;
		}

		// Java's `exists(Serializable)` on a managed subclass arrives here.
		static bool n_Exists_Ljava_io_Serializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The id is wrapped as a plain `Java.Lang.Object`, which is the parameter type of the
			// managed `Exists`.
			global::Java.Lang.Object id = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_id, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Exists (id);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `findAll`.
		static Delegate cb_findAll;
#pragma warning disable 0169
		// Handler named on `FindAll`.
		static Delegate GetFindAllHandler ()
		{
			if (cb_findAll == null)
				cb_findAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FindAll);
			return cb_findAll;
		}

		// Java's `findAll` on a managed subclass arrives here.
		static IntPtr n_FindAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed `IList` from the override into a Java list reference that is
			// handed to Java.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.FindAll ());
		}
#pragma warning restore 0169

		// Lazily cached delegate for `findIntColBySql`.
		static Delegate cb_findIntColBySql_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		// Handler named on the protected `FindIntColBySql`, so even protected members can be
		// overridden from C#.
		static Delegate GetFindIntColBySql_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_findIntColBySql_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_findIntColBySql_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_FindIntColBySql_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_findIntColBySql_Ljava_lang_String_arrayLjava_lang_String_;
		}

		// Java's `findIntColBySql` on a managed subclass arrives here.
		static int n_FindIntColBySql_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sql, IntPtr native_selectionArgs)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sql = JNIEnv.GetString (native_sql, JniHandleOwnership.DoNotTransfer);
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Runs the managed method on copies of the SQL and its arguments.
			var __ret = __this.FindIntColBySql (sql, selectionArgs);
			// Copies edited arguments back to Java before the `int` is returned.
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for the three-argument `findListByFields`.
		static Delegate cb_findListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		// Handler named on the three-parameter `FindListByFields`.
		static Delegate GetFindListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_findListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == null)
				cb_findListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_);
			return cb_findListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		}

		// Java's three-argument `findListByFields` on a managed subclass arrives here.
		static IntPtr n_FindListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selection, IntPtr native_selectionArgs, IntPtr native_orderBy)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string selection = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer);
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Like the selection text, the ordering text is borrowed and copied; a Java null gives
			// null.
			string orderBy = JNIEnv.GetString (native_orderBy, JniHandleOwnership.DoNotTransfer);
			// The list is converted to a Java reference before the array copy-back.
			var __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.FindListByFields (selection, selectionArgs, orderBy));
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for the five-argument `findListByFields`.
		static Delegate cb_findListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		// Handler named on the five-parameter `FindListByFields`. Its delegate type lists seven
		// `IntPtr` inputs (environment, `this`, five arguments) and an `IntPtr` result.
		static Delegate GetFindListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_findListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_findListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_findListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		// Java's five-argument `findListByFields` on a managed subclass arrives here.
		static IntPtr n_FindListByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selection, IntPtr native_selectionArgs, IntPtr native_groupBy, IntPtr native_having, IntPtr native_orderBy)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string selection = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer);
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The grouping and HAVING strings are read in signature order, straight after the
			// array.
			string groupBy = JNIEnv.GetString (native_groupBy, JniHandleOwnership.DoNotTransfer);
			string having = JNIEnv.GetString (native_having, JniHandleOwnership.DoNotTransfer);
			string orderBy = JNIEnv.GetString (native_orderBy, JniHandleOwnership.DoNotTransfer);
			// Passes all five values to the managed overload and converts its list result for
			// Java.
			var __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.FindListByFields (selection, selectionArgs, groupBy, having, orderBy));
			// Copies back only the array. Strings cannot be changed, so there is nothing to return
			// for them.
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `findListBySql`.
		static Delegate cb_findListBySql_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		// Handler named on `FindListBySql`.
		static Delegate GetFindListBySql_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_findListBySql_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_findListBySql_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindListBySql_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_findListBySql_Ljava_lang_String_arrayLjava_lang_String_;
		}

		// Java's `findListBySql` on a managed subclass arrives here.
		static IntPtr n_FindListBySql_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sql, IntPtr native_selectionArgs)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sql = JNIEnv.GetString (native_sql, JniHandleOwnership.DoNotTransfer);
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Converts the override's list result to a Java reference for the caller.
			var __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.FindListBySql (sql, selectionArgs));
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `findLongColBySql`. Its `long` return matches `J` in the
		// signature.
		static Delegate cb_findLongColBySql_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		// Handler named on `FindLongColBySql`.
		static Delegate GetFindLongColBySql_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_findLongColBySql_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_findLongColBySql_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_FindLongColBySql_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_findLongColBySql_Ljava_lang_String_arrayLjava_lang_String_;
		}

		// Java's `findLongColBySql` on a managed subclass arrives here.
		static long n_FindLongColBySql_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sql, IntPtr native_selectionArgs)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sql = JNIEnv.GetString (native_sql, JniHandleOwnership.DoNotTransfer);
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Gets the managed result first, so the copy-back below sees the final array contents.
			var __ret = __this.FindLongColBySql (sql, selectionArgs);
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `findOne`.
		static Delegate cb_findOne_Ljava_io_Serializable_;
#pragma warning disable 0169
		// Handler named on `FindOne`.
		static Delegate GetFindOne_Ljava_io_Serializable_Handler ()
		{
			if (cb_findOne_Ljava_io_Serializable_ == null)
				cb_findOne_Ljava_io_Serializable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindOne_Ljava_io_Serializable_);
			return cb_findOne_Ljava_io_Serializable_;
		}

		// Java's `findOne(Serializable)` on a managed subclass arrives here.
		static IntPtr n_FindOne_Ljava_io_Serializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object id = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_id, JniHandleOwnership.DoNotTransfer);
			// Returns the override's entity to Java as a new local reference; a null entity
			// becomes a Java null.
			var __ret = JNIEnv.ToLocalJniHandle (__this.FindOne (id));
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for the three-argument `findOneByFields`.
		static Delegate cb_findOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		// Handler named on the three-parameter `FindOneByFields`.
		static Delegate GetFindOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_findOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == null)
				cb_findOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_);
			return cb_findOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		}

		// Java's three-argument `findOneByFields` on a managed subclass arrives here.
		static IntPtr n_FindOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selection, IntPtr native_selectionArgs, IntPtr native_orderBy)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string selection = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer);
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			string orderBy = JNIEnv.GetString (native_orderBy, JniHandleOwnership.DoNotTransfer);
			// Converts the single entity, then copies back the argument array.
			var __ret = JNIEnv.ToLocalJniHandle (__this.FindOneByFields (selection, selectionArgs, orderBy));
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for the five-argument `findOneByFields`.
		static Delegate cb_findOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		// Handler named on the five-parameter `FindOneByFields`.
		static Delegate GetFindOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_findOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_findOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_findOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		// Java's five-argument `findOneByFields` on a managed subclass arrives here.
		static IntPtr n_FindOneByFields_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selection, IntPtr native_selectionArgs, IntPtr native_groupBy, IntPtr native_having, IntPtr native_orderBy)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string selection = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer);
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			string groupBy = JNIEnv.GetString (native_groupBy, JniHandleOwnership.DoNotTransfer);
			string having = JNIEnv.GetString (native_having, JniHandleOwnership.DoNotTransfer);
			string orderBy = JNIEnv.GetString (native_orderBy, JniHandleOwnership.DoNotTransfer);
			// Passes all five values, in order, to the managed overload.
			var __ret = JNIEnv.ToLocalJniHandle (__this.FindOneByFields (selection, selectionArgs, groupBy, having, orderBy));
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `findOneBySql`.
		static Delegate cb_findOneBySql_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		// Handler named on `FindOneBySql`.
		static Delegate GetFindOneBySql_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_findOneBySql_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_findOneBySql_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindOneBySql_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_findOneBySql_Ljava_lang_String_arrayLjava_lang_String_;
		}

		// Java's `findOneBySql` on a managed subclass arrives here.
		static IntPtr n_FindOneBySql_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sql, IntPtr native_selectionArgs)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sql = JNIEnv.GetString (native_sql, JniHandleOwnership.DoNotTransfer);
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The entity result returns to Java as a new local reference.
			var __ret = JNIEnv.ToLocalJniHandle (__this.FindOneBySql (sql, selectionArgs));
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `findStringColBySql`.
		static Delegate cb_findStringColBySql_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		// Handler named on the protected `FindStringColBySql`.
		static Delegate GetFindStringColBySql_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_findStringColBySql_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_findStringColBySql_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindStringColBySql_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_findStringColBySql_Ljava_lang_String_arrayLjava_lang_String_;
		}

		// Java's `findStringColBySql` on a managed subclass arrives here.
		static IntPtr n_FindStringColBySql_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sql, IntPtr native_selectionArgs)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sql = JNIEnv.GetString (native_sql, JniHandleOwnership.DoNotTransfer);
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The managed string result becomes a new Java string that Java now owns.
			var __ret = JNIEnv.NewString (__this.FindStringColBySql (sql, selectionArgs));
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `formatDatetime`.
		static Delegate cb_formatDatetime_Ljava_util_Date_;
#pragma warning disable 0169
		// Handler named on `FormatDatetime`.
		static Delegate GetFormatDatetime_Ljava_util_Date_Handler ()
		{
			if (cb_formatDatetime_Ljava_util_Date_ == null)
				cb_formatDatetime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatDatetime_Ljava_util_Date_);
			return cb_formatDatetime_Ljava_util_Date_;
		}

		// Java's `formatDatetime` on a managed subclass arrives here.
		static IntPtr n_FormatDatetime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed date without taking ownership of its reference.
			global::Java.Util.Date date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
			// Returns the formatted text to Java as a new string.
			var __ret = JNIEnv.NewString (__this.FormatDatetime (date));
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `getDb`. Its `bool` parameter matches `Z` in the signature.
		static Delegate cb_getDb_Z;
#pragma warning disable 0169
		// Handler named on `GetDb`.
		static Delegate GetGetDb_ZHandler ()
		{
			if (cb_getDb_Z == null)
				cb_getDb_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetDb_Z);
			return cb_getDb_Z;
		}

		// Java's `getDb(boolean)` on a managed subclass arrives here, and the flag comes in as a
		// managed `bool`.
		static IntPtr n_GetDb_Z (IntPtr jnienv, IntPtr native__this, bool writeable)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The database the override returns is handed to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetDb (writeable));
		}
#pragma warning restore 0169

		// Lazily cached delegate for `getPK`.
		static Delegate cb_getPK_Ljava_lang_Object_;
#pragma warning disable 0169
		// Handler that lets Java reach the abstract `GetPK`.
		static Delegate GetGetPK_Ljava_lang_Object_Handler ()
		{
			if (cb_getPK_Ljava_lang_Object_ == null)
				cb_getPK_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPK_Ljava_lang_Object_);
			return cb_getPK_Ljava_lang_Object_;
		}

		// Java asks the subclass here for an entity's primary-key value.
		static IntPtr n_GetPK_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The key object goes back to Java as a new local reference.
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetPK (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `objectToValues`.
		static Delegate cb_objectToValues_Ljava_lang_Object_;
#pragma warning disable 0169
		// Handler that lets Java reach the abstract `ObjectToValues`.
		static Delegate GetObjectToValues_Ljava_lang_Object_Handler ()
		{
			if (cb_objectToValues_Ljava_lang_Object_ == null)
				cb_objectToValues_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ObjectToValues_Ljava_lang_Object_);
			return cb_objectToValues_Ljava_lang_Object_;
		}

		// Java asks the subclass here to turn an entity into column values.
		static IntPtr n_ObjectToValues_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the subclass's `ContentValues` to Java as a new local reference.
			var __ret = JNIEnv.ToLocalJniHandle (__this.ObjectToValues (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `parseBoolean`. Its `int`-to-`bool` shape matches `(I)Z`.
		static Delegate cb_parseBoolean_I;
#pragma warning disable 0169
		// Handler named on `ParseBoolean`.
		static Delegate GetParseBoolean_IHandler ()
		{
			if (cb_parseBoolean_I == null)
				cb_parseBoolean_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ParseBoolean_I);
			return cb_parseBoolean_I;
		}

		// Java's `parseBoolean(int)` on a managed subclass arrives here.
		static bool n_ParseBoolean_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the argument and the result are primitives, so they cross without conversion.
			return __this.ParseBoolean (value);
		}
#pragma warning restore 0169

		// Lazily cached delegate for `parseDatetime`.
		static Delegate cb_parseDatetime_Ljava_lang_String_;
#pragma warning disable 0169
		// Handler named on `ParseDatetime`.
		static Delegate GetParseDatetime_Ljava_lang_String_Handler ()
		{
			if (cb_parseDatetime_Ljava_lang_String_ == null)
				cb_parseDatetime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseDatetime_Ljava_lang_String_);
			return cb_parseDatetime_Ljava_lang_String_;
		}

		// Java's `parseDatetime` on a managed subclass arrives here.
		static IntPtr n_ParseDatetime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_datetime)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string datetime = JNIEnv.GetString (native_datetime, JniHandleOwnership.DoNotTransfer);
			// Returns the parsed `Date` to Java as a new local reference; null stays null.
			var __ret = JNIEnv.ToLocalJniHandle (__this.ParseDatetime (datetime));
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `save(SQLiteDatabase, Object)`.
		static Delegate cb_save_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_Object_;
#pragma warning disable 0169
		// Handler named on the protected two-parameter `Save`.
		static Delegate GetSave_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_Object_Handler ()
		{
			if (cb_save_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_Object_ == null)
				cb_save_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Save_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_Object_);
			return cb_save_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_Object_;
		}

		// Java's two-argument `save` on a managed subclass arrives here.
		static bool n_Save_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_db, IntPtr native_entity)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the database and the entity are borrowed wrappers; neither reference is
			// released here.
			global::Android.Database.Sqlite.SQLiteDatabase db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object entity = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_entity, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Save (db, entity);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `save(List)`.
		static Delegate cb_save_Ljava_util_List_;
#pragma warning disable 0169
		// Handler named on `Save(IList)`.
		static Delegate GetSave_Ljava_util_List_Handler ()
		{
			if (cb_save_Ljava_util_List_ == null)
				cb_save_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Save_Ljava_util_List_);
			return cb_save_Ljava_util_List_;
		}

		// Java's `save(List)` on a managed subclass arrives here.
		static bool n_Save_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entities)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Java list so the managed `Save(IList)` overload is the one
			// chosen.
			global::System.Collections.IList entities = global::Android.Runtime.JavaList.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Save (entities);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `save(Object)`.
		static Delegate cb_save_Ljava_lang_Object_;
#pragma warning disable 0169
		// Handler named on `Save(Java.Lang.Object)`.
		static Delegate GetSave_Ljava_lang_Object_Handler ()
		{
			if (cb_save_Ljava_lang_Object_ == null)
				cb_save_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Save_Ljava_lang_Object_);
			return cb_save_Ljava_lang_Object_;
		}

		// Java's single-entity `save` on a managed subclass arrives here.
		static bool n_Save_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object entity = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_entity, JniHandleOwnership.DoNotTransfer);
			// Returns the `bool` result unchanged to Java.
			var __ret = __this.Save (entity);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `saveWithoutTransaction`.
		static Delegate cb_saveWithoutTransaction_Landroid_database_sqlite_SQLiteDatabase_Ljava_util_List_;
#pragma warning disable 0169
		// Handler named on `SaveWithoutTransaction`.
		static Delegate GetSaveWithoutTransaction_Landroid_database_sqlite_SQLiteDatabase_Ljava_util_List_Handler ()
		{
			if (cb_saveWithoutTransaction_Landroid_database_sqlite_SQLiteDatabase_Ljava_util_List_ == null)
				cb_saveWithoutTransaction_Landroid_database_sqlite_SQLiteDatabase_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SaveWithoutTransaction_Landroid_database_sqlite_SQLiteDatabase_Ljava_util_List_);
			return cb_saveWithoutTransaction_Landroid_database_sqlite_SQLiteDatabase_Ljava_util_List_;
		}

		// Java's `saveWithoutTransaction` on a managed subclass arrives here.
		static bool n_SaveWithoutTransaction_Landroid_database_sqlite_SQLiteDatabase_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_db, IntPtr native_entities)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.SQLiteDatabase db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList entities = global::Android.Runtime.JavaList.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
			// Calls the managed method with the borrowed database and list wrappers.
			var __ret = __this.SaveWithoutTransaction (db, entities);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `setPK`.
		static Delegate cb_setPK_Ljava_lang_Object_Ljava_io_Serializable_;
#pragma warning disable 0169
		// Handler that lets Java reach the abstract `SetPK`.
		static Delegate GetSetPK_Ljava_lang_Object_Ljava_io_Serializable_Handler ()
		{
			if (cb_setPK_Ljava_lang_Object_Ljava_io_Serializable_ == null)
				cb_setPK_Ljava_lang_Object_Ljava_io_Serializable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPK_Ljava_lang_Object_Ljava_io_Serializable_);
			return cb_setPK_Ljava_lang_Object_Ljava_io_Serializable_;
		}

		// Java asks the subclass here to store a key value (`p1`) on an entity (`p0`).
		static IntPtr n_SetPK_Ljava_lang_Object_Ljava_io_Serializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Returns to Java whatever object the override returns, as a new local reference.
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetPK (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `update`.
		static Delegate cb_update_Ljava_lang_Object_;
#pragma warning disable 0169
		// Handler named on `Update`.
		static Delegate GetUpdate_Ljava_lang_Object_Handler ()
		{
			if (cb_update_Ljava_lang_Object_ == null)
				cb_update_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Update_Ljava_lang_Object_);
			return cb_update_Ljava_lang_Object_;
		}

		// Java's `update(Object)` on a managed subclass arrives here.
		static int n_Update_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object entity = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_entity, JniHandleOwnership.DoNotTransfer);
			// Gives Java the managed override's `int` result unchanged.
			var __ret = __this.Update (entity);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for the `ContentValues` overload of `updateByFields`.
		static Delegate cb_updateByFields_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		// Handler named on `UpdateByFields(ContentValues, …)`.
		static Delegate GetUpdateByFields_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_updateByFields_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_updateByFields_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_UpdateByFields_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_updateByFields_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_;
		}

		// Java's `updateByFields(ContentValues, …)` on a managed subclass arrives here.
		static int n_UpdateByFields_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_values, IntPtr native_whereClause, IntPtr native_whereArgs)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.ContentValues values = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (native_values, JniHandleOwnership.DoNotTransfer);
			string whereClause = JNIEnv.GetString (native_whereClause, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the WHERE arguments.
			string[] whereArgs = (string[]) JNIEnv.GetArray (native_whereArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = __this.UpdateByFields (values, whereClause, whereArgs);
			// Pushes any change made by the managed code back into Java's array.
			if (whereArgs != null)
				JNIEnv.CopyArray (whereArgs, native_whereArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for the entity overload of `updateByFields`.
		static Delegate cb_updateByFields_Ljava_lang_Object_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		// Handler named on `UpdateByFields(Java.Lang.Object, …)`.
		static Delegate GetUpdateByFields_Ljava_lang_Object_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_updateByFields_Ljava_lang_Object_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_updateByFields_Ljava_lang_Object_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_UpdateByFields_Ljava_lang_Object_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_updateByFields_Ljava_lang_Object_Ljava_lang_String_arrayLjava_lang_String_;
		}

		// Java's entity form of `updateByFields` on a managed subclass arrives here.
		static int n_UpdateByFields_Ljava_lang_Object_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity, IntPtr native_whereClause, IntPtr native_whereArgs)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object entity = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_entity, JniHandleOwnership.DoNotTransfer);
			string whereClause = JNIEnv.GetString (native_whereClause, JniHandleOwnership.DoNotTransfer);
			string[] whereArgs = (string[]) JNIEnv.GetArray (native_whereArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The static type `Java.Lang.Object` of `entity` selects the entity overload rather
			// than the `ContentValues` one.
			var __ret = __this.UpdateByFields (entity, whereClause, whereArgs);
			if (whereArgs != null)
				JNIEnv.CopyArray (whereArgs, native_whereArgs);
			return __ret;
		}
#pragma warning restore 0169

		// Lazily cached delegate for `onCreateTable`.
		static Delegate cb_onCreateTable_Landroid_database_sqlite_SQLiteDatabase_;
#pragma warning disable 0169
		// Handler that lets Java reach the abstract `OnCreateTable`.
		static Delegate GetOnCreateTable_Landroid_database_sqlite_SQLiteDatabase_Handler ()
		{
			if (cb_onCreateTable_Landroid_database_sqlite_SQLiteDatabase_ == null)
				cb_onCreateTable_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreateTable_Landroid_database_sqlite_SQLiteDatabase_);
			return cb_onCreateTable_Landroid_database_sqlite_SQLiteDatabase_;
		}

		// Java passes the subclass the database on which its table should be created.
		static void n_OnCreateTable_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass's table creation on the borrowed database wrapper.
			__this.OnCreateTable (p0);
		}
#pragma warning restore 0169

		// Lazily cached delegate for `onUpgradeTable`. The two trailing `int`s match `II` in the
		// signature.
		static Delegate cb_onUpgradeTable_Landroid_database_sqlite_SQLiteDatabase_II;
#pragma warning disable 0169
		// Handler that lets Java reach the abstract `OnUpgradeTable`.
		static Delegate GetOnUpgradeTable_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
		{
			if (cb_onUpgradeTable_Landroid_database_sqlite_SQLiteDatabase_II == null)
				cb_onUpgradeTable_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnUpgradeTable_Landroid_database_sqlite_SQLiteDatabase_II);
			return cb_onUpgradeTable_Landroid_database_sqlite_SQLiteDatabase_II;
		}

		// Java passes a database and two integers; `p1` and `p2` go to the override unchanged.
		static void n_OnUpgradeTable_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Evletia.Crasheye.Dao.Base.BaseDao __this = global::Java.Lang.Object.GetObject<global::Com.Evletia.Crasheye.Dao.Base.BaseDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUpgradeTable (p0, p1, p2);
		}
#pragma warning restore 0169

		// A C# compile-time constant. Reading it never touches JNI, and callers compile the
		// literal into their own code. The Java format pattern it holds asks for four-digit year,
		// two-digit month and day, and 24-hour time down to seconds.
		[Register ("AGO_FULL_DATE_FORMATTER")]
		protected const  string AgoFullDateFormatter = "yyyy-MM-dd HH:mm:ss";

		// Static Java field shared by every instance of every subclass. Each get reads it through
		// JNI anew, and a set replaces it for all of them.
		[Register ("TL_AGO_FULL_DATE_FORMATTER")]
		protected unsafe static global::Java.Lang.ThreadLocal TlAgoFullDateFormatter {
			get {
				const string __id = "TL_AGO_FULL_DATE_FORMATTER.Ljava/lang/ThreadLocal;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the current field value, taking ownership of the local reference the read
				// returned.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ThreadLocal> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "TL_AGO_FULL_DATE_FORMATTER.Ljava/lang/ThreadLocal;";
				// Creates a temporary local reference for the new value. The Java field keeps its
				// own reference, so this one is deleted in `finally`.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Direct access to the Java instance field, bypassing any getter. Each get is a JNI field
		// read; no value is stored on the managed side.
		[Register ("mOpenHelper")]
		protected unsafe global::Android.Database.Sqlite.SQLiteOpenHelper MOpenHelper {
			get {
				const string __id = "mOpenHelper.Landroid/database/sqlite/SQLiteOpenHelper;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteOpenHelper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mOpenHelper.Landroid/database/sqlite/SQLiteOpenHelper;";
				// The temporary local reference is needed only while the field is written, and is
				// released right after.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Reads and writes the Java field directly, unlike `PrimaryKey`, which goes through the
		// overridable getter and setter.
		[Register ("mPrimaryKey")]
		protected unsafe string MPrimaryKey {
			get {
				const string __id = "mPrimaryKey.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mPrimaryKey.Ljava/lang/String;";
				// The new string is written into the field and its local reference then released;
				// the field keeps its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Direct access to the Java table-name field. Unlike the abstract `TableName`, it does not
		// ask the subclass.
		[Register ("mTableName")]
		protected unsafe string MTableName {
			get {
				const string __id = "mTableName.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mTableName.Ljava/lang/String;";
				// Same temporary local-reference pattern as the other field setters: create it,
				// store it, then delete it in `finally`.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
