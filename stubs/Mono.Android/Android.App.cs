// Stand-in for Xamarin.Android's Android.App (Mono.Android): activities run as Android runs them.
// A started activity waits until the current event handler returns; then it gets its Intent, OnCreate(null)
// and OnStart(). An activity marked NoHistory leaves the stack when another starts over it, and Finish()
// takes the top activity away and starts the one below again.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }

    public class Activity : Context
    {
        internal View ContentView;
        internal AlertDialog Dialog;

        public Intent Intent { get; set; }

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnStart() { }

        public void SetContentView(int layoutResID) { ContentView = LayoutInflater.From(this).Inflate(layoutResID, null); }

        public View FindViewById(int id) { return ContentView == null ? null : ContentView.FindViewById(id); }

        public virtual void OnBackPressed() { Finish(); }

        public void Finish() { ActivityThread.Post(() => ActivityThread.Finish(this)); }
    }

    // The system's side: the activity stack and the work that waits for the current event to end.
    static class ActivityThread
    {
        internal static string DataDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "GarbeFen");
        internal static readonly List<Activity> Stack = new List<Activity>();
        static readonly Queue<Action> pending = new Queue<Action>();

        internal static Activity Top { get { return Stack.Count == 0 ? null : Stack[Stack.Count - 1]; } }

        internal static void Post(Action work) { pending.Enqueue(work); }

        // Runs one event (a launch, a tap), then what it started.
        internal static void Dispatch(Action userEvent)
        {
            userEvent();
            while (pending.Count > 0) pending.Dequeue()();
        }

        internal static void Launch(Type launcher) { Dispatch(() => Application.Context.StartActivity(launcher)); }

        internal static void Start(Intent intent)
        {
            if (Top != null && Top.GetType().GetCustomAttribute<ActivityAttribute>().NoHistory) Stack.Remove(Top);
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            Stack.Add(activity);
            activity.OnCreate(null);
            activity.OnStart();
        }

        internal static void Finish(Activity activity)
        {
            // Only the activity now on top gets OnStart again here. Android also calls OnRestart
            // before it and OnResume after, and it stops and destroys the finished activity; this
            // stub does none of these.
            if (Stack.Remove(activity) && Top != null) Top.OnStart();
        }
    }

    public class AlertDialog : Java.Lang.Object
    {
        readonly Activity owner;
        internal readonly string Title, Message;
        internal readonly List<Button> Buttons = new List<Button>();

        AlertDialog(Activity owner, string title, string message)
        {
            this.owner = owner;
            Title = title;
            Message = message;
        }

        /// <summary>
        /// Show only records the dialog on its activity, replacing any dialog recorded before.
        /// Nothing is drawn, unlike Android, which opens a window.
        /// </summary>
        public void Show() { owner.Dialog = this; }

        public void Dismiss() { if (owner.Dialog == this) owner.Dialog = null; }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            string title, message;
            readonly List<Action<AlertDialog>> buttons = new List<Action<AlertDialog>>();

            public Builder(Context context) { this.context = context; }

            public Builder SetTitle(int titleId) { title = context.GetString(titleId); return this; }
            public Builder SetMessage(int messageId) { message = context.GetString(messageId); return this; }
            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) { return AddButton(textId, -1, handler); }
            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) { return AddButton(textId, -2, handler); }

            Builder AddButton(int textId, int which, EventHandler<DialogClickEventArgs> handler)
            {
                var text = context.GetString(textId);
                buttons.Add(dialog =>
                {
                    var button = new Button(context) { Text = text };
                    button.Click += (s, e) => { handler(dialog, new DialogClickEventArgs(which)); dialog.Dismiss(); };
                    dialog.Buttons.Add(button);
                });
                return this;
            }

            public AlertDialog Create()
            {
                // A context that is not an Activity fails this cast, while Android's builder
                // accepts any Context.
                var dialog = new AlertDialog((Activity)context, title, message);
                foreach (var button in buttons) button(dialog);
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }
}

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object { }
}

namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object { }
}

namespace Android.Locations
{
    public class Criteria : Java.Lang.Object { }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        readonly string name;

        internal Drawable(string name) { this.name = name; }

        // The resource it was read from.
        public override string ToString() { return name; }
    }
}
