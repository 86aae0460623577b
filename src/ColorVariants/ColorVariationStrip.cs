/*
 * Builds a horizontal strip of colour cells across totalSize, each starting as a copy of the base
 * colour. The cell at index (cellCount-1)/2 keeps the base colour. The other cells are shifted in
 * hue, saturation or luminosity, chosen by the adjust option, by their step times the cell's
 * signed distance from cellCount/2. Setting the base colour, cell count or total size rebuilds the
 * cells at once. Setting a step only stores it and switches the adjust option, so it shows after
 * the next RebuildCells. Draw paints every cell, and HandleClick reports a hit cell's colour
 * through the colorPicked handler.
 */
using System;
using System.Drawing;
using Workbench.UI.Classes.ColorAssist;

namespace ColorVariants
{
    internal class ColorWheel
    {
        /// <summary>
        /// Selects which HSL component RebuildCells varies; each step setter also switches this to
        /// its own component.
        /// </summary>
        private AdjustOption adjustOption;
        private HSLColor baseColor;
        private float luminosityStep;
        private float hueStep;
        private float saturationStep;
        private SizeF totalSize;
        private SizeF cellSize;
        private int cellCount;
        private VariationCell[] cells;

        private EventHandler<ColorPickedEventArgs> colorPicked;

        public AdjustOption GetAdjustOption()
        {
            return adjustOption;
        }

        public void SetAdjustOption(AdjustOption value)
        {
            adjustOption = value;
        }

        public void AddColorPickedHandler(EventHandler<ColorPickedEventArgs> handler)
        {
            colorPicked += handler;
        }

        public void RemoveColorPickedHandler(EventHandler<ColorPickedEventArgs> handler)
        {
            colorPicked -= handler;
        }

        public HSLColor GetBaseColor()
        {
            return baseColor;
        }

        public void SetBaseColor(HSLColor value)
        {
            baseColor = value;
            RebuildCells();
        }

        public float GetLuminosityStep()
        {
            return luminosityStep;
        }

        public void SetLuminosityStep(float value)
        {
            luminosityStep = value;
            SetAdjustOption(AdjustOption.Luminosity);
        }

        public float GetHueStep()
        {
            return hueStep;
        }

        public void SetHueStep(float value)
        {
            hueStep = value;
            SetAdjustOption(AdjustOption.Hue);
        }

        public float GetSaturationStep()
        {
            return saturationStep;
        }

        public void SetSaturationStep(float value)
        {
            saturationStep = value;
            SetAdjustOption(AdjustOption.Saturation);
        }

        public int GetCellCount()
        {
            return cellCount;
        }

        public void SetCellCount(int value)
        {
            cellCount = value;
            RebuildCells();
        }

        public SizeF GetTotalSize()
        {
            return totalSize;
        }

        public void SetTotalSize(SizeF value)
        {
            totalSize = value;
            RebuildCells();
        }

        /// <summary>
        /// The fields are set before RebuildCells, which reads all of them to build the initial
        /// strip.
        /// </summary>
        public ColorWheel(float width, float height)
        {
            baseColor = new HSLColor(Color.DodgerBlue);
            luminosityStep = 5;
            hueStep = 5;
            saturationStep = 5;
            cellCount = 7;
            SetAdjustOption(AdjustOption.Luminosity);

            totalSize = new SizeF(width, height);
            RebuildCells();
        }

        public void Draw(Graphics graphics)
        {
            // Switches the caller's Graphics to document units, and the setting stays on that
            // Graphics after this returns.
            graphics.PageUnit = GraphicsUnit.Document;
            foreach (var cell in cells)
            {
                cell.Draw(graphics);
            }
        }

        public void HandleClick(PointF point)
        {
            // Every cell for which Contains returns true raises its own event.
            foreach (var cell in cells)
            {
                if (cell.Contains(point))
                {
                    OnColorPicked(cell);
                }
            }
        }

        private void OnColorPicked(VariationCell cell)
        {
            // Passes the cell colour, converted to Color, to the handlers.
            if (colorPicked != null)
                colorPicked(this, new ColorPickedEventArgs((Color)cell.CellColor));
        }

        public void RebuildCells()
        {
            // Cells split the width equally and each takes the full height. For example, a width
            // of 700 with 7 cells gives cells 100 wide.
            cellSize.Width = (float)(totalSize.Width / cellCount);
            cellSize.Height = totalSize.Height;

            cells = new VariationCell[cellCount];

            for (int i = 0; i < cellCount; i++)
            {
                // Each cell gets a new HSLColor built from the base colour, so adjusting it leaves
                // baseColor unchanged.
                VariationCell cell = new VariationCell
                {
                    Bounds = new RectangleF(cellSize.Width * i, 0, cellSize.Width, cellSize.Height),
                    CellColor = new HSLColor((Color)baseColor)
                };

                if ((cellCount - 1) / 2 == i)
                {
                    cell.CellColor.Hue = baseColor.Hue;
                    cell.CellColor.Saturation = baseColor.Saturation;
                    cell.CellColor.Luminosity = baseColor.Luminosity;
                    cell.IsBase = true;
                }
                else
                {
                    cell.IsBase = false;
                    switch (GetAdjustOption())
                    {
                        case AdjustOption.Hue:
                            double huepos;
                            // The hue offset is half the step times the distance. With step 5 and
                            // 7 cells, the offsets run from -7.5 to +7.5. A result below zero is
                            // replaced by 255 plus the offset; for example, base hue 3 with offset
                            // -7.5 gives 247.5.
                            if (cell.CellColor.Hue + hueStep * (i - cellCount / 2) / 2f < 0)
                            {
                                huepos = 255f + hueStep * (i - cellCount / 2) / 2f;
                            }
                            else
                            {
                                huepos = cell.CellColor.Hue + hueStep * (i - cellCount / 2) / 2f;
                            }

                            cell.CellColor.Hue = huepos;
                            break;

                        case AdjustOption.Saturation:
                            // The saturation offset is twice the step times the distance. With
                            // step 5 and 7 cells, it runs from -30 to +30.
                            cell.CellColor.Saturation = cell.CellColor.Saturation + saturationStep * 2 * (i - cellCount / 2);
                            break;

                        case AdjustOption.Luminosity:
                            // The luminosity offset is the step times the distance. With step 5
                            // and 7 cells, the cells get -15, -10, -5, the base, +5, +10 and +15.
                            cell.CellColor.Luminosity += luminosityStep * (i - cellCount / 2);
                            break;
                    }
                }

                // Labels are 1-based positions.
                cell.Label = (i + 1).ToString();
                cells[i] = cell;
            }
        }

        /// <summary>
        /// Carries the colour of the picked cell to colorPicked handlers.
        /// </summary>
        public class ColorPickedEventArgs : EventArgs
        {
            private System.Drawing.Color color;

            public System.Drawing.Color GetColor()
            {
                return color;
            }

            public void SetColor(System.Drawing.Color value)
            {
                color = value;
            }

            public ColorPickedEventArgs(Color value)
            {
                SetColor(value);
            }
        }
    }
}
