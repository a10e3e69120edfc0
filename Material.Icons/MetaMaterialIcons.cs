/*
 * Gives Newtonsoft.Json a target for reading a JSON document's "icons" array as a list of
 * MaterialIconInfo.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Material.Icons
{
    internal class MetaMaterialIcons
    {
        [JsonProperty("icons")]
        public List<MaterialIconInfo> Icons { get; set; }
    }
}
