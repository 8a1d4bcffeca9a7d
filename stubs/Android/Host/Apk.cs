// Stand-in for the Android host: the app's packaged resources (Resource.* constants, res/layout, res/menu,
// res/values/strings.xml, assets and manifest) read from the files beside the app's assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.Host
{
    static class Apk
    {
        static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
        static Assembly app;
        static Dictionary<string, Dictionary<int, string>> names;
        static Dictionary<string, string> strings;
        static Dictionary<string, Type> views;

        internal static Assembly App
        {
            get
            {
                if (app == null)
                    app = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetCustomAttribute<Android.Runtime.ResourceDesignerAttribute>()?.IsApplication == true);
                return app;
            }
            set { app = value; names = null; strings = null; }
        }

        internal static string Dir => Path.GetDirectoryName(App.Location);

        // name of a Resource.KIND constant by value (KIND: Id, Layout, String, Menu, ...)
        internal static string Name(string kind, int value)
        {
            if (names == null)
            {
                var res = App.GetType(App.GetCustomAttribute<Android.Runtime.ResourceDesignerAttribute>().FullName);
                names = res.GetNestedTypes().ToDictionary(t => t.Name, t => t.GetFields(BindingFlags.Public | BindingFlags.Static)
                    .Where(f => f.IsLiteral && f.FieldType == typeof(int)).GroupBy(f => (int)f.GetRawConstantValue()).ToDictionary(g => g.Key, g => g.First().Name));
            }
            return names.TryGetValue(kind, out var d) && d.TryGetValue(value, out var n) ? n : null;
        }

        internal static int Value(string kind, string name)
        {
            Name(kind, 0);
            return names.TryGetValue(kind, out var d) ? d.FirstOrDefault(p => p.Value == name).Key : 0;
        }

        static string Need(string kind, int value) =>
            Name(kind, value) ?? throw new Exception("Resources$NotFoundException: " + kind + " resource ID #0x" + value.ToString("x"));

        internal static string String(string name)
        {
            if (strings == null)
            {
                var f = Path.Combine(Dir, "Resources", "values", "strings.xml");
                // unescaped quotes only delimit the text, as aapt reads them
                strings = File.Exists(f) ? XDocument.Load(f).Root.Elements("string").ToDictionary(e => (string)e.Attribute("name"),
                    e => System.Text.RegularExpressions.Regex.Replace(e.Value, "(?<!\\\\)\"", "").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n")) : new Dictionary<string, string>();
            }
            // A missing name throws a plain Exception whose message names
            // Resources$NotFoundException, not that exception type, so a catch for
            // Resources.NotFoundException does not see it.
            return strings.TryGetValue(name, out var s) ? s : throw new Exception("Resources$NotFoundException: String resource " + name);
        }

        internal static string String(int id) => String(Need("String", id));

        // "@string/x" → its text, anything else as written
        static string Text(string v) => v != null && v.StartsWith("@string/") ? String(v.Substring(8)) : v;

        internal static Stream Asset(string name) => File.OpenRead(Path.Combine(Dir, "Assets", name));

        internal static string VersionName()
        {
            foreach (var f in new[] { "AndroidManifest.xml", "Properties/AndroidManifest.xml" })
            {
                var p = Path.Combine(Dir, f);
                if (File.Exists(p)) return (string)XDocument.Load(p).Root.Attribute(A + "versionName");
            }
            return "1.0";
        }

        internal static View Inflate(Context ctx, int layout)
        {
            var f = Path.Combine(Dir, "Resources", "layout", Need("Layout", layout) + ".xml");
            return Build(ctx, XDocument.Load(f).Root);
        }

        static Type ViewType(string element)
        {
            if (views == null)
            {
                views = new Dictionary<string, Type>();
                foreach (var t in typeof(View).Assembly.GetTypes().Concat(App.GetTypes()).Where(t => typeof(View).IsAssignableFrom(t)))
                    views[t.FullName.Replace('+', '.').ToLowerInvariant()] = t;
            }
            var e = element.ToLowerInvariant();
            if (e.StartsWith("com.google.android.gms.")) e = "android.gms." + e.Substring(23);
            if (!e.Contains('.')) return views.GetValueOrDefault("android.widget." + e) ?? views.GetValueOrDefault("android.views." + e);
            return views.GetValueOrDefault(e);
        }

        static View Build(Context ctx, XElement x)
        {
            var t = ViewType(x.Name.LocalName) ?? throw new Exception("InflateException: Error inflating class " + x.Name.LocalName);
            // Views are built with their one-argument Context constructor, and only the attributes
            // read below are applied, whereas Android's LayoutInflater calls the (Context,
            // IAttributeSet) constructor so each view reads all of its attributes.
            var v = (View)Activator.CreateInstance(t, ctx);
            var id = (string)x.Attribute(A + "id");
            if (id != null)
            {
                v.IdName = id.Substring(id.IndexOf('/') + 1);
                var n = Value("Id", v.IdName);
                v.Id = n != 0 ? n : -1;
            }
            switch ((string)x.Attribute(A + "visibility"))
            {
                case "gone": v.Visibility = ViewStates.Gone; break;
                case "invisible": v.Visibility = ViewStates.Invisible; break;
            }
            if (v is TextView tv && x.Attribute(A + "text") != null) tv.text = Text((string)x.Attribute(A + "text"));
            if (v is CompoundButton cb) cb.check = (string)x.Attribute(A + "checked") == "true";
            if (v is ProgressBar pb)
            {
                pb.max = (int?)x.Attribute(A + "max") ?? 100;
                pb.progress = (int?)x.Attribute(A + "progress") ?? 0;
            }
            var menu = (string)x.Attributes().FirstOrDefault(a => a.Name.LocalName == "menu");
            if (v is Android.Support.Design.Widget.NavigationView nv && menu != null) LoadMenu(menu.Substring(menu.IndexOf('/') + 1), nv.menu);
            if (v is ViewGroup g)
                foreach (var c in x.Elements()) g.AddView(Build(ctx, c));
            return v;
        }

        internal static void LoadMenu(int menuRes, IMenu menu) => LoadMenu(Need("Menu", menuRes), (Menu)menu);

        static void LoadMenu(string name, Menu menu)
        {
            var f = Path.Combine(Dir, "Resources", "menu", name + ".xml");
            foreach (var i in XDocument.Load(f).Root.Descendants("item"))
            {
                var id = (string)i.Attribute(A + "id");
                var n = id?.Substring(id.IndexOf('/') + 1);
                menu.items.Add(new MenuItem { IdName = n, ItemId = n == null ? 0 : Value("Id", n), Title = Text((string)i.Attribute(A + "title")) });
            }
        }
    }
}
