/*
 * Checks that AndroidVersionName maps the API level set on Build.VERSION.SdkInt to its name, and
 * to null for a level it has no name for.
 */
using Android.OS;
using Xunit;

namespace ClassLibraryAndroid.Tests
{
    public class AndroidVersionNameTestes
    {
        [Theory]
        [InlineData(1, "BASE")]
        [InlineData(19, "KITKAT")]
        [InlineData(20, "KITKAT_WATCH")]
        [InlineData(22, "LOLLIPOP_MR1")]
        [InlineData(24, "N")]
        [InlineData(25, null)]
        public void NameDaONomeDoNivelDoAparelho(int nivel, string nome)
        {
            Build.VERSION.SdkInt = nivel;
            Assert.Equal(nome, new AndroidVersionName().Name());
        }
    }
}
