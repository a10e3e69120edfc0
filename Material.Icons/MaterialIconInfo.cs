using Newtonsoft.Json;

namespace Material.Icons
{
    /// <summary>
    /// One entry of the icon metadata: the icon's name and its SVG path data.
    /// </summary>
    public class MaterialIconInfo
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("data")]
        public string Data { get; set; }
    }
}
