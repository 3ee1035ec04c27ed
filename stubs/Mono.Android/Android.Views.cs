// Stand-in for Xamarin.Android's views and widgets (Mono.Android). Views hold their state; LayoutInflater
// builds them from the app's Resources/layout/<name>.axml; a ListView draws its rows through its adapter.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics.Drawables;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public class View : Java.Lang.Object
    {
        internal string OnClickMethod;

        public View(Context context) { }

        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        public Java.Lang.Object Tag { get; set; }
        public Drawable Background { get; set; }

        public event EventHandler Click;

        public bool PerformClick()
        {
            if (Click == null) return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        public View FindViewById(int id) { return FindViewTraversal(id); }
        public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }

        internal virtual View FindViewTraversal(int id) { return Id == id ? this : null; }
    }

    public class ViewGroup : View
    {
        protected readonly List<View> Children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public virtual int ChildCount { get { return Children.Count; } }
        public View GetChildAt(int index) { return Children[index]; }
        public void AddView(View child) { Children.Add(child); }

        internal override View FindViewTraversal(int id)
        {
            return base.FindViewTraversal(id) ?? Children.Select(c => c.FindViewTraversal(id)).FirstOrDefault(v => v != null);
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        readonly Context context;

        LayoutInflater(Context context) { this.context = context; }

        public static LayoutInflater From(Context context) { return new LayoutInflater(context); }

        public View Inflate(int resource, ViewGroup root)
        {
            var view = Build(XElement.Load(context.Resources.LayoutFile(resource)));
            if (root == null) return view;
            root.AddView(view);
            return root;
        }

        View Build(XElement element)
        {
            // Element names resolve only in these three namespaces, so a custom view named in full
            // makes First throw; Android's inflater loads it.
            var type = new[] { "Android.Widget.", "Android.Webkit.", "Android.Views." }
                .Select(ns => typeof(View).Assembly.GetType(ns + element.Name.LocalName)).First(t => t != null);
            var view = (View)Activator.CreateInstance(type, context);
            // Only id, text, visibility and onClick are read; sizes, margins and every other
            // attribute are ignored.
            Func<string, string> attribute = name => (string)element.Attribute(android + name);
            var id = attribute("id");
            if (id != null) view.Id = context.Resources.GetIdentifier(id.Substring(id.IndexOf('/') + 1), "id");
            var text = attribute("text");
            if (text != null) ((Android.Widget.TextView)view).Text = text.StartsWith("@string/") ? context.Resources.GetString(text.Substring(8)) : text;
            var visibility = attribute("visibility");
            if (visibility != null) view.Visibility = (ViewStates)Enum.Parse(typeof(ViewStates), visibility, true);
            var onClick = attribute("onClick");
            if (onClick != null)
            {
                view.OnClickMethod = onClick;
                // The handler method is looked up by its Export name when the layout is inflated,
                // so a missing one throws here. Android looks the method up when the view is first
                // clicked.
                var method = context.GetType().GetMethods().First(m => m.GetCustomAttributes<Java.Interop.ExportAttribute>().Any(e => e.Name == onClick));
                view.Click += (s, e) => method.Invoke(context, new object[] { view });
            }
            foreach (var child in element.Elements()) ((ViewGroup)view).AddView(Build(child));
            return view;
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }
        public string Text { get; set; }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { Max = 100; }
        public int Progress { get; set; }
        public int Max { get; set; }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
    }

    public abstract class BaseAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public bool PerformItemClick(View view, int position, long id)
        {
            if (ItemClick == null) return false;
            ItemClick(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        public class ItemClickEventArgs : EventArgs
        {
            /// <summary>
            /// Only the id is kept; Android's event arguments also give the parent, the view and
            /// the position.
            /// </summary>
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Id = id; }
            public long Id { get; private set; }
        }
    }

    public class ListView : AdapterView
    {
        BaseAdapter adapter;

        public ListView(Context context) : base(context) { }

        public BaseAdapter Adapter
        {
            get { return adapter; }
            set { adapter = value; Children.Clear(); }
        }

        // Drawing the list asks the adapter for each row, handing back the row it had.
        public override int ChildCount
        {
            get
            {
                int count = adapter == null ? 0 : adapter.Count;
                for (int i = 0; i < count; i++)
                {
                    var row = adapter.GetView(i, i < Children.Count ? Children[i] : null, this);
                    if (i < Children.Count) Children[i] = row; else Children.Add(row);
                }
                Children.RemoveRange(count, Children.Count - count);
                return count;
            }
        }
    }
}

namespace Android.Webkit
{
    using Android.Views;

    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) { return false; }
    }

    public class WebView : View
    {
        WebViewClient client;
        internal string Html;

        public WebView(Context context) : base(context) { Settings = new WebSettings(); }

        public WebSettings Settings { get; private set; }

        public void SetWebViewClient(WebViewClient client) { this.client = client; }

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) { Html = data; }

        // The user follows a link of the page: the client may take it over.
        internal bool FollowLink(string url) { return client != null && client.ShouldOverrideUrlLoading(this, url); }
    }
}
