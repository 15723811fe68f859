/*
 * Clamps a value into a NumericUpDown's range before assigning it, coloring the control red when
 * clamped and white otherwise.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CyveTro
{
    public class value_converter
    {
        public static void setValue(NumericUpDown updown, decimal value)
        {
            // NumericUpDown throws on an out-of-range Value, so bounds are checked first; with
            // Maximum 100, 150 shows as 100 in red.
            if (value > updown.Maximum)
            {
                updown.Value = updown.Maximum;
                updown.BackColor = Color.Red;
            }
            else if (value < updown.Minimum)
            {
                updown.Value = updown.Minimum;
                updown.BackColor = Color.Red;
            }
            else
            {
                updown.Value = value;
                // White clears an earlier red mark once a later value fits.
                updown.BackColor = Color.White;
            }
        }
    }
}
