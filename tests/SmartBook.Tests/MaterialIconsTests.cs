/*
 * Checks that MetaMaterialIcons, read with Newtonsoft.Json, keeps each icon's name and path data
 * in array order.
 */
using System.Linq;
using Material.Icons;
using Newtonsoft.Json;
using Xunit;

namespace SmartBook.Tests
{
    public class MaterialIconsTests
    {
        [Fact]
        public void Metadata_WithTwoIcons_GivesTheirNamesAndData()
        {
            // The first icon carries an extra version property and the second has none; neither
            // must stop the read.
            const string json = "{\"icons\":[{\"name\":\"home\",\"data\":\"M10 20v-6h4v6\",\"version\":\"1\"}," +
                "{\"name\":\"star\",\"data\":\"M12 17.27L18.18 21\"}]}";

            var meta = JsonConvert.DeserializeObject<MetaMaterialIcons>(json);

            Assert.Equal(new[] { "home", "star" }, meta.Icons.Select(i => i.Name));
            Assert.Equal(new[] { "M10 20v-6h4v6", "M12 17.27L18.18 21" }, meta.Icons.Select(i => i.Data));
        }

        [Fact]
        public void Metadata_WithoutIcons_LeavesIconsNull()
        {
            // Without an icons key the list stays null rather than becoming empty.
            Assert.Null(JsonConvert.DeserializeObject<MetaMaterialIcons>("{\"version\":\"7.0\"}").Icons);
        }
    }
}
