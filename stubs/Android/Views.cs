// Stand-in for the Android host: Android.Views (views as objects with state, inflater, menus, windows, animations).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Host;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags { Left = 3, Start = 8388611 }

    public enum WindowFeatures { NoTitle = 1 }

    public class View : Java.Lang.Object
    {
        internal string IdName;

        public View(Context context) { Context = context; }
        public Context Context { get; }
        public int Id { get; set; } = -1;
        public ViewStates Visibility { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public ViewGroup Parent { get; internal set; }
        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;

        public void SetBackgroundResource(int resid) { }
        public void SetMinimumWidth(int minWidth) { }
        public void StartAnimation(Android.Views.Animations.Animation animation) { }

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public View FindViewById(int id)
        {
            if (Id == id) return this;
            if (this is ViewGroup g)
                foreach (var c in g.children.ToList())
                {
                    var v = c.FindViewById(id);
                    if (v != null) return v;
                }
            return null;
        }

        internal bool Clickable => Click != null;
        internal bool LongClickable => LongClick != null;

        // a user's tap, as View.performClick
        internal virtual void Tap()
        {
            if (Enabled) Click?.Invoke(this, EventArgs.Empty);
        }

        internal void LongTap()
        {
            if (Enabled) LongClick?.Invoke(this, new LongClickEventArgs(true));
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> children = new List<View>();
        public ViewGroup(Context context) : base(context) { }

        // the children a user sees
        internal virtual IEnumerable<View> Shown => children.ToList();

        public int ChildCount => children.Count;

        public void AddView(View child)
        {
            // A child that already has a parent is moved here without leaving the old parent's
            // list; Android's ViewGroup throws IllegalStateException instead.
            child.Parent = this;
            children.Add(child);
        }

        public void RemoveView(View child)
        {
            child.Parent = null;
            children.Remove(child);
        }

        public void RemoveAllViews()
        {
            foreach (var c in children) c.Parent = null;
            children.Clear();
        }

    }

    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;
        internal LayoutInflater(Context context) { this.context = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var v = Apk.Inflate(context, resource);
            if (root == null || !attachToRoot) return v;
            root.AddView(v);
            return root;
        }
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        IMenuItem SetChecked(bool @checked);
    }

    public interface IMenu { }

    class MenuItem : IMenuItem
    {
        internal string IdName, Title;
        internal bool Checked;
        public int ItemId { get; set; }
        public IMenuItem SetChecked(bool @checked) { Checked = @checked; return this; }
    }

    class Menu : IMenu
    {
        internal readonly List<MenuItem> items = new List<MenuItem>();
    }

    public class MenuInflater : Java.Lang.Object
    {
        internal MenuInflater() { }
        public void Inflate(int menuRes, IMenu menu) => Apk.LoadMenu(menuRes, menu);
    }

    public class WindowManagerLayoutParams : Java.Lang.Object
    {
        public int WindowAnimations { get; set; }
    }

    public class Window : Java.Lang.Object
    {
        public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();
        /// <summary>
        /// Always true here; Android returns whether the feature is supported and throws once
        /// content has been added to the window.
        /// </summary>
        public bool RequestFeature(WindowFeatures featureId) => true;
        public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable drawable) { }
    }
}

namespace Android.Views.Animations
{
    public class Animation : Java.Lang.Object { }

    public static class AnimationUtils
    {
        /// <summary>
        /// The id is not looked up, and an empty Animation comes back; Android parses the resource
        /// and throws Resources.NotFoundException for an unknown id.
        /// </summary>
        public static Animation LoadAnimation(Context context, int id) => new Animation();
    }
}
