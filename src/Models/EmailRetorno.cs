/*
 * Data holder that pairs a sent count with a contact string.
 */
namespace ClassLibraryAndroid.Models
{
    public class EmailRetorno
    {
        public int enviados { get; set; }

        public string contato { get; set; }
    }
}
