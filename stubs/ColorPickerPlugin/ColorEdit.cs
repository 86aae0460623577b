// Stands in for the DevExpress WPF colour editor (DevExpress.Xpf.Editors.ColorEdit), the type of
// the ColorPicker.Editor property, which nothing reads or writes.
namespace DevExpress.Xpf.Editors
{
    public class ColorEdit : System.Windows.Controls.Control
    {
    }
}
