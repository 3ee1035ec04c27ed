/*
 * Declares the .NET form of the Java FlurryAgentListener interface and an invoker for calling a
 * Java-side implementation from .NET. The Register attributes on the interface methods name static
 * Get...Handler methods, which build and cache native delegates. When Java calls onSessionStarted
 * or onSessionFinished on a .NET implementation, the delegate's n_ method finds the .NET object
 * for the handle and calls its method. In the other direction, IFlurryAgentListenerInvoker keeps a
 * global reference to the object's Java class and looks up method IDs on first use before calling
 * them through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Flurry.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.flurry.android']/interface[@name='FlurryAgentListener']"
	[global::Android.Runtime.Register ("com/flurry/android/FlurryAgentListener", "", "Com.Flurry.Android.IFlurryAgentListenerInvoker")]
	public partial interface IFlurryAgentListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/interface[@name='FlurryAgentListener']/method[@name='onSessionFinished' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSessionFinished", "()V", "GetOnSessionFinishedHandler:Com.Flurry.Android.IFlurryAgentListenerInvoker, Flurry.Droid")]
		void OnSessionFinished ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.android']/interface[@name='FlurryAgentListener']/method[@name='onSessionStarted' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSessionStarted", "()V", "GetOnSessionStartedHandler:Com.Flurry.Android.IFlurryAgentListenerInvoker, Flurry.Droid")]
		void OnSessionStarted ();

	}

	[global::Android.Runtime.Register ("com/flurry/android/FlurryAgentListener", DoNotGenerateAcw=true)]
	internal class IFlurryAgentListenerInvoker : global::Java.Lang.Object, IFlurryAgentListener {
		/// <summary>
		/// Resolved once during type initialization; Validate checks every incoming handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/flurry/android/FlurryAgentListener");
		IntPtr class_ref;

		public static IFlurryAgentListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFlurryAgentListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle to an object that does not implement
		/// FlurryAgentListener throws InvalidCastException naming its actual class, and no wrapper
		/// is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.flurry.android.FlurryAgentListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor; zeroing it makes a
		/// repeated Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFlurryAgentListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// stays valid beyond this call; the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFlurryAgentListenerInvoker); }
		}

		/// <summary>
		/// Per-instance cache, because the method ID is resolved against this object's own class.
		/// </summary>
		IntPtr id_onSessionFinished;
		static Delegate cb_onSessionFinished;
		static Delegate GetOnSessionFinishedHandler ()
		{
			// The delegate is created once and reused for every registration that asks for this
			// handler.
			if (cb_onSessionFinished == null)
				cb_onSessionFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSessionFinished);
			return cb_onSessionFinished;
		}

		static void n_OnSessionFinished (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller, so looking up the
			// wrapper does not delete Java's reference.
			IFlurryAgentListener __this = global::Java.Lang.Object.GetObject<IFlurryAgentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionFinished ();
		}

		public void OnSessionFinished ()
		{
			// Looking up the ID on the object's concrete class makes the call reach that class's
			// onSessionFinished implementation.
			if (id_onSessionFinished == IntPtr.Zero)
				id_onSessionFinished = JNIEnv.GetMethodID (class_ref, "onSessionFinished", "()V");
				JNIEnv.CallVoidMethod  (base.Handle, id_onSessionFinished);
		}

		IntPtr id_onSessionStarted;
		static Delegate cb_onSessionStarted;
		static Delegate GetOnSessionStartedHandler ()
		{
			if (cb_onSessionStarted == null)
				cb_onSessionStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSessionStarted);
			return cb_onSessionStarted;
		}

		static void n_OnSessionStarted (IntPtr jnienv, IntPtr native__this)
		{
			// Same dispatch as n_OnSessionFinished, for the start callback.
			IFlurryAgentListener __this = global::Java.Lang.Object.GetObject<IFlurryAgentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionStarted ();
		}

		public void OnSessionStarted ()
		{
			// Resolved on first use and reused for later calls on this instance.
			if (id_onSessionStarted == IntPtr.Zero)
				id_onSessionStarted = JNIEnv.GetMethodID (class_ref, "onSessionStarted", "()V");
				JNIEnv.CallVoidMethod  (base.Handle, id_onSessionStarted);
		}

	}

}
