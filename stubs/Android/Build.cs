// Stand-in for Mono.Android's Android.OS.Build, which only runs on a device: it holds only the
// member that the library reads, and whoever plays the device (a test, a run) sets it.
namespace Android.OS
{
    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// The API level that the device reports.
            /// </summary>
            public static int SdkInt { get; set; }
        }
    }
}
