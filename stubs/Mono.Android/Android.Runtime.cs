// Stand-in for Xamarin.Android's Android.Runtime (Mono.Android). No Java VM runs here: JNIEnv hands out
// handles for classes, members, strings and objects, records each call made through it (class, method,
// signature, string arguments), and a call that returns a value gives Java's default.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    public interface IJavaObject
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    public struct JValue
    {
        internal readonly object Value;

        public JValue(IntPtr value) { Value = value; }
        public JValue(bool value) { Value = value; }
        public JValue(sbyte value) { Value = value; }
        public JValue(int value) { Value = value; }
        public JValue(long value) { Value = value; }
        public JValue(float value) { Value = value; }
        public JValue(IJavaObject value) { Value = value == null ? IntPtr.Zero : value.Handle; }
    }

    public static class JNIEnv
    {
        sealed class JClass { public string Name; }
        sealed class JMember { public string Class, Name, Signature; }

        static readonly List<object> refs = new List<object>();
        static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();

        // The calls made through JNI, one line each.
        internal static readonly List<string> Calls = new List<string>();

        internal static IntPtr NewRef(object target)
        {
            if (target == null) return IntPtr.Zero;
            refs.Add(target);
            // Handles are 1-based positions in refs and are never reused, so refs only grows. A
            // deleted handle derefs to null here, where using a deleted JNI reference on Android
            // is invalid.
            return (IntPtr)refs.Count;
        }

        internal static object Deref(IntPtr handle)
        {
            return handle == IntPtr.Zero ? null : refs[(int)handle - 1];
        }

        internal static IntPtr Bind(IntPtr handle, object peer)
        {
            if (handle != IntPtr.Zero) refs[(int)handle - 1] = peer;
            return handle;
        }

        /// <summary>
        /// Any name gives a handle, and the same name always gives the same one, with no check that
        /// the class exists. On Android, an unknown class makes FindClass throw.
        /// </summary>
        public static IntPtr FindClass(string classname)
        {
            IntPtr handle;
            if (!classes.TryGetValue(classname, out handle))
                classes[classname] = handle = NewRef(new JClass { Name = classname });
            return handle;
        }

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero) cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            var target = Deref(jobject);
            var register = target.GetType().GetCustomAttribute<RegisterAttribute>();
            // The name comes from the managed type's RegisterAttribute. So a string made by
            // NewString reports java/lang/Object here, where Java would report java/lang/String.
            return target is JClass ? "java/lang/Class" : register != null ? register.Name : "java/lang/Object";
        }

        public static IntPtr GetObjectClass(IntPtr jobject) { return FindClass(GetClassNameFromInstance(jobject)); }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            var type = Deref(obj).GetType();
            var name = ((JClass)Deref(clazz)).Name;
            return new[] { type }.Concat(type.GetInterfaces())
                .Any(t => t.GetCustomAttributes<RegisterAttribute>(true).Any(r => r.Name == name));
        }

        static IntPtr Member(IntPtr jclass, string name, string sig)
        {
            return NewRef(new JMember { Class = ((JClass)Deref(jclass)).Name, Name = name, Signature = sig });
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) { return Member(kls, name, signature); }
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) { return Member(jclass, name, sig); }
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) { return Member(jclass, name, sig); }

        static void Record(IntPtr member, JValue[] args)
        {
            var m = (JMember)Deref(member);
            var strings = args.Select(a => a.Value is IntPtr h ? Deref(h) as string : null).Where(s => s != null);
            Calls.Add("JNI " + m.Class + "." + m.Name + m.Signature + string.Concat(strings.Select(s => " \"" + s + "\"")));
        }

        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Record(jmethod, parms); }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Record(jmethod, parms); }

        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            Record(jmethod, parms);
            return 0;
        }

        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            Record(jmethod, parms);
            return false;
        }

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            Record(jmethod, parms);
            return IntPtr.Zero;
        }

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) { return IntPtr.Zero; }

        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) { Record(jfieldID, new[] { new JValue(val) }); }

        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters)
        {
            return NewRef(new JClass { Name = jniClassName });
        }

        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] constructorParameters)
        {
            Record(Member(GetObjectClass(instance), "<init>", signature), constructorParameters);
        }

        public static IntPtr NewString(string text) { return NewRef(text); }

        /// <summary>
        /// The transfer argument is ignored, so the handle stays in refs; Xamarin deletes a
        /// transferred reference after reading it.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer) { return Deref(value) as string; }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) { return Deref(array_ptr) as Array; }

        public static IntPtr ToLocalJniHandle(IJavaObject value) { return value == null ? IntPtr.Zero : NewRef(value); }

        public static IntPtr NewGlobalRef(IntPtr jobject) { return NewRef(Deref(jobject)); }

        public static void DeleteLocalRef(IntPtr jobject) { if (jobject != IntPtr.Zero) refs[(int)jobject - 1] = null; }

        public static void DeleteGlobalRef(IntPtr jobject) { DeleteLocalRef(jobject); }
    }

    public class JavaDictionary<K, V>
    {
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) { return JNIEnv.NewRef(dictionary); }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// This returns the delegate unchanged; Xamarin wraps it so that exceptions thrown in
        /// managed code go to its unhandled-exception handling.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) { return dlg; }
    }

    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            for (int i = 0; i < packages.Length; i++) TypeManager.packages[packages[i]] = lookups[i];
        }

        // mappings: "java/type:Managed.Type, Assembly" entries
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            return mappings.Where(m => m.StartsWith(javaType + ":")).Select(m => m.Substring(javaType.Length + 1)).FirstOrDefault();
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property
        | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }
        public string Name { get; private set; }
        public string Signature { get; private set; }
        public string Connector { get; private set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    // Names the app's Resource class (the line a Xamarin build writes at the top of Resource.Designer.cs).
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; private set; }
        public bool IsApplication { get; set; }
    }

    public static class ResourceIdManager
    {
        static Type designer;

        // The app's Resource class, found through its ResourceDesignerAttribute.
        internal static Type Designer
        {
            get
            {
                if (designer != null) return designer;
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    var attribute = assembly.GetCustomAttribute<ResourceDesignerAttribute>();
                    if (attribute != null && attribute.IsApplication) return designer = assembly.GetType(attribute.FullName, true);
                }
                throw new InvalidOperationException("No assembly has an application ResourceDesignerAttribute");
            }
        }

        static bool updated;

        public static void UpdateIdValues()
        {
            if (updated) return;
            updated = true;
            Designer.GetMethod("UpdateIdValues").Invoke(null, null);
        }
    }
}
