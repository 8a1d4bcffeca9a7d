// Stand-in for the Android host: the Android support libraries (v4 fragments, pager, drawer; v7 app bar,
// toolbar, card and recycler views; design navigation drawer, tabs, floating button).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Host;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    public class Fragment : Java.Lang.Object
    {
        public FragmentActivity Activity { get; private set; }
        public Context Context => Activity;
        public View View { get; private set; }

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnDestroy() { }
        public string GetString(int resId) => Apk.String(resId);
        public void StartActivity(Intent intent) => Activity.StartActivity(intent);

        // added to its activity (or its view made again): the lifecycle up to resumed
        internal View Attach(FragmentActivity activity, ViewGroup container)
        {
            if (Activity == null)
            {
                Activity = activity;
                activity.fragments.Add(this);
                OnCreate(null);
            }
            View = OnCreateView(activity.LayoutInflater, container, null);
            OnActivityCreated(null);
            OnStart();
            OnResume();
            return View;
        }

        // detached by its pager: the view goes, the fragment stays
        internal void Detach()
        {
            // Only OnPause runs before the view is dropped; on Android a detached fragment also
            // goes through onStop and onDestroyView.
            OnPause();
            View = null;
        }
    }

    public class FragmentActivity : Android.App.Activity
    {
        /// <summary>
        /// Each read builds a new FragmentManager around the activity, where Android's
        /// FragmentActivity hands back the same manager every time.
        /// </summary>
        public FragmentManager SupportFragmentManager => new FragmentManager(this);
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly FragmentActivity activity;
        internal FragmentManager(FragmentActivity activity) { this.activity = activity; }
    }

    public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        internal readonly FragmentManager fm;
        protected FragmentPagerAdapter(FragmentManager fm) { this.fm = fm; }
        public abstract Fragment GetItem(int position);
    }

    public static class ActivityCompat
    {
        // the user grants; the answer comes back on the UI thread
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode) => Device.Post(() =>
        {
            Device.granted.UnionWith(permissions);
            // Every permission comes back Granted with no dialog; on Android the user may deny,
            // and the results can hold Denied.
            activity.OnRequestPermissionsResult(requestCode, permissions, permissions.Select(_ => Android.Content.PM.Permission.Granted).ToArray());
        });
    }
}

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
    }

    public class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        Android.Support.V4.App.Fragment[] fragments = { };
        Android.Views.View[] pages = { };
        int current;
        public ViewPager(Context context) : base(context) { }

        // pages are made on the next layout pass
        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                Device.Post(() =>
                {
                    RemoveAllViews();
                    fragments = new Android.Support.V4.App.Fragment[adapter.Count];
                    pages = new Android.Views.View[adapter.Count];
                    Layout();
                });
            }
        }

        public int CurrentItem
        {
            get => current;
            set
            {
                current = Math.Max(0, Math.Min(value, (adapter?.Count ?? 1) - 1));
                Layout();
            }
        }

        // as FragmentPagerAdapter with one page kept on each side: farther pages lose their view
        void Layout()
        {
            if (adapter is not Android.Support.V4.App.FragmentPagerAdapter fa) return;
            for (int i = 0; i < pages.Length; i++)
            {
                bool vicina = Math.Abs(i - current) <= 1;
                if (vicina && pages[i] == null)
                {
                    fragments[i] ??= fa.GetItem(i);
                    pages[i] = fragments[i].Attach(fa.fm.activity, this);
                    if (pages[i] != null) AddView(pages[i]);
                }
                else if (!vicina && pages[i] != null)
                {
                    RemoveView(pages[i]);
                    fragments[i].Detach();
                    pages[i] = null;
                }
            }
        }

        internal override IEnumerable<Android.Views.View> Shown => pages.Skip(current).Take(1).Where(v => v != null);
    }
}

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        internal bool open;
        public DrawerLayout(Context context) : base(context) { }
        /// <summary>
        /// The gravity is ignored and nothing slides open; Android's DrawerLayout opens the drawer
        /// at that edge and throws when none is there.
        /// </summary>
        public void OpenDrawer(int gravity) => open = true;
        public void CloseDrawers() => open = false;
    }
}

