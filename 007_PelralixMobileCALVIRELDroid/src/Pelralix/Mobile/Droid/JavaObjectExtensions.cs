namespace Pelralix.Mobile.Droid
{
    /// <summary>
    /// Carries a .NET object where Android takes a Java object (a marker's tag) and gets it back.
    /// </summary>
    public static class JavaObjectExtensions
    {
        public static Java.Lang.Object ToJavaObject<T>(this T value) => new JavaObjectWrapper<T>(value);

        public static T ToNetObject<T>(this Java.Lang.Object value) => value is JavaObjectWrapper<T> wrapper ? wrapper.Value : default;

        sealed class JavaObjectWrapper<T> : Java.Lang.Object
        {
            public JavaObjectWrapper(T value)
            {
                Value = value;
            }

            public T Value { get; }
        }
    }
}
