// Stand-ins of the Android-only UI libraries that the app uses: Cheeseknife (view injection),
// UniversalVideoView, Material Dialogs, Iconics, MaterialDrawer and Materialize, Calligraphy
// and Glide. Dialogs and the drawer are shown by the Device; the rest store what they are given.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Views;
using Android.Widget;
using Com.Mikepenz.Materialize.Holder;
using Mikepenz.MaterialDrawer.Models.Interfaces;
using Stubs;

namespace Com.Lilarcor.Cheeseknife
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class InjectView : Attribute
    {
        public InjectView(int value)
        {
            Value = value;
        }

        public int Value { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InjectOnClick : Attribute
    {
        public InjectOnClick(int value)
        {
            Value = value;
        }

        public int Value { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InjectOnCheckedChange : Attribute
    {
        public InjectOnCheckedChange(int value)
        {
            Value = value;
        }

        public int Value { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InjectOnFocusChange : Attribute
    {
        public InjectOnFocusChange(int value)
        {
            Value = value;
        }

        public int Value { get; }
    }

    public static class Cheeseknife
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Fills the activity's [InjectView] fields with its views, and wires its [InjectOn…]
        /// methods, private ones too, to their views' events.
        /// </summary>
        public static void Inject(Activity parent)
        {
            var type = parent.GetType();
            foreach (var field in type.GetFields(Members))
                if (field.GetCustomAttribute<InjectView>() is InjectView view)
                    field.SetValue(parent, parent.FindViewById<View>(view.Value));
            foreach (var method in type.GetMethods(Members))
            {
                if (method.GetCustomAttribute<InjectOnClick>() is InjectOnClick click)
                    parent.FindViewById<View>(click.Value).Click += (EventHandler)method.CreateDelegate(typeof(EventHandler), parent);
                if (method.GetCustomAttribute<InjectOnCheckedChange>() is InjectOnCheckedChange check)
                    parent.FindViewById<CompoundButton>(check.Value).CheckedChange += (EventHandler<CompoundButton.CheckedChangeEventArgs>)method.CreateDelegate(typeof(EventHandler<CompoundButton.CheckedChangeEventArgs>), parent);
                if (method.GetCustomAttribute<InjectOnFocusChange>() is InjectOnFocusChange focus)
                    parent.FindViewById<View>(focus.Value).FocusChange += (EventHandler<View.FocusChangeEventArgs>)method.CreateDelegate(typeof(EventHandler<View.FocusChangeEventArgs>), parent);
            }
        }
    }
}

namespace Com.UniversalVideoViewLib
{
    public class UniversalVideoView : View
    {
        public ISurfaceHolder Holder { get; } = new SurfaceHolder();
        public int CurrentPosition { get; private set; }

        public void SetVideoURI(Android.Net.Uri uri)
        {
        }

        public void SetOnPreparedListener(MediaPlayer.IOnPreparedListener listener)
        {
        }

        /// <summary>
        /// Only records the position, and Start is empty, so CurrentPosition never moves past the
        /// last SeekTo; the library's view plays the video and its position advances.
        /// </summary>
        public void SeekTo(int msec)
        {
            CurrentPosition = msec;
        }

        public void Start()
        {
        }

        public void Pause()
        {
        }

        class SurfaceHolder : ISurfaceHolder
        {
            /// <summary>
            /// The callback is dropped, so it never gets a surface-created call, unlike Android's
            /// holder.
            /// </summary>
            public void AddCallback(ISurfaceHolderCallback callback)
            {
            }
        }
    }
}

namespace AFollestad.MaterialDialogs
{
    public class MaterialDialog : Java.Lang.Object
    {
        public string Content { get; private set; }
        public string PositiveText { get; private set; }
        public bool Progress { get; private set; }
        public View CustomView { get; private set; }

        public void Show()
        {
            Device.Current.Show(this);
        }

        public void Dismiss()
        {
            Device.Current.Dismiss(this);
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            readonly MaterialDialog dialog = new MaterialDialog();

            public Builder(Context context)
            {
                this.context = context;
            }

            /// <summary>
            /// These three ignore their argument, while the library's builder applies
            /// cancelability, fonts and the progress bar style.
            /// </summary>
            public Builder Cancelable(bool cancelable) => this;
            public Builder Typeface(string medium, string regular) => this;
            public Builder ProgressIndeterminateStyle(bool horizontal) => this;

            public Builder Content(int contentRes)
            {
                dialog.Content = context.GetString(contentRes);
                return this;
            }

            public Builder PositiveText(int positiveRes)
            {
                dialog.PositiveText = context.GetString(positiveRes);
                return this;
            }

            /// <summary>
            /// Ignores indeterminate and max and only marks the dialog as a progress one, while the
            /// library builds a progress bar from them.
            /// </summary>
            public Builder Progress(bool indeterminate, int max)
            {
                dialog.Progress = true;
                return this;
            }

            public Builder CustomView(View view, bool wrapInScrollView)
            {
                dialog.CustomView = view;
                return this;
            }

            public MaterialDialog Build()
            {
                return dialog;
            }
        }
    }
}

namespace Mikepenz.Iconics.View
{
    public class IconicsButton : Button
    {
    }
}

namespace Com.Mikepenz.Materialize.Holder
{
    /// <summary>
    /// A text, or the id of a string resource.
    /// </summary>
    public class StringHolder : Java.Lang.Object
    {
        public StringHolder(string text)
        {
            Text = text;
        }

        public StringHolder(int textRes)
        {
            TextRes = textRes;
        }

        public string Text { get; }
        public int TextRes { get; }
    }
}

namespace Mikepenz.MaterialDrawer.Models.Interfaces
{
    public interface IDrawerItem
    {
        long Identifier { get; }
    }
}

namespace Mikepenz.MaterialDrawer.Models
{
    public class ProfileDrawerItem : Java.Lang.Object
    {
    }

    public class PrimaryDrawerItem : Java.Lang.Object, IDrawerItem
    {
        public long Identifier { get; private set; }
        public StringHolder Name { get; private set; }
        public bool Enabled { get; private set; } = true;

        /// <summary>
        /// A Drawable, or the id of a drawable resource.
        /// </summary>
        public object Icon { get; private set; }
        public object SelectedIcon { get; private set; }

        public PrimaryDrawerItem WithName(int nameRes) => With(() => Name = new StringHolder(nameRes));
        public PrimaryDrawerItem WithName(string name) => With(() => Name = new StringHolder(name));
        public PrimaryDrawerItem WithEnabled(bool enabled) => With(() => Enabled = enabled);
        public PrimaryDrawerItem WithIdentifier(long identifier) => With(() => Identifier = identifier);
        public PrimaryDrawerItem WithIcon(int iconRes) => With(() => Icon = iconRes);
        public PrimaryDrawerItem WithIcon(Drawable icon) => With(() => Icon = icon);
        public PrimaryDrawerItem WithSelectedIcon(int iconRes) => With(() => SelectedIcon = iconRes);
        public PrimaryDrawerItem WithSelectedIcon(Drawable icon) => With(() => SelectedIcon = icon);
        /// <summary>
        /// These three ignore their argument, while the library sets the selected colours and
        /// whether the item can be selected.
        /// </summary>
        public PrimaryDrawerItem WithSelectedColorRes(int colorRes) => this;
        public PrimaryDrawerItem WithSelectedTextColorRes(int colorRes) => this;
        public PrimaryDrawerItem WithSelectable(bool selectable) => this;

        PrimaryDrawerItem With(Action set)
        {
            set();
            return this;
        }
    }
}

namespace Mikepenz.MaterialDrawer
{
    public class Drawer : Java.Lang.Object
    {
        readonly List<IDrawerItem> items = new List<IDrawerItem>();
        readonly IOnDrawerItemClickListener listener;
        readonly bool closeOnClick;

        internal Drawer(IOnDrawerItemClickListener listener, bool closeOnClick)
        {
            this.listener = listener;
            this.closeOnClick = closeOnClick;
        }

        public bool IsDrawerOpen { get; private set; }
        public IList<IDrawerItem> DrawerItems => items;
        public Android.Support.V7.Widget.RecyclerView RecyclerView { get; } = new Android.Support.V7.Widget.RecyclerView();

        public void AddItems(params IDrawerItem[] drawerItems)
        {
            items.AddRange(drawerItems);
        }

        public void OpenDrawer()
        {
            IsDrawerOpen = true;
        }

        public void CloseDrawer()
        {
            IsDrawerOpen = false;
        }

        /// <summary>
        /// Empty here, while the library hooks the drawer's toggle onto the toolbar.
        /// </summary>
        public void SetToolbar(Activity activity, Android.Support.V7.Widget.Toolbar toolbar)
        {
        }

        /// <summary>
        /// The listener's false lets the drawer close, when it closes on click.
        /// </summary>
        internal void Click(long identifier)
        {
            var item = items.First(i => i.Identifier == identifier);
            // Passes null as the view, while the library passes the clicked row's view.
            if (!listener.OnItemClick(null, items.IndexOf(item), item) && closeOnClick)
                CloseDrawer();
        }

        public interface IOnDrawerItemClickListener
        {
            bool OnItemClick(View view, int position, IDrawerItem drawerItem);
        }
    }

    public class DrawerBuilder : Java.Lang.Object
    {
        Activity activity;
        Drawer.IOnDrawerItemClickListener listener;
        bool closeOnClick;

        public DrawerBuilder WithActivity(Activity activity)
        {
            this.activity = activity;
            return this;
        }

        public DrawerBuilder WithOnDrawerItemClickListener(Drawer.IOnDrawerItemClickListener listener)
        {
            this.listener = listener;
            return this;
        }

        public DrawerBuilder WithCloseOnClick(bool closeOnClick)
        {
            this.closeOnClick = closeOnClick;
            return this;
        }

        public Drawer Build()
        {
            // Only stores the drawer on the activity, while the library also builds the drawer's
            // layout and attaches it to the activity.
            return activity.Drawer = new Drawer(listener, closeOnClick);
        }
    }

    public class AccountHeader : Java.Lang.Object
    {
    }

    public class AccountHeaderBuilder : Java.Lang.Object
    {
        public AccountHeaderBuilder WithActivity(Activity activity) => this;
        public AccountHeaderBuilder WithHeaderBackground(int headerBackgroundRes) => this;
        public AccountHeaderBuilder WithSelectionListEnabledForSingleProfile(bool enabled) => this;

        public AccountHeader Build()
        {
            return new AccountHeader();
        }
    }
}

namespace Mikepenz.MaterialDrawer.Utils
{
    public class DrawerImageLoader : Java.Lang.Object
    {
        public interface IDrawerImageLoader
        {
        }

        public static IDrawerImageLoader Loader { get; private set; }

        public static void Init(IDrawerImageLoader loaderImpl)
        {
            Loader = loaderImpl;
        }
    }

    public static class DrawerUIUtils
    {
        public static Drawable GetPlaceHolder(Context ctx)
        {
            // Returns a blank drawable, while the library gives a placeholder icon.
            return new Drawable();
        }
    }
}

namespace Calligraphy
{
    public class CalligraphyConfig : Java.Lang.Object
    {
        public static CalligraphyConfig Default { get; private set; }

        public static void InitDefault(CalligraphyConfig calligraphyConfig)
        {
            Default = calligraphyConfig;
        }

        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// The font path is ignored, so wrapping a context applies no font, unlike Calligraphy.
            /// </summary>
            public Builder SetDefaultFontPath(string defaultFontAssetPath) => this;

            public CalligraphyConfig Build()
            {
                return new CalligraphyConfig();
            }
        }
    }

    public class CalligraphyContextWrapper : ContextWrapper
    {
        public static ContextWrapper Wrap(Context @base)
        {
            var wrapper = new CalligraphyContextWrapper();
            wrapper.Attach(@base);
            return wrapper;
        }
    }
}

namespace Com.Bumptech.Glide
{
    public class Glide : Java.Lang.Object
    {
        public static RequestManager With(Context context)
        {
            return new RequestManager();
        }
    }

    public class RequestManager : Java.Lang.Object
    {
        public RequestBuilder Load(Android.Net.Uri uri)
        {
            return new RequestBuilder();
        }
    }

    public class RequestBuilder : Java.Lang.Object
    {
        /// <summary>
        /// Loads nothing into the view, while Glide fetches the image at the uri and shows it.
        /// </summary>
        public void Into(ImageView view)
        {
        }
    }
}
