/*
 * Adds settable range fields to NumericUpDown; Init sets the shown precision, the current and hard
 * ranges and the step, and only then the value.
 */
using System;
using System.Windows.Forms;


namespace CustomControls
{
    // The numeric field of the editors.
    public class hkSpinnerControl : NumericUpDown
    {
        public decimal CurrentMin { get; set; }
        public decimal CurrentMax { get; set; }
        public decimal DefaultMin { get; set; }
        public decimal DefaultMax { get; set; }
        public decimal DefaultValue { get; set; }
        public decimal Sensitivity { get; set; }
        public bool SensitivityIsRelativeToRange { get; set; }
        public bool ShowGraph { get; set; }
        public int Slop { get; set; }
        public decimal ValueMultiplier { get; set; }

        /// <summary>
        /// Sets Minimum and Maximum before Value and clamps the value into them, since
        /// NumericUpDown throws on a Value outside its bounds; e.g. 2e28 with bounds of ±1e28
        /// becomes 1e28.
        /// </summary>
        public void Init(decimal value, int decimalPlaces, decimal currentMin, decimal currentMax, decimal minimum, decimal maximum, decimal step)
        {
            DecimalPlaces = decimalPlaces;
            CurrentMin = currentMin;
            CurrentMax = currentMax;
            Minimum = minimum;
            Maximum = maximum;
            Increment = step;
            Value = Math.Max(minimum, Math.Min(maximum, value));
        }
    }
}
