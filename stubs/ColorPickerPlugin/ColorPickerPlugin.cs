// Stands in for the Kaxaml colour-picker plugin (assembly ColorPickerPlugin) that the Color Assist
// screen hosts through ColorPicker.xaml. Compile-only: WPF does not run under Mono. It shows the
// colour given to SetColor; nothing in it raises ColorChanged or ColorChanging, which the real
// picker raises when the user picks.
using System;
using System.Windows.Controls;
using System.Windows.Media;

#pragma warning disable CS0067 // the events are for the host to subscribe; see above

namespace Kaxaml.Plugins.ColorPicker
{
    public class ColorPickerPlugin : UserControl
    {
        public delegate void ColorChangedEventHandler(object sender, PickerColorChangedEventArgs e);

        public event ColorChangedEventHandler ColorChanged;

        public event ColorChangedEventHandler ColorChanging;

        private readonly Border swatch = new Border();

        public ColorPickerPlugin()
        {
            Content = swatch;
        }

        public void SetColor(System.Drawing.Color color)
        {
            swatch.Background = new SolidColorBrush(Color.FromArgb(color.A, color.R, color.G, color.B));
        }
    }

    public class PickerColorChangedEventArgs : EventArgs
    {
        public System.Drawing.Color Color { get; set; }
    }
}
