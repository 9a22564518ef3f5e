// Stand-in of Android.Views and Android.Widget: views keep their id, visibility, text, enabled
// and checked state, and raise Click, FocusChange and CheckedChange; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    [Flags]
    public enum SoftInput
    {
        StateHidden = 2,
        AdjustPan = 32
    }

    public enum LayerType
    {
        None = 0,
        Software = 1,
        Hardware = 2
    }

    public class View : Java.Lang.Object
    {
        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public Context Context { get; internal set; }
        public ViewGroup Parent { get; internal set; }

        /// <summary>
        /// Shown when it and each view that holds it are visible.
        /// </summary>
        public bool IsShown => Visibility == ViewStates.Visible && (Parent == null || Parent.IsShown);

        public event EventHandler Click;
        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        internal void LoseFocus()
        {
            FocusChange?.Invoke(this, new FocusChangeEventArgs(false));
        }

        public View FindViewById(int id)
        {
            return Find<View>(v => v.Id == id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        internal virtual T Find<T>(Func<T, bool> match = null) where T : View
        {
            return this is T view && (match == null || match(view)) ? view : null;
        }

        public void SetBackgroundColor(Color color)
        {
        }

        public void SetLayerType(LayerType layerType, Paint paint)
        {
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public IReadOnlyList<View> Children => children;

        public void AddView(View child)
        {
            child.Parent = this;
            children.Add(child);
        }

        internal override T Find<T>(Func<T, bool> match = null)
        {
            return base.Find(match) ?? children.Select(c => c.Find(match)).FirstOrDefault(v => v != null);
        }
    }

    public class Window : Java.Lang.Object
    {
        public View DecorView { get; internal set; }
    }

    public interface ISurfaceHolder
    {
        void AddCallback(ISurfaceHolderCallback callback);
    }

    public interface ISurfaceHolderCallback
    {
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class FrameLayout : ViewGroup
    {
    }

    public class LinearLayout : ViewGroup
    {
    }

    public class ImageView : View
    {
    }

    public class TextView : View
    {
        public string Text { get; set; }
        /// <summary>
        /// Starts at 0 here, where Android starts from the theme's text colour.
        /// </summary>
        public int CurrentTextColor { get; private set; }

        public void SetTextColor(Color color)
        {
            CurrentTextColor = color;
        }
    }

    public class EditText : TextView
    {
    }

    public class Button : TextView
    {
    }

    public class CompoundButton : Button
    {
        bool isChecked;

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        /// <summary>
        /// A change raises CheckedChange; setting the same value does not.
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (value == isChecked)
                    return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }
}

namespace Android.Media
{
    public class MediaPlayer : Java.Lang.Object
    {
        public bool Looping { get; set; }

        public interface IOnPreparedListener
        {
        }
    }

    public enum RingtoneType
    {
        Notification = 2
    }

    public static class RingtoneManager
    {
        /// <summary>
        /// The type is ignored and the notification sound's URI is always returned, where Android
        /// gives each ringtone type its own default.
        /// </summary>
        public static Android.Net.Uri GetDefaultUri(RingtoneType type)
        {
            return Android.Net.Uri.Parse("content://settings/system/notification_sound");
        }
    }
}
