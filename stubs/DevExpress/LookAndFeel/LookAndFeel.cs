// Stand-in for DevExpress.LookAndFeel (UserLookAndFeel, DefaultLookAndFeel, LookAndFeelStyle), DevExpress.Skins and
// DevExpress.UserSkins.BonusSkins. The stand-in paints plain Windows Forms, so skins are only remembered.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        /// <summary>The look and feel that DefaultLookAndFeel components set.</summary>
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) : this() { if (container != null) container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Holds the names of the registered skins.</summary>
    internal static class SkinRegistry
    {
        internal static readonly System.Collections.Generic.List<string> Registered = new System.Collections.Generic.List<string>();
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
            if (!DevExpress.Skins.SkinRegistry.Registered.Contains("Bonus")) DevExpress.Skins.SkinRegistry.Registered.Add("Bonus");
        }
    }
}
