// Stand-in for the Android host: Android.Widget (text, buttons, bars, lists, spinners, adapters, toasts).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Host;
using Android.Views;

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        string text;
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };
        /// <summary>
        /// The text goes to Device.Print instead of the screen, and the duration given to MakeText
        /// is not kept.
        /// </summary>
        public void Show() => Device.Print("[toast] " + text);
    }

    public class TextView : View
    {
        internal string text = "";
        public TextView(Context context) : base(context) { }
        public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;
        public int CurrentTextColor { get; private set; } = Android.Graphics.Color.Black;

        // as on Android, a set fires TextChanged
        public string Text
        {
            get => text;
            set
            {
                var before = text;
                text = value ?? "";
                TextChanged?.Invoke(this, new Android.Text.TextChangedEventArgs(text, 0, before.Length, text.Length));
            }
        }

        public void SetTextColor(Android.Graphics.Color color) => CurrentTextColor = color;
        /// <summary>
        /// The colour list is ignored, so CurrentTextColor keeps its old value; Android sets it
        /// from the list's colour for the current state.
        /// </summary>
        public void SetTextColor(Android.Content.Res.ColorStateList colors) { }
    }

    public class EditText : TextView { public EditText(Context context) : base(context) { } }
    public class Button : TextView { public Button(Context context) : base(context) { } }

    public class CompoundButton : Button
    {
        internal bool check;
        public CompoundButton(Context context) : base(context) { }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public bool Checked
        {
            get => check;
            set
            {
                if (check == value) return;
                check = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                // a RadioGroup keeps one button checked
                if (value && this is RadioButton && Parent is RadioGroup g)
                    foreach (var r in g.children.OfType<RadioButton>().Where(r => r != this)) r.Checked = false;
            }
        }

        internal override void Tap()
        {
            if (!Enabled) return;
            Toggle();
            base.Tap();
        }

        internal virtual void Toggle() => Checked = !Checked;

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton { public CheckBox(Context context) : base(context) { } }
    public class Switch : CompoundButton { public Switch(Context context) : base(context) { } }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        internal override void Toggle() { if (!Checked) Checked = true; }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public void SetImageResource(int resId) { }
    }

    public class ImageButton : ImageView { public ImageButton(Context context) : base(context) { } }

    public class ProgressBar : View
    {
        internal int max = 100, progress;
        public ProgressBar(Context context) : base(context) { }
        /// <summary>
        /// Lowering Max leaves Progress above it here; Android's ProgressBar.setMax also cuts the
        /// progress down to the new max.
        /// </summary>
        public int Max { get => max; set => max = value; }

        public virtual int Progress
        {
            get => progress;
            set => progress = Math.Max(0, Math.Min(max, value));
        }
    }

    public class SeekBar : ProgressBar
    {
        public SeekBar(Context context) : base(context) { }
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        public override int Progress
        {
            get => progress;
            set => Set(value, false);
        }

        void Set(int value, bool fromUser)
        {
            var old = progress;
            base.Progress = value;
            if (progress != old) ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, progress, fromUser));
        }

        internal void Seek(int value) { if (Enabled) Set(value, true); }

        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }
    }

    public class LinearLayout : ViewGroup { public LinearLayout(Context context) : base(context) { } }
    public class FrameLayout : ViewGroup { public FrameLayout(Context context) : base(context) { } }
    public class HorizontalScrollView : FrameLayout { public HorizontalScrollView(Context context) : base(context) { } }
    public class RadioGroup : LinearLayout { public RadioGroup(Context context) : base(context) { } }

    public abstract class BaseAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }
        public virtual Java.Lang.Object GetItem(int position) => null;
        public virtual long GetItemId(int position) => position;
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    // ListView and Spinner: the adapter's view for every item, made on the next layout pass
    public abstract class AdapterView : ViewGroup
    {
        BaseAdapter adapter;
        bool pending;
        protected AdapterView(Context context) : base(context) { }
        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public BaseAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                AdapterSet();
                Layout();
            }
        }

        void Layout()
        {
            if (pending) return;
            pending = true;
            Device.Post(() =>
            {
                pending = false;
                var old = children.ToList();
                RemoveAllViews();
                for (int i = 0; adapter != null && i < adapter.Count; i++) AddView(adapter.GetView(i, old.ElementAtOrDefault(i), this));
                Laid();
            });
        }

        internal virtual void AdapterSet() { }
        internal virtual void Laid() { }

        internal void ClickItem(int position)
        {
            var v = children.ElementAtOrDefault(position) ?? throw new ArgumentException("no item " + position);
            // The id passed is the position, not the adapter's GetItemId as on Android; the same
            // holds for long clicks and selection below.
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, v, position, position));
        }

        internal void LongClickItem(int position)
        {
            var v = children.ElementAtOrDefault(position) ?? throw new ArgumentException("no item " + position);
            ItemLongClick?.Invoke(this, new ItemLongClickEventArgs(true, this, v, position, position));
        }
        internal void Selected(int position) => ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, children.ElementAtOrDefault(position), position, position));

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemLongClickEventArgs : EventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
            public bool Handled { get; set; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public class ListView : AdapterView { public ListView(Context context) : base(context) { } }

    public class Spinner : AdapterView
    {
        int selected = -1, notified = -1;
        public Spinner(Context context) : base(context) { }
        public int SelectedItemPosition => selected;

        public void SetSelection(int position)
        {
            selected = position;
            Device.Post(Laid);
        }

        // a new adapter selects its first item anew
        internal override void AdapterSet() => selected = notified = -1;

        // on layout a changed selection is announced (position 0 when items first appear)
        internal override void Laid()
        {
            if (selected < 0 || selected >= ChildCount) selected = ChildCount > 0 ? 0 : -1;
            if (selected == notified || selected < 0) return;
            notified = selected;
            Selected(selected);
        }
    }
}
