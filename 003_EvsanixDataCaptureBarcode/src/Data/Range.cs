/*
 * Holds an immutable integer minimum, maximum and step, used for symbol count ranges.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Data
{
    public struct Range
    {
        /// <summary>
        /// The default struct value: Minimum, Maximum and Step are all 0.
        /// </summary>
        public static Range Empty;
        public Range(int minimum, int maximum, int step)
        {
            Minimum = minimum;
            Maximum = maximum;
            Step = step;
        }

        public int Minimum { get; }

        public int Maximum { get; }

        public int Step { get; }
    }
}
