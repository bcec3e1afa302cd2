namespace Evsanix.DataCapture.Barcode.Count.Capture {
    using Evsanix.DataCapture.Barcode.Count.Capture.Internals;
    using Evsanix.DataCapture.Common.Internals;
    using System.Collections.Generic;
    using Evsanix.DataCapture.Barcode.Count.Capture.Map;

    /// <summary>
    /// An integer-based implementation similar to what Android's Point wrapper is or Java's AWT Point solution.
    /// </summary>
    public class Coordinate2d
    {
        /// <summary>
        /// The factory casts the boxed "x" and "y" entries straight to int, so both keys must be
        /// present and hold ints.
        /// </summary>
        static Coordinate2d()
        {
            Container.Register<ICoordinate2d>(p =>
            {
                int x = (int)p["x"];
                int y = (int)p["y"];
                return new Platform.Android.Coordinate2dProxy(x, y);
            });
        }

        internal ICoordinate2d Implementation { get; private set; }

        /// <summary>
        /// Wraps a coordinate produced by native code. A null implementation throws instead of
        /// creating an empty point.
        /// </summary>
        internal Coordinate2d(ICoordinate2d implementation)
        {
            this.Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.Implementation.Owner = this;
        }

        /// <summary>
        /// Create a <see cref="Coordinate2d"/> instance.
        /// </summary>
        /// <param name="x">X value to use as Coordinate2d X value.</param>
        /// <param name="y">Y value to use as Coordinate2d Y value.</param>
        public Coordinate2d(int x, int y)
        {
            // Example: new Coordinate2d(3, 5) resolves to a proxy that was built with x = 3 and y
            // = 5.
            Implementation = Container.Resolve<ICoordinate2d>(new Dictionary<string, object?>
            {
                { "x", x },
                { "y", y }
            });
            Implementation.Owner = this;
        }

        /// <summary>
        /// The X point coordinate.
        /// </summary>
        public int X => Implementation.X;

        /// <summary>
        /// The Y point coordinate.
        /// </summary>
        public int Y => Implementation.Y;
    }
}
