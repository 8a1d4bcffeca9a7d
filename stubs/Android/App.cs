// Stand-in for the Android host: Android.App (activities and their stack, dialogs, dialog fragments).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.Host;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Application : Context
    {
        static readonly Application app = new Application();
        public static Context Context => app;
    }

    public class Activity : Context
    {
        internal View content;
        internal readonly List<Dialog> dialogs = new List<Dialog>();
        internal readonly List<Android.Support.V4.App.Fragment> fragments = new List<Android.Support.V4.App.Fragment>();
        internal Menu options;
        bool finishing, resumed, stopped;

        public FragmentManager FragmentManager => new FragmentManager(this);
        public MenuInflater MenuInflater => new MenuInflater();
        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnDestroy() { }
        public virtual void OnBackPressed() => Finish();
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        public void SetContentView(int layoutResID) => content = Apk.Inflate(this, layoutResID);
        public T FindViewById<T>(int id) where T : View => content?.FindViewById<T>(id);
        public View FindViewById(int id) => content?.FindViewById(id);
        public void RunOnUiThread(Action action) => Device.Run(action);

        public void Finish()
        {
            if (finishing) return;
            finishing = true;
            Device.Post(() => End(true));
        }

        // the options menu, made when first needed, as the action bar does
        internal Menu Options
        {
            get
            {
                if (options == null) { options = new Menu(); OnCreateOptionsMenu(options); }
                return options;
            }
        }

        // StartActivity: create, start and resume X on top of the stack (on the UI thread)
        internal static void Launch(Type type)
        {
            var prev = Device.Top;
            var a = (Activity)Activator.CreateInstance(type);
            prev?.Pause();
            lock (Device.stack) Device.stack.Add(a);
            a.OnCreate(null);
            a.OnStart();
            a.Resume();
            if (prev == null) return;
            // The previous activity is marked stopped without any stop callback, whereas Android
            // calls onStop on it.
            if (prev.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true) prev.End(false);
            else prev.stopped = true;
        }

        void Pause()
        {
            if (!resumed) return;
            resumed = false;
            foreach (var f in fragments.Where(f => f.View != null).ToList()) f.OnPause();
            OnPause();
        }

        void Resume()
        {
            if (stopped)
            {
                stopped = false;
                OnStart();
                foreach (var f in fragments.Where(f => f.View != null).ToList()) f.OnStart();
            }
            resumed = true;
            OnResume();
            foreach (var f in fragments.Where(f => f.View != null).ToList()) f.OnResume();
            Device.Print("[activity] " + GetType().Name);
        }

        internal void End(bool resumeNext)
        {
            if (!Device.stack.Contains(this)) return;
            finishing = true;
            bool top = Device.Top == this;
            Pause();
            foreach (var f in fragments.ToList()) f.OnDestroy();
            OnDestroy();
            dialogs.Clear();
            lock (Device.stack) Device.stack.Remove(this);
            if (!top || !resumeNext) return;
            if (Device.Top != null) Device.Top.Resume();
            else Device.Post(() => { if (Device.Top == null) Device.Print("[exit]"); });
        }
    }

    public class FragmentManager
    {
        internal readonly Activity activity;
        internal FragmentManager(Activity a) { activity = a; }
        public FragmentTransaction BeginTransaction() => new FragmentTransaction(activity);
    }

    public class FragmentTransaction
    {
        internal readonly Activity activity;
        internal FragmentTransaction(Activity a) { activity = a; }
    }

    public class DialogFragment : Java.Lang.Object
    {
        string tag;
        public Activity Activity { get; private set; }
        public Context Context => Activity;
        public Dialog Dialog { get; private set; }

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }

        public void Show(FragmentTransaction transaction, string tag)
        {
            this.tag = tag;
            Device.Post(() =>
            {
                Activity = transaction.activity;
                OnCreate(null);
                Dialog = new Dialog(Activity) { fragment = this };
                Dialog.content = OnCreateView(Activity.LayoutInflater, null, null);
                OnActivityCreated(null);
                Dialog.Show();
                OnStart();
                OnResume();
            });
        }

        public void Dismiss() => Dialog?.Dismiss();

        internal string Caption => GetType().Name + (tag != null ? " (" + tag + ")" : "");
    }

    public class Dialog : Java.Lang.Object
    {
        internal View content;
        internal string title, message;
        internal DialogFragment fragment;
        internal readonly Dictionary<string, Tuple<string, EventHandler<DialogClickEventArgs>>> buttons = new Dictionary<string, Tuple<string, EventHandler<DialogClickEventArgs>>>();
        Activity owner;

        public Dialog(Context context) { Context = context; }
        /// <summary>
        /// This stub ignores themeResId, whereas Android applies that theme to the dialog.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context) { }
        public Context Context { get; }
        public Window Window { get; } = new Window();


        internal string Caption => fragment != null ? fragment.Caption : title ?? GetType().Name;

        public void Show() => Device.Run(() =>
        {
            // the window goes on its activity (or on the top one for an application context)
            var a = Context as Activity ?? Device.Top;
            if (owner != null || a == null || !Device.stack.Contains(a)) return;
            owner = a;
            owner.dialogs.Add(this);
            Device.Print("[dialog] " + Caption);
        });

        public void Dismiss() => Device.Run(() =>
        {
            if (owner == null) return;
            owner.dialogs.Remove(this);
            owner = null;
        });

        /// <summary>
        /// In this stub Hide removes the dialog from its activity just as Dismiss does, whereas
        /// Android only hides the window and a later Show makes it visible again.
        /// </summary>
        public void Hide() => Dismiss();

        internal void Button(string which)
        {
            if (!buttons.TryGetValue(which, out var b)) return;
            b.Item2?.Invoke(this, new DialogClickEventArgs(which == "positive" ? -1 : which == "negative" ? -2 : -3));
            Dismiss();
        }
    }

    public class AlertDialog : Dialog
    {
        public AlertDialog(Context context) : base(context) { }

        public class Builder
        {
            readonly AlertDialog d;
            public Builder(Context context) { d = new AlertDialog(context); }
            public Builder SetTitle(string title) { d.title = title; return this; }
            public Builder SetMessage(string message) { d.message = message; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { d.buttons["positive"] = Tuple.Create(text, handler); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { d.buttons["negative"] = Tuple.Create(text, handler); return this; }
            /// <summary>
            /// This stub's Create returns the same dialog on every call, whereas Android's Builder
            /// makes a new AlertDialog each time.
            /// </summary>
            public AlertDialog Create() => d;
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }

        /// <summary>
        /// This stub ignores indeterminate and has no progress style, whereas Android sets the
        /// dialog's indeterminate mode from this argument.
        /// </summary>
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
        {
            var d = new ProgressDialog(context) { title = title, message = message };
            d.Show();
            return d;
        }
    }
}
