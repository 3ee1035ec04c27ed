// Stand-in for an Android phone. It starts the app's launcher activity on the Mono.Android stand-in with a
// data folder (the first argument), prints the screen, then reads one command a line from standard input,
// acts as the user and prints the screen again:
//   tap NAME [N]  taps the N-th visible view whose id name, onClick method or text is NAME
//   item N        taps row N of the visible list
//   link URL      follows a link of the visible web view
//   back          the Back key
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;

static class Program
{
    static int logged;

    static void Main(string[] args)
    {
        if (args.Length > 0) ActivityThread.DataDir = args[0];
        ActivityThread.Launch(typeof(GarbeFen.Android.Resource).Assembly.GetTypes()
            .First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));
        Print();
        string line;
        while (ActivityThread.Top != null && (line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line);
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            var action = Command(words[0], words.Skip(1).ToArray());
            if (action == null) Console.WriteLine("? " + line);
            else ActivityThread.Dispatch(action);
            Print();
        }
    }

    // The user's action for a command, or null when the screen has nothing it names.
    static Action Command(string verb, string[] args)
    {
        var top = ActivityThread.Top;
        var views = Visible(top.ContentView).ToList();
        int n = 1;
        switch (verb)
        {
            case "tap":
                if (args.Length == 0) return null;
                var numbered = args.Length > 1 && int.TryParse(args[^1], out n);
                var nth = numbered ? n : 1;
                var name = string.Join(" ", numbered ? args[..^1] : args);
                var dialogButtons = top.Dialog == null ? new List<Button>() : top.Dialog.Buttons;
                var view = dialogButtons.Where(b => b.Text == name).Concat(views.Where(v => Name(v) == name
                    || v.OnClickMethod == name || (v as TextView)?.Text == name)).Skip(nth - 1).FirstOrDefault();
                return view == null ? null : () => view.PerformClick();
            case "item":
                var list = views.OfType<ListView>().FirstOrDefault();
                if (list == null || args.Length != 1 || !int.TryParse(args[0], out n) || n < 1 || n > list.ChildCount) return null;
                return () => list.PerformItemClick(list.GetChildAt(n - 1), n - 1, list.Adapter.GetItemId(n - 1));
            case "link":
                var web = views.OfType<WebView>().FirstOrDefault(w => args.Length == 1 && Links(w).Any(l => l.Groups[1].Value == args[0]));
                return web == null ? null : () => web.FollowLink(args[0]);
            case "back":
                // Back closes an open dialog through Dismiss whatever the dialog's settings, while
                // on Android Back cancels a dialog only when it is cancelable.
                if (top.Dialog != null) return top.Dialog.Dismiss;
                return top.OnBackPressed;
        }
        return null;
    }

    static IEnumerable<View> Visible(View view)
    {
        if (view == null || view.Visibility != ViewStates.Visible) yield break;
        yield return view;
        var group = view as ViewGroup;
        if (group == null) yield break;
        for (int i = 0, count = group.ChildCount; i < count; i++)
            foreach (var child in Visible(group.GetChildAt(i))) yield return child;
    }

    static string Name(View view) { return view.Id == 0 ? "" : Application.Context.Resources.GetResourceEntryName(view.Id); }

    static IEnumerable<Match> Links(WebView web) { return Regex.Matches(web.Html ?? "", "<a href='([^']*)'[^>]*>(.*?)</a>"); }

    static string Text(string html) { return Regex.Replace(html, "<[^>]+>", ""); }

    static void Print()
    {
        var top = ActivityThread.Top;
        Console.WriteLine("== " + (top == null ? "(closed)" : top.GetType().Name));
        if (top != null)
        {
            foreach (var line in Show(top.ContentView)) Console.WriteLine(line);
            if (top.Dialog != null)
                Console.WriteLine("-- " + top.Dialog.Title + ": " + top.Dialog.Message + " " + string.Join(" ", top.Dialog.Buttons.Select(b => "[" + b.Text + "]")));
        }
        foreach (var call in JNIEnv.Calls.Skip(logged)) Console.WriteLine(call);
        logged = JNIEnv.Calls.Count;
    }

    static IEnumerable<string> Show(View view)
    {
        if (view == null || view.Visibility != ViewStates.Visible) yield break;
        if (view.Background != null) yield return "(background " + view.Background + ")";
        switch (view)
        {
            case Button button:
                yield return "[" + (string.IsNullOrEmpty(button.Text) ? button.OnClickMethod : button.Text) + "]";
                break;
            case TextView text:
                if (!string.IsNullOrEmpty(text.Text)) yield return text.Text;
                break;
            case ImageView image:
                yield return "(" + Name(image) + ")";
                break;
            case ProgressBar bar:
                yield return "(" + Name(bar) + " " + bar.Progress + "/" + bar.Max + ")";
                break;
            case WebView web:
                foreach (Match p in Regex.Matches(web.Html ?? "", "<p>(.*?)</p>")) yield return Text(p.Groups[1].Value);
                foreach (var link in Links(web)) yield return "<" + Text(link.Groups[2].Value) + "> " + link.Groups[1].Value;
                break;
            case ListView list:
                for (int i = 0, count = list.ChildCount; i < count; i++) yield return (i + 1) + ". " + string.Join(" | ", Show(list.GetChildAt(i)));
                break;
            case ViewGroup group:
                for (int i = 0, count = group.ChildCount; i < count; i++)
                    foreach (var line in Show(group.GetChildAt(i))) yield return line;
                break;
        }
    }
}
