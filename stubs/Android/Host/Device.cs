// Stand-in for the Android host: the device — activity stack, windows on screen, and the user's hands
// (the driver that example/ and the tests use).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace Android.Host
{
    public static class Device
    {
        /// <summary>Where events are written as they happen (null: nowhere).</summary>
        public static TextWriter Out = Console.Out;
        public static event Action<string> Printed;
        /// <summary>Every event line printed: [activity] NAME, [toast] TEXT, [dialog] TITLE, [browser] URI, [exit], [crash] ...</summary>
        public static readonly List<string> Events = new List<string>();
        /// <summary>Longest wait for the device to become idle, in milliseconds.</summary>
        public static int TimeoutMs = 30000;

        internal static Looper ui;
        internal static readonly List<Activity> stack = new List<Activity>();
        internal static readonly HashSet<string> granted = new HashSet<string>();
        static int seen;

        public static Activity Top { get { lock (stack) return stack.LastOrDefault(); } }

        internal static void Print(string line)
        {
            lock (Events) Events.Add(line);
            Out?.WriteLine(line);
            Printed?.Invoke(line);
        }

        internal static bool OnUi => ui != null && Thread.CurrentThread == ui.thread;
        internal static void Post(Action a) => ui.Enqueue(a);
        internal static void Run(Action a) { if (OnUi) a(); else Post(a); }

        /// <summary>Starts the UI thread and the app's MainLauncher activity, then waits until idle.</summary>
        public static void Start(Assembly app = null)
        {
            if (app != null) Apk.App = app;
            ui ??= new Looper();
            var main = Apk.App.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Post(() => Activity.Launch(main));
            WaitIdle();
            lock (Events) seen = Events.Count;
        }

        /// <summary>Ends every activity and window, forgets granted permissions and events.</summary>
        public static void Reset()
        {
            if (ui == null) return;
            WaitIdle();
            // a main thread that still does not answer is left, as Android ends an app not responding;
            // renamed, it no longer counts as the app's worker
            if (!ui.Idle)
            {
                File.WriteAllText("/proc/self/task/" + ui.tid + "/comm", "left");
                ui = new Looper();
            }
            ui.Send(_ =>
            {
                while (Top != null) Top.End(false);
                granted.Clear();
                ui.ops = 0;
            }, null);
            lock (Events) { Events.Clear(); seen = 0; }
        }

        /// <summary>One user action (see Help); waits until idle; returns the events since the last call and the command's output.</summary>
        public static string Execute(string line)
        {
            var p = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            string output = "";
            if (p.Length == 0) { }
            else if (p[0] == "wait") Thread.Sleep(p.Length > 1 && int.TryParse(p[1], out var ms) ? ms : 1000);
            else if (p[0] != "quit") ui.Send(_ => output = Command(p), null);
            WaitIdle();
            var sb = new StringBuilder();
            lock (Events)
            {
                if (seen > Events.Count) seen = 0;
                foreach (var e in Events.Skip(seen)) sb.Append(e).Append('\n');
                seen = Events.Count;
            }
            return sb.Append(output).ToString();
        }

        public const string Help = "show | tap ID [N] | long ID [N] | type ID TEXT | seek ID VALUE | pick ID N | tab N | menu ID|home | button positive|negative|neutral | back | wait [MS] | quit   (ID: Resource.Id name; N counts from 0)\n";

        /// <summary>The Nth (from 0) view with that Resource.Id name in the window on top, or null.</summary>
        public static T Find<T>(string id, int n = 0) where T : View
        {
            T r = null;
            ui.Send(_ => r = Views(id).ElementAtOrDefault(n) as T, null);
            return r;
        }

        static void WaitIdle()
        {
            var end = DateTime.UtcNow.AddMilliseconds(TimeoutMs);
            int calm = 0;
            while (calm < 3 && DateTime.UtcNow < end)
            {
                calm = ui.Idle && !ui.WorkersBusy() ? calm + 1 : 0;
                Thread.Sleep(15);
            }
        }

        static Dialog TopDialog => Top?.dialogs.LastOrDefault();
        static View TopRoot => TopDialog != null ? TopDialog.content : Top?.content;

        // views the user sees: a ViewPager shows only its current page
        static IEnumerable<View> Tree(View v)
        {
            if (v == null) yield break;
            yield return v;
            if (v is ViewGroup g)
                foreach (var c in g.Shown)
                    foreach (var d in Tree(c)) yield return d;
        }

        static IEnumerable<View> Views(string id) => Tree(TopRoot).Where(v => v.IdName == id);

        // checks the command and finds its views, then acts: the app's own exceptions are crashes, not usage errors
        static string Command(string[] p)
        {
            string Arg(int i) => p.Length > i ? p[i] : throw new ArgumentException("missing argument");
            int N(int i) => p.Length > i ? int.Parse(p[i]) : 0;
            View V() => Views(Arg(1)).ElementAtOrDefault(N(2)) ?? throw new ArgumentException("no view " + p[1]);
            View V1() => Views(Arg(1)).FirstOrDefault() ?? throw new ArgumentException("no view " + p[1]);
            T As<T>(View v) where T : class => v as T ?? throw new ArgumentException(p[1] + " is no " + typeof(T).Name);
            Action act;
            try
            {
                switch (p[0])
                {
                    case "show": return Dump();
                    case "tap":
                    case "long":
                        var t = V1() is ListView lv ? lv.children.ElementAtOrDefault(N(2)) ?? throw new ArgumentException("no item " + p[2]) : V();
                        act = () => Touch(t, p[0] == "long");
                        break;
                    case "type":
                        // a user clears the field, then types key by key
                        var tv = As<TextView>(V1());
                        act = () =>
                        {
                            if (tv.Text != "") tv.Text = "";
                            foreach (var ch in p.Length > 2 ? p[2] : "") tv.Text += ch;
                        };
                        break;
                    case "seek":
                        var sb = As<SeekBar>(V1());
                        int value = int.Parse(Arg(2));
                        act = () => sb.Seek(value);
                        break;
                    case "pick":
                        var l = V1();
                        int n = int.Parse(Arg(2));
                        if (l is not ViewGroup lg || n < 0 || n >= lg.ChildCount) throw new ArgumentException("no item " + p[2] + " in " + p[1]);
                        if (l is Spinner s) act = () => s.SetSelection(n);
                        else if (l is ListView v) act = () => v.ClickItem(n);
                        else act = () => As<RecyclerView>(l).Tap(n);
                        break;
                    case "tab":
                        var vp = Tree(TopRoot).OfType<ViewPager>().FirstOrDefault() ?? throw new ArgumentException("no tabs");
                        int tab = int.Parse(Arg(1));
                        act = () => vp.CurrentItem = tab;
                        break;
                    case "menu": act = Menu(Arg(1)); break;
                    case "button":
                        var d = TopDialog ?? throw new ArgumentException("no dialog");
                        if (!d.buttons.ContainsKey(Arg(1))) throw new ArgumentException("no button " + p[1]);
                        act = () => d.Button(p[1]);
                        break;
                    case "back": act = Back; break;
                    case "help": return Help;
                    default: return "? " + Help;
                }
            }
            catch (ArgumentException e) { return "? " + e.Message + "\n"; }
            catch (FormatException e) { return "? " + e.Message + "\n"; }
            act();
            return "";
        }

        // the touch goes to the view, or to its nearest ancestor that listens (a list row: the list's item event)
        static void Touch(View v, bool longTouch)
        {
            for (var x = v; x != null; x = x.Parent)
            {
                if (!longTouch && (x.Clickable || x is CompoundButton)) { x.Tap(); return; }
                if (longTouch && x.LongClickable) { x.LongTap(); return; }
                if (x.Parent is ListView lv)
                {
                    if (longTouch) lv.LongClickItem(lv.children.IndexOf(x)); else lv.ClickItem(lv.children.IndexOf(x));
                    return;
                }
            }
        }

        static Action Menu(string id)
        {
            var a = Top ?? throw new ArgumentException("no activity");
            if (TopDialog != null) throw new ArgumentException("a dialog is on top");
            if (id == "home") return () => a.OnOptionsItemSelected(new MenuItem { ItemId = Android.Resource.Id.Home, IdName = "home" });
            foreach (var nv in Tree(a.content).OfType<NavigationView>())
            {
                var it = nv.menu.items.FirstOrDefault(i => i.IdName == id);
                if (it != null) return () => nv.Select(it);
            }
            var o = a.Options.items.FirstOrDefault(i => i.IdName == id) ?? throw new ArgumentException("no menu item " + id);
            return () => a.OnOptionsItemSelected(o);
        }

        static void Back()
        {
            // A dialog on top is dismissed even when it is not cancelable, and no cancel event is
            // raised. Android's Dialog cancels on back only when cancelable.
            var d = TopDialog;
            if (d != null) { d.Dismiss(); return; }
            var dl = Tree(Top?.content).OfType<Android.Support.V4.Widget.DrawerLayout>().FirstOrDefault(x => x.open);
            if (dl != null) dl.CloseDrawers();
            else Top?.OnBackPressed();
        }

        static string Dump()
        {
            var sb = new StringBuilder();
            var d = TopDialog;
            if (d != null)
            {
                sb.Append("== dialog ").Append(d.Caption).Append('\n');
                if (d.message != null) sb.Append("message \"").Append(Esc(d.message)).Append("\"\n");
                foreach (var b in d.buttons) sb.Append("button ").Append(b.Key).Append(" \"").Append(b.Value.Item1).Append("\"\n");
                Dump(d.content, sb, "");
                return sb.ToString();
            }
            var a = Top;
            if (a == null) return "(no activity)\n";
            sb.Append("== ").Append(a.GetType().Name).Append('\n');
            Dump(a.content, sb, "");
            if (a.Options.items.Count > 0) sb.Append("menu ").Append(string.Join(", ", a.Options.items.Select(i => i.IdName + " \"" + i.Title + "\""))).Append('\n');
            return sb.ToString();
        }

        static string Esc(string s) => s?.Replace("\n", "\\n");

        static string Describe(View v)
        {
            var s = (v.IdName ?? "") + " " + v.GetType().Name;
            if (v is TextView t) s += " \"" + Esc(t.Text) + "\"";
            if (v is CompoundButton c) s += c.Checked ? " checked" : " unchecked";
            if (v is ProgressBar p) s += " progress=" + p.Progress + "/" + p.Max;
            if (v is Spinner sp) s += " selected=" + sp.SelectedItemPosition;
            if (v.Visibility != ViewStates.Visible) s += " " + v.Visibility.ToString().ToLowerInvariant();
            if (!v.Enabled) s += " disabled";
            if (v is Android.Support.V4.Widget.DrawerLayout dl && dl.open) s += " open";
            return s;
        }

        static void Dump(View v, StringBuilder sb, string ind)
        {
            if (v == null) return;
            if (v.IdName != null) sb.Append(ind).Append(Describe(v)).Append('\n');
            if (v.Visibility == ViewStates.Gone) return;
            int i = 0;
            if (v is NavigationView nv)
                foreach (var it in nv.menu.items) sb.Append(ind).Append("  [").Append(i++).Append("] ").Append(it.IdName).Append(" \"").Append(it.Title).Append("\"\n");
            if (v is TabLayout tl)
                foreach (var title in tl.titles) sb.Append(ind).Append("  [").Append(i).Append("] \"").Append(title).Append(i++ == tl.pager?.CurrentItem ? "\" *\n" : "\"\n");
            if (v is not ViewGroup g) return;
            if (v is AdapterView || v is RecyclerView)
            {
                foreach (var c in g.Shown)
                {
                    var parts = new List<string>();
                    Line(c, parts);
                    sb.Append(ind).Append("  [").Append(i++).Append("] ").Append(string.Join(" | ", parts)).Append('\n');
                }
                return;
            }
            foreach (var c in g.Shown) Dump(c, sb, ind);
        }

        static void Line(View v, List<string> parts)
        {
            if (v.IdName != null) parts.Add(Describe(v).TrimStart());
            else if (v is TextView t && !string.IsNullOrEmpty(t.Text)) parts.Add("\"" + Esc(t.Text) + "\"");
            if (v is ViewGroup g && v.Visibility != ViewStates.Gone)
                foreach (var c in g.Shown) Line(c, parts);
        }
    }
}
