// Stands in for DevExpress WinForms: look-and-feel and skins (values are kept, nothing is painted).
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string SkinName { get; set; } = "DevExpress Style";

        public void SetSkinStyle(string skinName)
        {
            Style = LookAndFeelStyle.Skin;
            SkinName = skinName;
        }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container?.Add(this);
        }

        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }

    public static class LookAndFeelHelper
    {
        /// <summary>
        /// Does nothing in this stub, whereas DevExpress notifies controls that follow the default
        /// look and feel so they take up the change.
        /// </summary>
        public static void ForceDefaultLookAndFeelChanged()
        {
        }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string name)
        {
            SkinName = name;
        }

        public string SkinName { get; }
    }

    /// <summary>Holds the names of the registered skins.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        public List<SkinContainer> Skins { get; } = new List<SkinContainer>
        {
            new SkinContainer("DevExpress Style"), new SkinContainer("Blue"), new SkinContainer("Black"), new SkinContainer("Office 2010 Blue"),
        };

        public static bool AllowFormSkins { get; private set; }

        public static void EnableFormSkins()
        {
            AllowFormSkins = true;
        }

        internal void Register(string name)
        {
            if (!Skins.Exists(s => s.SkinName == name))
            {
                Skins.Add(new SkinContainer(name));
            }
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
            // Only the skin names are added to SkinManager.Default.Skins here, whereas DevExpress
            // also registers the skins' drawing data; a name already in the list is skipped.
            foreach (string name in new[] { "Caramel", "Coffee", "Lilian", "Money Twins", "Summer 2008" })
            {
                DevExpress.Skins.SkinManager.Default.Register(name);
            }
        }
    }
}
