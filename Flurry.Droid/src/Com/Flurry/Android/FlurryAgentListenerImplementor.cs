/*
 * Bridges Java listener callbacks to .NET event handlers. The constructor creates the Java peer
 * object through JNI and keeps the sender. Each callback raises its handler with that sender, and
 * __IsEmpty reports when neither handler is attached.
 */
using System;
using Android.Runtime;

namespace Com.Flurry.Android {
	[global::Android.Runtime.Register ("mono/com/flurry/android/FlurryAgentListenerImplementor")]
	internal sealed class IFlurryAgentListenerImplementor : global::Java.Lang.Object, IFlurryAgentListener {
		object sender;

		public IFlurryAgentListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/flurry/android/FlurryAgentListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler OnSessionFinishedHandler;
		public void OnSessionFinished ()
		{
			// The field is copied to a local first, so a handler removed on another thread after
			// the null check cannot cause a null invocation.
			EventHandler h = OnSessionFinishedHandler;
			if (h != null)
				h (sender, new EventArgs ());
		}

		public EventHandler OnSessionStartedHandler;
		public void OnSessionStarted ()
		{
			EventHandler h = OnSessionStartedHandler;
			if (h != null)
				h (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (IFlurryAgentListenerImplementor value)
		{
			return value.OnSessionFinishedHandler == null && value.OnSessionStartedHandler == null;
		}
	}
}
