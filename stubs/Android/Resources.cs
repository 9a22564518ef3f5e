// Stand-in of Android's resource system: the app's resources are matched by name through its
// Resource class, as Android's resource table does, and read from the Resources folder and the
// AndroidManifest.xml that the app's build copies beside its assembly. Layouts are inflated into
// the stand-in's views; strings and colours come from values/*.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Views;
using Stubs;

namespace Stubs
{
    internal class ResourceTable
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        readonly Type resource;
        readonly string folder;
        readonly Dictionary<string, string> strings;
        readonly Dictionary<string, string> colors;

        public ResourceTable(Assembly app)
        {
            resource = app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
            string root = Path.GetDirectoryName(app.Location);
            folder = Path.Combine(root, "Resources");
            strings = Values("Strings.xml");
            colors = Values("Colors.xml");
            var manifest = XDocument.Load(Path.Combine(root, "AndroidManifest.xml")).Root;
            Package = (string)manifest.Attribute("package");
            VersionName = (string)manifest.Attribute(android + "versionName");
        }

        public string Package { get; }
        public string VersionName { get; }

        Dictionary<string, string> Values(string file)
        {
            return XDocument.Load(Path.Combine(folder, "values", file)).Root.Elements().ToDictionary(e => (string)e.Attribute("name"), e => e.Value);
        }

        public int Id(string kind, string name)
        {
            var field = resource.GetNestedType(kind).GetField(name) ?? throw new KeyNotFoundException("no " + kind.ToLowerInvariant() + " named " + name);
            return (int)field.GetValue(null);
        }

        /// <summary>
        /// The name of a resource of that kind, or null when the app has none with that id.
        /// </summary>
        public string Name(string kind, int id)
        {
            return resource.GetNestedType(kind).GetFields().FirstOrDefault(f => f.IsLiteral && (int)f.GetValue(null) == id)?.Name;
        }

        public string GetString(int id)
        {
            // A missing resource throws KeyNotFoundException here, where Android throws
            // Resources.NotFoundException.
            return strings[Name("String", id) ?? throw new KeyNotFoundException("no string 0x" + id.ToString("X8"))];
        }

        public int GetColor(int id)
        {
            string argb = colors[Name("Color", id) ?? throw new KeyNotFoundException("no colour 0x" + id.ToString("X8"))].TrimStart('#');
            // Only #RRGGBB and #AARRGGBB are read here, while Android also accepts #RGB and #ARGB.
            return unchecked((int)uint.Parse(argb.Length == 6 ? "FF" + argb : argb, NumberStyles.HexNumber));
        }

        public View Inflate(int layout, Android.Content.Context context)
        {
            return Build(XDocument.Load(Path.Combine(folder, "layout", Name("Layout", layout) + ".axml")).Root, context);
        }

        /// <summary>
        /// A view of the element's class (its name without the package), with its id, visibility
        /// and text, and its children.
        /// </summary>
        View Build(XElement element, Android.Content.Context context)
        {
            string name = element.Name.LocalName.Split('.').Last();
            var view = (View)Activator.CreateInstance(typeof(View).Assembly.GetTypes().First(t => t.Name == name && typeof(View).IsAssignableFrom(t)));
            view.Context = context;
            string id = (string)element.Attribute(android + "id");
            if (id != null)
                view.Id = Id("Id", id.Substring(id.IndexOf('/') + 1));
            string visibility = (string)element.Attribute(android + "visibility");
            if (visibility != null)
                view.Visibility = (ViewStates)Enum.Parse(typeof(ViewStates), visibility, true);
            string text = (string)element.Attribute(android + "text");
            if (text != null && view is Android.Widget.TextView label)
                label.Text = text.StartsWith("@string/") ? strings[text.Substring(8)] : text;
            foreach (var child in element.Elements())
                ((ViewGroup)view).AddView(Build(child, context));
            return view;
        }
    }
}

namespace Android
{
    /// <summary>
    /// The framework's own resources that the app names.
    /// </summary>
    public sealed class Resource
    {
        public sealed class Color
        {
            public const int White = 17170443;
        }

        public sealed class Id
        {
            public const int Content = 16908290;
        }
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
    }
}

namespace Android.Util
{
    public enum DisplayMetricsDensity
    {
        Low = 120,
        Medium = 160,
        High = 240,
        Xhigh = 320,
        Xxhigh = 480,
        Xxxhigh = 640
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        /// <summary>
        /// Always extra-high density in this stub, whatever the screen, where a device reports its
        /// screen's own density.
        /// </summary>
        public DisplayMetricsDensity DensityDpi => DisplayMetricsDensity.Xhigh;
    }
}

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        readonly Android.Content.Context context;

        internal LayoutInflater(Android.Content.Context context)
        {
            this.context = context;
        }

        public static LayoutInflater From(Android.Content.Context context)
        {
            return new LayoutInflater(context);
        }

        /// <summary>
        /// This returns the inflated view even when root is given, where Android's Inflate with a
        /// root attaches the view and returns the root.
        /// </summary>
        public View Inflate(int resource, ViewGroup root)
        {
            var view = Device.Current.Resources.Inflate(resource, context);
            root?.AddView(view);
            return view;
        }
    }
}
