/*
 * Sets up one process-wide Picasso instance. Init builds it through ImageHandler.SharedInstance,
 * which applies a 20 MB LRU memory cache, a work-stealing executor of 16, disabled indicators and
 * a listener, then installs it as Picasso's singleton. ImageHandler.Instance records the built
 * instance, and Init skips all of this once it is set, because Picasso accepts a singleton only
 * once.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Util.Concurrent;
using Square.Picasso;

namespace Pelralix.Mobile.CALVIREL.Droid.Helpers
{
    public class PicassoHelper
    {
        public static void Init(Context context)
        {
            if (ImageHandler.Instance == null)
            {
                Picasso.SetSingletonInstance(ImageHandler.SharedInstance(context));
            }
        }
    }

    public class ImageHandler
    {
        /// <summary>
        /// 20 * 1024 * 1024 = 20,971,520 bytes, the largest total the LruCache holds.
        /// </summary>
        private static int MAX_SIZE = 20 * 1024 * 1024;
        public static Picasso Instance;

        public static Picasso SharedInstance(Context context)
        {
            //Create picasso cache builder
            var builder = new Picasso.Builder(context);

            //Setup our cache builder
            //Memory Cache: In Memory Regardless of old or not
            builder.MemoryCache(new LruCache(MAX_SIZE))
                .Executor(Executors.NewWorkStealingPool(16))
                .IndicatorsEnabled(false);

            builder.Listener(new MyListner(context));

            // Storing the instance before returning is what lets Init see it on later calls and
            // skip rebuilding.
            Instance = builder.Build();
            return Instance;
        }

        private class MyListner : Java.Lang.Object, Picasso.IListener
        {
            private Context _context;

            public MyListner(Context context)
            {
                _context = context;
            }

            public void OnImageLoadFailed(Picasso picasso, Android.Net.Uri uri, Java.Lang.Exception exception)
            {
            }
        }
    }
}
