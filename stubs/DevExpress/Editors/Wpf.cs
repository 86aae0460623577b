// Stands in for DevExpress WPF: DevExpress.Xpf.Editors.ColorEdit, only as the type of a property.
namespace DevExpress.Xpf.Editors
{
    public class ColorEdit
    {
    }
}
