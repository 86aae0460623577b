/*
 * Wraps a Kaxaml color picker plugin in a WPF user control. The constructor subscribes to the
 * plugin's change event. The handler stores the new color and then re-raises the change to this
 * control's own subscribers.
 */
namespace Workbench.UI.Controls.Main_Panel_Controls
{
    using DevExpress.Xpf.Editors;
    using Kaxaml.Plugins.ColorPicker;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows;
    using System.Windows.Markup;
    using System.Windows.Media;

    public partial class ColorPicker : System.Windows.Controls.UserControl
    {
        private System.Drawing.Color color;

        public ColorEdit Editor { get; set; }

        public System.Drawing.Color Color
        {
            get
            {
                return this.color;
            }
            set
            {
                this.color = value;
            }
        }

        public event ColorChangedEventHandler ColorChanged;

        public ColorPicker()
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, which creates the colorPicker element; without
            // the subscription, Color would never follow the plugin.
            this.colorPicker.ColorChanged += new ColorPickerPlugin.ColorChangedEventHandler(this.OnPluginColorChanged);
        }

        private void OnPluginColorChanged(object sender, PickerColorChangedEventArgs e)
        {
            this.Color = e.Color;
            // The color is stored before this check, so Color stays current even when nobody
            // listens.
            if (this.ColorChanged == null)
            {
                return;
            }
            // Subscribers get a fresh args object with this control as sender, rather than the
            // plugin's own args.
            PickerColorChangedEventArgs args = new PickerColorChangedEventArgs();
            args.Color = this.Color;
            this.ColorChanged(this, args);
        }

        public delegate void ColorChangedEventHandler(object sender, PickerColorChangedEventArgs e);
    }
}
