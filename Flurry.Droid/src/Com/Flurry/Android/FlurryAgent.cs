/*
 * Exposes the static methods of the Java class com/flurry/android/FlurryAgent to C# through JNI,
 * plus two instance events fed by a Java listener. Every wrapper follows the same path: it
 * resolves the class through class_ref, looks up its Java method ID once and caches it in a static
 * field, and converts the arguments into JNI values. It then makes the static call and deletes any
 * local references it created. Returned Java objects and strings are wrapped with ownership of
 * their local reference transferred, so no extra delete is needed for them. SessionStarted and
 * SessionFinished share one weakly held listener implementor, which is installed or cleared
 * through SetFlurryAgentListener.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Locations;
using Android.Content;
using Java.Lang;

namespace Com.Flurry.Android
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']"
	[global::Android.Runtime.RegisterAttribute ("com/flurry/android/FlurryAgent", DoNotGenerateAcw=true)]
	public sealed class FlurryAgent : global::Java.Lang.Object {


		/// <summary>
		/// Cache slot for the JNI class reference that FindClass fills on first use. It stays
		/// IntPtr.Zero until class_ref is read for the first time.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every static call in this class goes through this property, so the class lookup runs
		/// once and later reads reuse the handle stored in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/flurry/android/FlurryAgent", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses this to know which Java class this wrapper stands for
		/// when it decides how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: it marks FlurryAgent as the managed type that matches that
		/// Java class, since the class is sealed and has no managed subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FlurryAgent); }
		}

		/// <summary>
		/// Only the runtime builds instances, by wrapping an existing Java reference; transfer says
		/// whether the wrapper takes over that reference or copies it.
		/// </summary>
		internal FlurryAgent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the JNI method ID for getAgentVersion. IntPtr.Zero means it has not been looked up
		/// yet; every method below uses the same lazy pattern with its own field.
		/// </summary>
		static IntPtr id_getAgentVersion;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='getAgentVersion' and count(parameter)=0]"
		public static int AgentVersion {
			[global::Android.Runtime.RegisterAttribute ("getAgentVersion", "()I", "GetGetAgentVersionHandler")]
			get { 
				// The lookup runs only on the first read. The signature "()I" must match the Java
				// declaration exactly, meaning no parameters and an int result, or the lookup
				// fails.
				if (id_getAgentVersion == IntPtr.Zero)
					id_getAgentVersion = JNIEnv.GetStaticMethodID (class_ref, "getAgentVersion", "()I");
				// A primitive int comes back directly, so there is no reference to release.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getAgentVersion);
			}
		}

		static IntPtr id_isSessionActive;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='isSessionActive' and count(parameter)=0]"
		public static bool IsSessionActive {
			[global::Android.Runtime.RegisterAttribute ("isSessionActive", "()Z", "GetIsSessionActiveHandler")]
			get { 
				// "()Z" declares a Java boolean result, which CallStaticBooleanMethod maps to a C#
				// bool.
				if (id_isSessionActive == IntPtr.Zero)
					id_isSessionActive = JNIEnv.GetStaticMethodID (class_ref, "isSessionActive", "()Z");
				// The value is read from Java on every access and never cached on the managed
				// side, so it reflects the current state each time.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isSessionActive);
			}
		}

		static IntPtr id_getReleaseVersion;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='getReleaseVersion' and count(parameter)=0]"
		public static unsafe string ReleaseVersion {
			[global::Android.Runtime.RegisterAttribute ("getReleaseVersion", "()Ljava/lang/String;", "GetGetReleaseVersionHandler")]
			get { 
				// An object-returning signature, "()Ljava/lang/String;", needs
				// CallStaticObjectMethod, which hands back a local reference rather than a value.
				if (id_getReleaseVersion == IntPtr.Zero)
					id_getReleaseVersion = JNIEnv.GetStaticMethodID (class_ref, "getReleaseVersion", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string. TransferLocalRef lets it
				// release the returned local reference, which is why no DeleteLocalRef follows.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getReleaseVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSessionId;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='getSessionId' and count(parameter)=0]"
		public static unsafe string SessionId {
			[global::Android.Runtime.RegisterAttribute ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get { 
				// Same lookup-once pattern as ReleaseVersion, with its own cache field so the two
				// getters never share an ID.
				if (id_getSessionId == IntPtr.Zero)
					id_getSessionId = JNIEnv.GetStaticMethodID (class_ref, "getSessionId", "()Ljava/lang/String;");
				// Converts and frees the returned local reference in one step, just as
				// ReleaseVersion does.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSessionId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by both events below, so a single listener implementor carries the handlers for
		/// session start and finish. The reference is weak, so this field alone does not keep the
		/// implementor alive.
		/// </summary>
		private WeakReference weak_implementor_SetFlurryAgentListener;

		/// <summary>
		/// Overloads are told apart by signature, so each overload of addOrigin gets its own cache
		/// field named after its parameter types.
		/// </summary>
		static IntPtr id_addOrigin_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='addOrigin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("addOrigin", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void AddOrigin (string p0, string p1)
		{
			if (id_addOrigin_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addOrigin_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "addOrigin", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new JNI local reference. These must stay alive until
			// the Java call returns and only then be deleted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Arguments are passed in the order of the Java signature: the first string, then the
			// second.
			JNIEnv.CallStaticVoidMethod (class_ref, id_addOrigin_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			// Deleting the local references right after the call keeps the JNI local reference
			// table from filling up when this is called many times on one thread.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_addOrigin_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='addOrigin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
		[global::Android.Runtime.RegisterAttribute ("addOrigin", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void AddOrigin (string p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2)
		{
			// The three-parameter signature ends in Ljava/util/Map;, which is why a managed
			// dictionary can be passed in this overload.
			if (id_addOrigin_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_addOrigin_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "addOrigin", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The managed dictionary is turned into a Java Map local reference. Like the strings,
			// it must be deleted after the call.
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			JNIEnv.CallStaticVoidMethod (class_ref, id_addOrigin_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// All three local references are released in the same order they were created; nothing
			// returned from Java needs releasing because the method is void.
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_clearLocation;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='clearLocation' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("clearLocation", "()V", "")]
		public static unsafe void ClearLocation ()
		{
			// With no arguments there is nothing to convert, so the call follows directly after
			// the lookup.
			if (id_clearLocation == IntPtr.Zero)
				id_clearLocation = JNIEnv.GetStaticMethodID (class_ref, "clearLocation", "()V");
			// Void calls with no arguments create no local references, so no cleanup is needed.
			JNIEnv.CallStaticVoidMethod (class_ref, id_clearLocation);
		}

		static IntPtr id_endTimedEvent_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='endTimedEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("endTimedEvent", "(Ljava/lang/String;)V", "")]
		public static unsafe void EndTimedEvent (string p0)
		{
			if (id_endTimedEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_endTimedEvent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "endTimedEvent", "(Ljava/lang/String;)V");
			// The event name passed as p0 is copied into a Java string for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_endTimedEvent_Ljava_lang_String_, new JValue (native_p0));
			// The single local reference is freed once endTimedEvent has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_endTimedEvent_Ljava_lang_String_Ljava_util_Map_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='endTimedEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.RegisterAttribute ("endTimedEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void EndTimedEvent (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			// This overload takes a map of parameters as well as the name, so it needs a different
			// method ID from the one-argument form.
			if (id_endTimedEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_endTimedEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "endTimedEvent", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Converted in the same way as in AddOrigin: the dictionary becomes a local Map
			// reference that is released below.
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_endTimedEvent_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("init", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0, string p1)
		{
			// The Context parameter comes first in the signature, matching the order of the JValue
			// arguments in the call.
			if (id_init_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/content/Context;Ljava/lang/String;)V");
			// Only the string needs converting. The Context is already a Java object wrapper and
			// carries its own handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// new JValue(p0) passes the existing handle of the Context wrapper, so no local
			// reference is created for it and none is deleted.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			// Only the string reference made above is released; the Context handle belongs to its
			// wrapper.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_logEvent_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='logEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("logEvent", "(Ljava/lang/String;)Lcom/flurry/android/FlurryEventRecordStatus;", "")]
		public static unsafe global::Com.Flurry.Android.FlurryEventRecordStatus LogEvent (string p0)
		{
			// The signature returns com/flurry/android/FlurryEventRecordStatus, so the result is
			// an object reference and not a primitive.
			if (id_logEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "logEvent", "(Ljava/lang/String;)Lcom/flurry/android/FlurryEventRecordStatus;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// GetObject wraps the returned Java object in the managed FlurryEventRecordStatus
			// type. TransferLocalRef hands the local reference to that wrapper, so it must not be
			// deleted here.
			global::Com.Flurry.Android.FlurryEventRecordStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Flurry.Android.FlurryEventRecordStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_logEvent_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Only the argument reference is freed; the result reference now belongs to the
			// returned wrapper.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_logEvent_Ljava_lang_String_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='logEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("logEvent", "(Ljava/lang/String;Z)Lcom/flurry/android/FlurryEventRecordStatus;", "")]
		public static unsafe global::Com.Flurry.Android.FlurryEventRecordStatus LogEvent (string p0, bool p1)
		{
			// The trailing "Z" in the signature is the boolean parameter, which sets this overload
			// apart from the one-argument logEvent.
			if (id_logEvent_Ljava_lang_String_Z == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "logEvent", "(Ljava/lang/String;Z)Lcom/flurry/android/FlurryEventRecordStatus;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The bool goes straight into a JValue as a Java boolean, so only the string needs a
			// local reference.
			global::Com.Flurry.Android.FlurryEventRecordStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Flurry.Android.FlurryEventRecordStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_logEvent_Ljava_lang_String_Z, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_logEvent_Ljava_lang_String_Ljava_util_Map_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='logEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.RegisterAttribute ("logEvent", "(Ljava/lang/String;Ljava/util/Map;)Lcom/flurry/android/FlurryEventRecordStatus;", "")]
		public static unsafe global::Com.Flurry.Android.FlurryEventRecordStatus LogEvent (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			// A map parameter, and the same status return type as the other logEvent overloads.
			if (id_logEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "logEvent", "(Ljava/lang/String;Ljava/util/Map;)Lcom/flurry/android/FlurryEventRecordStatus;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			// The call is made while both argument references are still alive, and the result is
			// wrapped before they are deleted.
			global::Com.Flurry.Android.FlurryEventRecordStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Flurry.Android.FlurryEventRecordStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_logEvent_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			// Both argument references are freed after the result has been wrapped; the result
			// reference is owned by __ret.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static IntPtr id_logEvent_Ljava_lang_String_Ljava_util_Map_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='logEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("logEvent", "(Ljava/lang/String;Ljava/util/Map;Z)Lcom/flurry/android/FlurryEventRecordStatus;", "")]
		public static unsafe global::Com.Flurry.Android.FlurryEventRecordStatus LogEvent (string p0, global::System.Collections.Generic.IDictionary<string, string> p1, bool p2)
		{
			// The widest logEvent overload: name, map and boolean, in that order, as the signature
			// "(Ljava/lang/String;Ljava/util/Map;Z)" requires.
			if (id_logEvent_Ljava_lang_String_Ljava_util_Map_Z == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Ljava_util_Map_Z = JNIEnv.GetStaticMethodID (class_ref, "logEvent", "(Ljava/lang/String;Ljava/util/Map;Z)Lcom/flurry/android/FlurryEventRecordStatus;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			// The boolean needs no conversion. The string and the map are the two local references
			// that get released afterwards.
			global::Com.Flurry.Android.FlurryEventRecordStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Flurry.Android.FlurryEventRecordStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_logEvent_Ljava_lang_String_Ljava_util_Map_Z, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static IntPtr id_onEndSession_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='onEndSession' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("onEndSession", "(Landroid/content/Context;)V", "")]
		public static unsafe void OnEndSession (global::Android.Content.Context p0)
		{
			// The only argument is a Context, so no conversion or cleanup step follows the call.
			if (id_onEndSession_Landroid_content_Context_ == IntPtr.Zero)
				id_onEndSession_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "onEndSession", "(Landroid/content/Context;)V");
			// The Context wrapper's own handle is passed, so nothing is left to release after the
			// call.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onEndSession_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("onError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void OnError (string p0, string p1, string p2)
		{
			// Three string parameters, so three local references are created in the body and each
			// one is deleted.
			if (id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "onError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The three strings are passed in declaration order; reordering the JValues would not
			// match the Java signature.
			JNIEnv.CallStaticVoidMethod (class_ref, id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[global::Android.Runtime.RegisterAttribute ("onError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void OnError (string p0, string p1, global::Java.Lang.Throwable p2)
		{
			// This overload differs from the string version only in its last parameter, which is a
			// java.lang.Throwable.
			if (id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "onError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The Throwable is already a Java object wrapper and is passed by its handle, like the
			// Context arguments elsewhere.
			JNIEnv.CallStaticVoidMethod (class_ref, id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
			// Only the two strings made here are released; the Throwable's handle stays with its
			// managed wrapper.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_onEvent_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("onEvent", "(Ljava/lang/String;)V", "")]
		public static unsafe void OnEvent (string p0)
		{
			// The one-string onEvent overload keeps a separate cached ID from the map overload
			// below.
			if (id_onEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_onEvent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "onEvent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The string reference is alive for the whole call and is deleted on the next line.
			JNIEnv.CallStaticVoidMethod (class_ref, id_onEvent_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_onEvent_Ljava_lang_String_Ljava_util_Map_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='onEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.RegisterAttribute ("onEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void OnEvent (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			// The map overload of onEvent, with the same dictionary conversion used in LogEvent
			// and EndTimedEvent.
			if (id_onEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_onEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "onEvent", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			// The map reference made from p1 is passed second, after the name, to match the
			// signature.
			JNIEnv.CallStaticVoidMethod (class_ref, id_onEvent_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_onPageView;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='onPageView' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onPageView", "()V", "")]
		public static unsafe void OnPageView ()
		{
			// A parameterless void call, handled the same way as ClearLocation.
			if (id_onPageView == IntPtr.Zero)
				id_onPageView = JNIEnv.GetStaticMethodID (class_ref, "onPageView", "()V");
			// There are no arguments to convert or free.
			JNIEnv.CallStaticVoidMethod (class_ref, id_onPageView);
		}

		static IntPtr id_onStartSession_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='onStartSession' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("onStartSession", "(Landroid/content/Context;)V", "")]
		public static unsafe void OnStartSession (global::Android.Content.Context p0)
		{
			// Resolves the one-argument onStartSession; the two-argument form below has its own
			// cache field.
			if (id_onStartSession_Landroid_content_Context_ == IntPtr.Zero)
				id_onStartSession_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "onStartSession", "(Landroid/content/Context;)V");
			// The Context is passed by its existing handle, so no cleanup follows.
			JNIEnv.CallStaticVoidMethod (class_ref, id_onStartSession_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_onStartSession_Landroid_content_Context_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='onStartSession' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("onStartSession", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void OnStartSession (global::Android.Content.Context p0, string p1)
		{
			// The Context plus string form: only the string needs a local reference.
			if (id_onStartSession_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_onStartSession_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "onStartSession", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The Context is first and the string second, matching
			// "(Landroid/content/Context;Ljava/lang/String;)V".
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onStartSession_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_setAge_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setAge' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("setAge", "(I)V", "")]
		public static unsafe void SetAge (int p0)
		{
			// "(I)V" takes a 32-bit Java int, which matches a C# int directly.
			if (id_setAge_I == IntPtr.Zero)
				id_setAge_I = JNIEnv.GetStaticMethodID (class_ref, "setAge", "(I)V");
			// The int is passed by value inside the JValue, so there is nothing to release.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setAge_I, new JValue (p0));
		}

		static IntPtr id_setCaptureUncaughtExceptions_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setCaptureUncaughtExceptions' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("setCaptureUncaughtExceptions", "(Z)V", "")]
		public static unsafe void SetCaptureUncaughtExceptions (bool p0)
		{
			// "(Z)V" takes a single Java boolean.
			if (id_setCaptureUncaughtExceptions_Z == IntPtr.Zero)
				id_setCaptureUncaughtExceptions_Z = JNIEnv.GetStaticMethodID (class_ref, "setCaptureUncaughtExceptions", "(Z)V");
			// A primitive argument, so the call needs no cleanup.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setCaptureUncaughtExceptions_Z, new JValue (p0));
		}

		static IntPtr id_setContinueSessionMillis_J;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setContinueSessionMillis' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.RegisterAttribute ("setContinueSessionMillis", "(J)V", "")]
		public static unsafe void SetContinueSessionMillis (long p0)
		{
			// "J" is a 64-bit Java long, so the full C# long range reaches Java unchanged.
			if (id_setContinueSessionMillis_J == IntPtr.Zero)
				id_setContinueSessionMillis_J = JNIEnv.GetStaticMethodID (class_ref, "setContinueSessionMillis", "(J)V");
			// Passed by value, with no conversion and no local reference.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setContinueSessionMillis_J, new JValue (p0));
		}

		static IntPtr id_setFlurryAgentListener_Lcom_flurry_android_FlurryAgentListener_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setFlurryAgentListener' and count(parameter)=1 and parameter[1][@type='com.flurry.android.FlurryAgentListener']]"
		[global::Android.Runtime.RegisterAttribute ("setFlurryAgentListener", "(Lcom/flurry/android/FlurryAgentListener;)V", "")]
		public static unsafe void SetFlurryAgentListener (global::Com.Flurry.Android.IFlurryAgentListener p0)
		{
			// The listener parameter is an interface type, so whatever object implements
			// IFlurryAgentListener is handed over as a Java object.
			if (id_setFlurryAgentListener_Lcom_flurry_android_FlurryAgentListener_ == IntPtr.Zero)
				id_setFlurryAgentListener_Lcom_flurry_android_FlurryAgentListener_ = JNIEnv.GetStaticMethodID (class_ref, "setFlurryAgentListener", "(Lcom/flurry/android/FlurryAgentListener;)V");
			// The listener's handle goes to a static Java method, so the listener is not tied to
			// any one FlurryAgent instance. The events below call this method with null to clear
			// it.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setFlurryAgentListener_Lcom_flurry_android_FlurryAgentListener_, new JValue (p0));
		}

		static IntPtr id_setGender_B;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setGender' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.RegisterAttribute ("setGender", "(B)V", "")]
		public static unsafe void SetGender (sbyte p0)
		{
			// "B" is a signed Java byte, which is why the parameter is sbyte: values run from -128
			// to 127.
			if (id_setGender_B == IntPtr.Zero)
				id_setGender_B = JNIEnv.GetStaticMethodID (class_ref, "setGender", "(B)V");
			// The sbyte is passed by value as a Java byte.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setGender_B, new JValue (p0));
		}

		static IntPtr id_setLocation_FF;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setLocation' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.RegisterAttribute ("setLocation", "(FF)V", "")]
		public static unsafe void SetLocation (float p0, float p1)
		{
			// "FF" means two single-precision floats. Near 37, float values are about 3.8e-6
			// apart, so anything finer is rounded before the call.
			if (id_setLocation_FF == IntPtr.Zero)
				id_setLocation_FF = JNIEnv.GetStaticMethodID (class_ref, "setLocation", "(FF)V");
			// Both floats are passed by value in the order given.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setLocation_FF, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_setLocationCriteria_Landroid_location_Criteria_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setLocationCriteria' and count(parameter)=1 and parameter[1][@type='android.location.Criteria']]"
		[global::Android.Runtime.RegisterAttribute ("setLocationCriteria", "(Landroid/location/Criteria;)V", "")]
		public static unsafe void SetLocationCriteria (global::Android.Locations.Criteria p0)
		{
			// Criteria is an Android framework object, so it is passed by its wrapper's handle.
			if (id_setLocationCriteria_Landroid_location_Criteria_ == IntPtr.Zero)
				id_setLocationCriteria_Landroid_location_Criteria_ = JNIEnv.GetStaticMethodID (class_ref, "setLocationCriteria", "(Landroid/location/Criteria;)V");
			// No local reference is made for the Criteria, so none is deleted.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setLocationCriteria_Landroid_location_Criteria_, new JValue (p0));
		}

		static IntPtr id_setLogEnabled_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setLogEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("setLogEnabled", "(Z)V", "")]
		public static unsafe void SetLogEnabled (bool p0)
		{
			if (id_setLogEnabled_Z == IntPtr.Zero)
				id_setLogEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setLogEnabled", "(Z)V");
			// A boolean toggle passed by value.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setLogEnabled_Z, new JValue (p0));
		}

		static IntPtr id_setLogEvents_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setLogEvents' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("setLogEvents", "(Z)V", "")]
		public static unsafe void SetLogEvents (bool p0)
		{
			if (id_setLogEvents_Z == IntPtr.Zero)
				id_setLogEvents_Z = JNIEnv.GetStaticMethodID (class_ref, "setLogEvents", "(Z)V");
			// Same single-boolean pattern as SetLogEnabled, with its own cached method ID.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setLogEvents_Z, new JValue (p0));
		}

		static IntPtr id_setLogLevel_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("setLogLevel", "(I)V", "")]
		public static unsafe void SetLogLevel (int p0)
		{
			// The int is passed as it is, with no range check on the managed side.
			if (id_setLogLevel_I == IntPtr.Zero)
				id_setLogLevel_I = JNIEnv.GetStaticMethodID (class_ref, "setLogLevel", "(I)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setLogLevel_I, new JValue (p0));
		}

		static IntPtr id_setPulseEnabled_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setPulseEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("setPulseEnabled", "(Z)V", "")]
		public static unsafe void SetPulseEnabled (bool p0)
		{
			if (id_setPulseEnabled_Z == IntPtr.Zero)
				id_setPulseEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setPulseEnabled", "(Z)V");
			// A boolean passed by value; there is nothing to clean up.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setPulseEnabled_Z, new JValue (p0));
		}

		static IntPtr id_setReportLocation_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setReportLocation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("setReportLocation", "(Z)V", "")]
		public static unsafe void SetReportLocation (bool p0)
		{
			if (id_setReportLocation_Z == IntPtr.Zero)
				id_setReportLocation_Z = JNIEnv.GetStaticMethodID (class_ref, "setReportLocation", "(Z)V");
			// The same boolean-setter pattern as the other toggles.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setReportLocation_Z, new JValue (p0));
		}

		static IntPtr id_setUserId_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("setUserId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetUserId (string p0)
		{
			if (id_setUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setUserId", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The user id string is a local reference that is alive for the call and deleted right
			// after it.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setUserId_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_setVersionName_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryAgent']/method[@name='setVersionName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("setVersionName", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetVersionName (string p0)
		{
			if (id_setVersionName_Ljava_lang_String_ == IntPtr.Zero)
				id_setVersionName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setVersionName", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The version name string is converted, passed, and then released on the next line.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setVersionName_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Handlers are stored on a shared implementor object instead of in a field of this event,
		/// so the Java listener can call back into them.
		/// </summary>
		public event EventHandler SessionFinished {
			add {
				// If the weak reference holds no live implementor, one is created through
				// __CreateIFlurryAgentListenerImplementor and installed with
				// SetFlurryAgentListener. The handler is then attached to the implementor's
				// OnSessionFinishedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Flurry.Android.IFlurryAgentListener, global::Com.Flurry.Android.IFlurryAgentListenerImplementor> (ref weak_implementor_SetFlurryAgentListener,
						__CreateIFlurryAgentListenerImplementor,
						SetFlurryAgentListener,
						__h => __h.OnSessionFinishedHandler += value);
			}
			remove {
				// Detaches the handler. If __IsEmpty reports that the implementor has no handlers
				// left, the Java listener is cleared by calling SetFlurryAgentListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Flurry.Android.IFlurryAgentListener, global::Com.Flurry.Android.IFlurryAgentListenerImplementor>(ref weak_implementor_SetFlurryAgentListener,
						global::Com.Flurry.Android.IFlurryAgentListenerImplementor.__IsEmpty,
						__v => SetFlurryAgentListener (null),
						__h => __h.OnSessionFinishedHandler -= value);
			}
		}

		/// <summary>
		/// Shares weak_implementor_SetFlurryAgentListener with SessionFinished, so adding a handler
		/// here reuses the listener that the other event may have installed.
		/// </summary>
		public event EventHandler SessionStarted {
			add {
				// The same add path as SessionFinished, except that the handler goes onto
				// OnSessionStartedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Flurry.Android.IFlurryAgentListener, global::Com.Flurry.Android.IFlurryAgentListenerImplementor> (ref weak_implementor_SetFlurryAgentListener,
						__CreateIFlurryAgentListenerImplementor,
						SetFlurryAgentListener,
						__h => __h.OnSessionStartedHandler += value);
			}
			remove {
				// The listener is cleared only when the shared implementor is empty, so it stays
				// installed while SessionFinished still has a handler.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Flurry.Android.IFlurryAgentListener, global::Com.Flurry.Android.IFlurryAgentListenerImplementor>(ref weak_implementor_SetFlurryAgentListener,
						global::Com.Flurry.Android.IFlurryAgentListenerImplementor.__IsEmpty,
						__v => SetFlurryAgentListener (null),
						__h => __h.OnSessionStartedHandler -= value);
			}
		}

		/// <summary>
		/// The factory that AddEventHandler calls whenever the weak reference has no live
		/// implementor.
		/// </summary>
		private IFlurryAgentListenerImplementor __CreateIFlurryAgentListenerImplementor ()
		{
			// The implementor is built with this instance as its sender, so handlers receive this
			// FlurryAgent as the event source.
			return new IFlurryAgentListenerImplementor (this);
		}
	}
}
