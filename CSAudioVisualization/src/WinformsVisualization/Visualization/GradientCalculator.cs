/*
 * Blends a list of evenly spaced colors into one color for a fraction between them; with no colors
 * it yields the default Color and with one color it yields that color.
 */
using System;
using System.Drawing;
using System.Linq;

namespace WinformsVisualization.Visualization
{
    internal class GradientCalculator
    {
        private Color[] _colors;

        public GradientCalculator()
        {
        }

        public GradientCalculator(params Color[] colors)
        {
            _colors = colors;
        }

        public Color[] Colors
        {
            get { return _colors ?? (_colors = new Color[0]); }
            set { _colors = value; }
        }

        public Color GetColor(float perc)
        {
            if (Colors.Length > 1)
            {
                // Picks the segment f and the blend p inside it; with three colors and perc 0.75,
                // f is 1 and p is 0.5, halfway from colors[1] to colors[2].
                int f = Convert.ToInt32((_colors.Length - 1) * perc - 0.5f);
                var p = perc % (1.0f / (_colors.Length - 1)) * (_colors.Length - 1);
                if (f + 1 >= Colors.Length)
                    f = Colors.Length - 2;

                return Color.FromArgb(255,
                    (byte)(_colors[f + 1].R * p + _colors[f].R * (1 - p)),
                    (byte)(_colors[f + 1].G * p + _colors[f].G * (1 - p)),
                    (byte)(_colors[f + 1].B * p + _colors[f].B * (1 - p))
                );
            }
            else
                return _colors.FirstOrDefault();
        }
    }
}
