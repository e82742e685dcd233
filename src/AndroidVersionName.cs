/*
 * Maps the device's Android API level, read from Build.VERSION.SdkInt, to the name of its version
 * code constant. Name is one switch over the integers 1 to 24, so callers get either a name string
 * or null and must handle null for any level outside that range.
 */
using System;
using Android.OS;

namespace ClassLibraryAndroid
{
    class AndroidVersionName
    {
        public string Name()
        {
            // SdkInt is an enum, so it is converted to its integer API level before matching; for
            // example, a device on level 21 gets "LOLLIPOP" and one on level 23 gets "M".
            switch (Convert.ToInt32(Build.VERSION.SdkInt))
            {
                case 1:
                    return "BASE";
                case 2:
                    return "BASE_1_1";
                case 3:
                    return "CUPCAKE";
                case 4:
                    return "DONUT";
                case 5:
                    return "ECLAIR";
                case 6:
                    return "ECLAIR_0_1";
                case 7:
                    return "ECLAIR_MR1";
                case 8:
                    return "FROYO";
                case 9:
                    return "GINGERBREAD";
                case 10:
                    return "GINGERBREAD_MR1";
                case 11:
                    return "HONEYCOMB";
                case 12:
                    return "HONEYCOMB_MR1";
                case 13:
                    return "HONEYCOMB_MR2";
                case 14:
                    return "ICE_CREAM_SANDWICH";
                case 15:
                    return "ICE_CREAM_SANDWICH_MR1";
                case 16:
                    return "JELLY_BEAN";
                case 17:
                    return "JELLY_BEAN_MR1";
                case 18:
                    return "JELLY_BEAN_MR2";
                case 19:
                    return "KITKAT";
                case 20:
                    return "KITKAT_WATCH";
                case 21:
                    return "LOLLIPOP";
                case 22:
                    return "LOLLIPOP_MR1";
                case 23:
                    return "M";
                case 24:
                    return "N";
                // Any level above 24, or any other unlisted value, returns null instead of a name.
                default:
                    return null;
            }
        }
    }
}
