// Stand-in for the Android host: Android.Content (contexts, intents, package manager, resources, assets),
// Android.OS, Android.Net, Android.Runtime, Android.Graphics, Android.Text, Android.Manifest, Android.Resource, Java.*.
using System;
using System.IO;
using Android.Host;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public Android.Content.Res.Resources Resources => new Android.Content.Res.Resources();
        public Android.Content.Res.AssetManager Assets => new Android.Content.Res.AssetManager();
        public Android.Content.PM.PackageManager PackageManager => new Android.Content.PM.PackageManager();
        /// <summary>
        /// Here the package name is the simple name of the app's assembly, whereas Android returns
        /// the package declared in the manifest.
        /// </summary>
        public string PackageName => Apk.App.GetName().Name;
        public Context ApplicationContext => Android.App.Application.Context;
        public string GetString(int resId) => Apk.String(resId);
        /// <summary>
        /// The id is ignored and an empty list is returned, whereas Android resolves the resource
        /// and throws Resources.NotFoundException for an unknown id.
        /// </summary>
        public Android.Content.Res.ColorStateList GetColorStateList(int id) => new Android.Content.Res.ColorStateList();

        // a device whose user grants what is asked
        public Android.Content.PM.Permission CheckSelfPermission(string permission) =>
            Device.granted.Contains(permission) ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied;

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        /// <summary>
        /// Flags are not read, and an intent with neither a component nor the view action does
        /// nothing, whereas Android throws ActivityNotFoundException when no activity handles it.
        /// </summary>
        public void StartActivity(Intent intent)
        {
            if (intent.component != null) Device.Post(() => Android.App.Activity.Launch(intent.component));
            else if (intent.action == Intent.ActionView) Device.Print("[browser] " + intent.data);
        }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        internal Type component;
        internal string action;
        internal Android.Net.Uri data;

        public Intent() { }
        public Intent(Context packageContext, Type type) { component = type; }
        public Intent(string action, Android.Net.Uri uri) { this.action = action; data = uri; }
        public ActivityFlags Flags { get; set; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
    }

    [Flags]
    public enum ActivityFlags { ClearTop = 0x4000000, NewTask = 0x10000000 }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }
}

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

    [Flags]
    public enum ConfigChanges { KeyboardHidden = 0x20, Orientation = 0x80, ScreenSize = 0x400 }

    public enum PackageInfoFlags { }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        /// <summary>
        /// Both arguments are ignored, so any package name yields this app's version, whereas
        /// Android throws PackageManager.NameNotFoundException for a package that is not installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => new PackageInfo { VersionName = Apk.VersionName() };
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public string GetString(int id) => Apk.String(id);
    }

    public class ColorStateList : Java.Lang.Object { }

    public class AssetManager : Java.Lang.Object
    {
        public Stream Open(string fileName) => Apk.Asset(fileName);
    }
}

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object { }

    public enum BuildVersionCodes { M = 23, P = 28 }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// Fixed at API level 28, while Android reports the level of the running device.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
        }
    }

    public static class Environment
    {
        // the shared storage: folder named by ANDROID_STORAGE (default ~/android_storage)
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var d = System.Environment.GetEnvironmentVariable("ANDROID_STORAGE");
                if (string.IsNullOrEmpty(d)) d = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "android_storage");
                Directory.CreateDirectory(d);
                return new Java.IO.File(d);
            }
        }
    }
}

namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri Parse(string uriString) => new Parsed(uriString);
        sealed class Parsed : Uri
        {
            readonly string s;
            public Parsed(string s) { this.s = s; }
            public override string ToString() => s;
        }
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    // marks the app's assembly and names its Resource class, as Xamarin's designer does
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;
        public Color(int argb) { this.argb = argb; }
        public static implicit operator int(Color c) => c.argb;
        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));
        public static Color Lime => new Color(unchecked((int)0xFF00FF00));
        public static Color Fuchsia => new Color(unchecked((int)0xFFFF00FF));
        public static Color Transparent => new Color(0);
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object { }

    public class ColorDrawable : Drawable
    {
        /// <summary>
        /// The color is dropped, unlike Android, where the drawable paints it.
        /// </summary>
        public ColorDrawable(Android.Graphics.Color color) { }
    }
}

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
        public System.Collections.Generic.IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }

    // the framework's own resources (android.R)
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Home = 16908332;
        }

        public sealed class Style
        {
            public const int ThemeBlackNoTitleBarFullscreen = 16973833;
        }
    }
}

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public void Dispose() { }
    }

    public interface ICharSequence { }

    public sealed class String : Object, ICharSequence
    {
        readonly string s;
        public String(string s) { this.s = s; }
        public override string ToString() => s;
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { Path = path; }
        public string Path { get; }
        public override string ToString() => Path;
    }
}