namespace Android.Support.V7.App
{
    public class ActionBar : Java.Lang.Object
    {
        public void SetHomeAsUpIndicator(int resId) { }
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
    }

    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        public ActionBar SupportActionBar { get; private set; }
        /// <summary>
        /// The toolbar is not used here; AppCompat makes the given toolbar act as the action bar.
        /// </summary>
        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar) => SupportActionBar = new ActionBar();
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup { public Toolbar(Context context) : base(context) { } }
    public class CardView : FrameLayout { public CardView(Context context) : base(context) { } }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0, Vertical = 1;
        public LinearLayoutManager(Context context) { }
        /// <summary>
        /// Orientation and reverse order are ignored, and RecyclerView here lays out its items with
        /// no layout manager at all; Android shows nothing until one is set.
        /// </summary>
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { }
    }

    // every item: OnCreateViewHolder and OnBindViewHolder, on the next layout pass
    public class RecyclerView : ViewGroup
    {
        Adapter adapter;
        bool pending;
        public RecyclerView(Context context) : base(context) { }
        public bool NestedScrollingEnabled { get; set; }
        public void SetLayoutManager(LayoutManager layout) { }

        public void SetAdapter(Adapter adapter)
        {
            this.adapter = adapter;
            if (adapter != null) adapter.owner = this;
            Layout();
        }

        public int GetChildPosition(Android.Views.View child)
        {
            while (child != null && child.Parent != this) child = child.Parent;
            // A nested view is walked up to its item, and any other view gives -1; Android's
            // RecyclerView throws for a view whose parent is another view.
            return child == null ? -1 : children.IndexOf(child);
        }

        internal void Layout()
        {
            if (pending) return;
            pending = true;
            Device.Post(() =>
            {
                pending = false;
                RemoveAllViews();
                for (int i = 0; adapter != null && i < adapter.ItemCount; i++)
                {
                    var h = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(i));
                    h.position = i;
                    adapter.OnBindViewHolder(h, i);
                    AddView(h.ItemView);
                }
            });
        }

        // a tap on item N: its first view that listens for clicks
        internal void Tap(int n)
        {
            IEnumerable<Android.Views.View> All(Android.Views.View v) => new[] { v }.Concat(v is ViewGroup g ? g.children.SelectMany(All) : Enumerable.Empty<Android.Views.View>());
            var item = children.ElementAtOrDefault(n) ?? throw new ArgumentException("no item " + n);
            (All(item).FirstOrDefault(v => v.Clickable) ?? item).Tap();
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal RecyclerView owner;
            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual int GetItemViewType(int position) => 0;
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            internal int position = -1;
            protected ViewHolder(Android.Views.View itemView) { ItemView = itemView; }
            public Android.Views.View ItemView { get; }
        }

        public abstract class LayoutManager : Java.Lang.Object { }
    }
}

namespace Android.Support.Design.Widget
{
    public class CollapsingToolbarLayout : FrameLayout { public CollapsingToolbarLayout(Context context) : base(context) { } }
    public class FloatingActionButton : ImageButton { public FloatingActionButton(Context context) : base(context) { } }

    public class NavigationView : FrameLayout
    {
        internal readonly Android.Views.Menu menu = new Android.Views.Menu();
        public NavigationView(Context context) : base(context) { }
        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;
        internal void Select(IMenuItem item) => NavigationItemSelected?.Invoke(this, new NavigationItemSelectedEventArgs(true, item));

        public class NavigationItemSelectedEventArgs : EventArgs
        {
            public NavigationItemSelectedEventArgs(bool handled, IMenuItem menuItem) { Handled = handled; MenuItem = menuItem; }
            public bool Handled { get; set; }
            public IMenuItem MenuItem { get; }
        }
    }

    public class TabLayout : HorizontalScrollView
    {
        internal List<string> titles = new List<string>();
        internal Android.Support.V4.View.ViewPager pager;
        public TabLayout(Context context) : base(context) { }

        public void SetupWithViewPager(Android.Support.V4.View.ViewPager viewPager)
        {
            pager = viewPager;
            var a = viewPager.Adapter;
            titles = Enumerable.Range(0, a?.Count ?? 0).Select(i => a.GetPageTitleFormatted(i)?.ToString()).ToList();
        }
    }
}
