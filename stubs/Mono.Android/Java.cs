// Stand-in for Xamarin.Android's Java types (Mono.Android): Java.Lang.Object and its kin, Java.IO.File
// and Java.Interop's attributes and helpers. No Java VM runs here: a handle is an entry of JNIEnv's table.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject, IDisposable
    {
        IntPtr handle;
        object boxed;

        public Object() { }

        /// <summary>
        /// The transfer argument is ignored in this stub, unlike Xamarin.Android, where it decides
        /// whether the incoming JNI reference is kept or released.
        /// </summary>
        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            this.handle = JNIEnv.Bind(handle, this);
        }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero) handle = JNIEnv.NewRef(this);
                return handle;
            }
        }

        protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }
        protected virtual Type ThresholdType { get { return GetType(); } }

        public void Dispose() { Dispose(true); }
        /// <summary>
        /// Disposing does nothing in this stub, unlike Xamarin.Android, where it releases the
        /// object's Java reference.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return JNIEnv.Deref(handle) as T;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        // Xamarin boxes an int as java.lang.Integer.
        public static implicit operator Object(int value) { return new Object { boxed = value }; }
        public static explicit operator int(Object value) { return (int)value.boxed; }
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class Throwable : Exception, IJavaObject
    {
        IntPtr handle;
        public IntPtr Handle { get { return handle == IntPtr.Zero ? handle = JNIEnv.NewRef(this) : handle; } }
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        /// <summary>
        /// GetFullPath removes ".." segments here, whereas Java's getAbsolutePath keeps them.
        /// </summary>
        public File(string path) { AbsolutePath = System.IO.Path.GetFullPath(path); }
        public string AbsolutePath { get; private set; }
    }
}

namespace Java.Interop
{
    // Makes a method callable from Java by this name, as android:onClick does.
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor,
            Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor == null ? null : implementor.Target as TImplementor;
            if (impl == null)
            {
                impl = creator();
                implementor = new WeakReference(impl);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor,
            Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor == null ? null : implementor.Target as TImplementor;
            if (impl == null) return;
            remove(impl);
            if (!empty(impl)) return;
            unsetListener(impl);
            implementor = null;
        }
    }
}
