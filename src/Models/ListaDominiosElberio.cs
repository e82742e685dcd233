/*
 * Wraps a list of domain strings in a single settable property.
 */
using System.Collections.Generic;

namespace ClassLibraryAndroid.Models
{
    public class ListaDominiosElberio
    {
        public List<string> ListaDominios { get; set; }
    }
}
