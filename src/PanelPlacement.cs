/*
 * Bundles a screen location, a printer button and a panel style into one value-type placement
 * record.
 */
using System.Drawing;
using Workbench.Core.Enums;

internal struct PanelPlacement
{
  public Point Location;
  public PrinterButton Button;
  public PanelStyle Style;

  public PanelPlacement(Point location, PrinterButton button, PanelStyle style)
  {
    this.Location = location;
    this.Button = button;
    this.Style = style;
  }
}
