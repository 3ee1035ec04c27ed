/*
 * Wraps the Java enum com.flurry.android.FlurryEventRecordStatus for .NET code. Each static
 * property looks up its JNI field ID on first use and caches it in a static field. It then reads
 * or writes the Java static field through class_ref, which resolves and caches the Java class
 * handle. ValueOf and Values use the same cache-then-call pattern for the static Java methods.
 * Every returned Java reference is wrapped with TransferLocalRef, so the wrapper takes ownership
 * of it.
 */
using System;
using Android.Runtime;

namespace Com.Flurry.Android
{
	[global::Android.Runtime.RegisterAttribute ("com/flurry/android/FlurryEventRecordStatus", DoNotGenerateAcw=true)]
	public sealed class FlurryEventRecordStatus : global::Java.Lang.Enum {

		/// <summary>
		/// Field IDs start as IntPtr.Zero, which marks "not looked up yet"; each is filled the
		/// first time its property's getter or setter runs.
		/// </summary>
		static IntPtr kFlurryEventFailed_jfieldId;
		static IntPtr kFlurryEventLogCountExceeded_jfieldId;
		static IntPtr kFlurryEventLoggingDelayed_jfieldId;
		static IntPtr kFlurryEventParamsCountExceeded_jfieldId;
		static IntPtr kFlurryEventRecorded_jfieldId;
		static IntPtr kFlurryEventUniqueCountExceeded_jfieldId;
		/// <summary>
		/// Cached Java class handle, filled by JNIEnv.FindClass through class_ref; it is passed by
		/// ref so the class lookup happens once.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java enum object; transfer says whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		internal FlurryEventRecordStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryEventRecordStatus']/field[@name='kFlurryEventFailed']"
			[global::Android.Runtime.Register ("kFlurryEventFailed")]
			public static global::Com.Flurry.Android.FlurryEventRecordStatus KFlurryEventFailed {
			get {
				// Getter and setter share one cached ID, so whichever runs first pays for the
				// lookup. The signature string must match the Java field's declared type exactly
				// for the lookup to find it.
				if (kFlurryEventFailed_jfieldId == IntPtr.Zero)
					kFlurryEventFailed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kFlurryEventFailed", "Lcom/flurry/android/FlurryEventRecordStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, kFlurryEventFailed_jfieldId);
				// GetStaticObjectField returns a new local reference, and TransferLocalRef hands
				// it to the wrapper so it is released there instead of piling up.
				return global::Java.Lang.Object.GetObject<global::Com.Flurry.Android.FlurryEventRecordStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (kFlurryEventFailed_jfieldId == IntPtr.Zero)
					kFlurryEventFailed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kFlurryEventFailed", "Lcom/flurry/android/FlurryEventRecordStatus;");
				// The .NET value becomes a local JNI handle only for the SetStaticField call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, kFlurryEventFailed_jfieldId, native_value);
				// Frees the handle made by ToLocalJniHandle; without it, each set would leave
				// another local reference in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryEventRecordStatus']/field[@name='kFlurryEventLogCountExceeded']"
		[global::Android.Runtime.Register ("kFlurryEventLogCountExceeded")]
		public static global::Com.Flurry.Android.FlurryEventRecordStatus KFlurryEventLogCountExceeded {
			get {
				// Same lazy field-ID lookup, with the name and signature of
				// kFlurryEventLogCountExceeded.
				if (kFlurryEventLogCountExceeded_jfieldId == IntPtr.Zero)
					kFlurryEventLogCountExceeded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kFlurryEventLogCountExceeded", "Lcom/flurry/android/FlurryEventRecordStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, kFlurryEventLogCountExceeded_jfieldId);
				// Each read makes a fresh JNI call, so the wrapper reflects the Java field as it
				// is at that moment.
				return global::Java.Lang.Object.GetObject<global::Com.Flurry.Android.FlurryEventRecordStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (kFlurryEventLogCountExceeded_jfieldId == IntPtr.Zero)
					kFlurryEventLogCountExceeded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kFlurryEventLogCountExceeded", "Lcom/flurry/android/FlurryEventRecordStatus;");
				// Writing replaces the Java static field itself, so every later read of this
				// property, from .NET or Java, sees the new value.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, kFlurryEventLogCountExceeded_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryEventRecordStatus']/field[@name='kFlurryEventLoggingDelayed']"
		[global::Android.Runtime.Register ("kFlurryEventLoggingDelayed")]
		public static global::Com.Flurry.Android.FlurryEventRecordStatus KFlurryEventLoggingDelayed {
			get {
				// The ID is cached per field, not per class, so looking up one constant does not
				// resolve any of the others.
				if (kFlurryEventLoggingDelayed_jfieldId == IntPtr.Zero)
					kFlurryEventLoggingDelayed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kFlurryEventLoggingDelayed", "Lcom/flurry/android/FlurryEventRecordStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, kFlurryEventLoggingDelayed_jfieldId);
				// Ownership of the local reference moves to the returned wrapper, just as in the
				// other getters.
				return global::Java.Lang.Object.GetObject<global::Com.Flurry.Android.FlurryEventRecordStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (kFlurryEventLoggingDelayed_jfieldId == IntPtr.Zero)
					kFlurryEventLoggingDelayed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kFlurryEventLoggingDelayed", "Lcom/flurry/android/FlurryEventRecordStatus;");
				// A null value converts to a zero handle, which clears the Java field when it is
				// set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, kFlurryEventLoggingDelayed_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryEventRecordStatus']/field[@name='kFlurryEventParamsCountExceeded']"
		[global::Android.Runtime.Register ("kFlurryEventParamsCountExceeded")]
		public static global::Com.Flurry.Android.FlurryEventRecordStatus KFlurryEventParamsCountExceeded {
			get {
				// The field name string must match the Java field name exactly, because it is
				// resolved at run time rather than checked at build time.
				if (kFlurryEventParamsCountExceeded_jfieldId == IntPtr.Zero)
					kFlurryEventParamsCountExceeded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kFlurryEventParamsCountExceeded", "Lcom/flurry/android/FlurryEventRecordStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, kFlurryEventParamsCountExceeded_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Flurry.Android.FlurryEventRecordStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (kFlurryEventParamsCountExceeded_jfieldId == IntPtr.Zero)
					kFlurryEventParamsCountExceeded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kFlurryEventParamsCountExceeded", "Lcom/flurry/android/FlurryEventRecordStatus;");
				// The local handle exists only between this line and the DeleteLocalRef below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, kFlurryEventParamsCountExceeded_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryEventRecordStatus']/field[@name='kFlurryEventRecorded']"
		[global::Android.Runtime.Register ("kFlurryEventRecorded")]
		public static global::Com.Flurry.Android.FlurryEventRecordStatus KFlurryEventRecorded {
			get {
				// The cached ID stays valid for as long as the class stays loaded, so the lookup
				// runs once per process.
				if (kFlurryEventRecorded_jfieldId == IntPtr.Zero)
					kFlurryEventRecorded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kFlurryEventRecorded", "Lcom/flurry/android/FlurryEventRecordStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, kFlurryEventRecorded_jfieldId);
				// The returned wrapper corresponds to the Java constant kFlurryEventRecorded.
				return global::Java.Lang.Object.GetObject<global::Com.Flurry.Android.FlurryEventRecordStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (kFlurryEventRecorded_jfieldId == IntPtr.Zero)
					kFlurryEventRecorded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kFlurryEventRecorded", "Lcom/flurry/android/FlurryEventRecordStatus;");
				// Setting goes through the same convert, set and delete sequence as the other
				// setters.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, kFlurryEventRecorded_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryEventRecordStatus']/field[@name='kFlurryEventUniqueCountExceeded']"
		[global::Android.Runtime.Register ("kFlurryEventUniqueCountExceeded")]
		public static global::Com.Flurry.Android.FlurryEventRecordStatus KFlurryEventUniqueCountExceeded {
			get {
				// This is the last of the six constants; each one follows the same
				// lookup-then-access sequence.
				if (kFlurryEventUniqueCountExceeded_jfieldId == IntPtr.Zero)
					kFlurryEventUniqueCountExceeded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kFlurryEventUniqueCountExceeded", "Lcom/flurry/android/FlurryEventRecordStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, kFlurryEventUniqueCountExceeded_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Flurry.Android.FlurryEventRecordStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (kFlurryEventUniqueCountExceeded_jfieldId == IntPtr.Zero)
					kFlurryEventUniqueCountExceeded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kFlurryEventUniqueCountExceeded", "Lcom/flurry/android/FlurryEventRecordStatus;");
				// The handle is created and released within this setter call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, kFlurryEventUniqueCountExceeded_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Evaluated on every access, but FindClass with the ref argument only does the real lookup
		/// while java_class_handle is still zero and returns the cached handle afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/flurry/android/FlurryEventRecordStatus", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Supplies the Java class handle and .NET type that the Java.Lang.Object base class uses
		/// for this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (FlurryEventRecordStatus); }
		}
		
		/// <summary>
		/// Cached method ID for valueOf(String), filled on the first ValueOf call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryEventRecordStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/flurry/android/FlurryEventRecordStatus;", "")]
		public static global::Com.Flurry.Android.FlurryEventRecordStatus ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/flurry/android/FlurryEventRecordStatus;");
			// NewString makes a local Java string from p0, and it is deleted once valueOf has
			// returned. For example, ValueOf("kFlurryEventRecorded") returns the same constant as
			// KFlurryEventRecorded, while a name that matches no constant makes the Java enum's
			// valueOf throw IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Flurry.Android.FlurryEventRecordStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Flurry.Android.FlurryEventRecordStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for values(), filled on the first Values call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/class[@name='FlurryEventRecordStatus']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/flurry/android/FlurryEventRecordStatus;", "")]
		public static global::Com.Flurry.Android.FlurryEventRecordStatus[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/flurry/android/FlurryEventRecordStatus;");
			// GetArray converts the returned Java array into a .NET array of wrappers, one per
			// constant, in the Java declaration order. TransferLocalRef frees the array reference
			// after the conversion.
			return (global::Com.Flurry.Android.FlurryEventRecordStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Flurry.Android.FlurryEventRecordStatus));
		}
		
	}
}
