/*
 * Checks BookModel against small JSON inputs. The cases cover loading from byte arrays and from a
 * folder, failure on missing or malformed main and info data, decoding of resources given as bytes
 * or Base64, and GetTur's fallback to Undefined. A load writes its results into the shared
 * App.ToolContext.CurrentBook, so the assertions read title, pages and contents from there. Tests
 * that touch the app run under the headless Avalonia attributes. The resource and GetTur tests use
 * plain xUnit attributes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Avalonia.Headless.XUnit;
using SmartBook.Enums;
using SmartBook.Models;
using Xunit;

namespace SmartBook.Tests
{
    public class BookModelTests
    {
        /// <summary>
        /// Two items with ItemIds 1 and 2, which is where the expected BookItems count of 2 comes
        /// from.
        /// </summary>
        private static readonly byte[] Main = Bytes("[{\"ItemId\":1,\"Page\":\"p1\"},{\"ItemId\":2,\"Page\":\"p2\"}]");
        /// <summary>
        /// A three-level contents tree: A holds A1, which holds A1a, then A2; B stands alone at the
        /// top.
        /// </summary>
        private static readonly byte[] Units = Bytes(
            "{\"Units\":[{\"Title\":\"A\",\"Page\":2,\"ExtrasContent\":[{\"Title\":\"A1\",\"Page\":3," +
            "\"ExtrasContent\":[{\"Title\":\"A1a\",\"Page\":4}]},{\"Title\":\"A2\",\"Page\":5}]},{\"Title\":\"B\",\"Page\":6}]}");
        /// <summary>
        /// Supplies the title, a last page of 9 and an option count of 5 that the first test
        /// expects.
        /// </summary>
        private static readonly byte[] Info = Bytes("{\"BookName\":\"Deneme Kitabı\",\"LastPage\":9,\"BookOptionsCount\":5}");

        private static byte[] Bytes(string text) => Encoding.UTF8.GetBytes(text);

        [AvaloniaFact]
        public void LoadBook_FillsCurrentBook_WithContentsIndentedInReadingOrder()
        {
            var model = new BookModel(null);
            Assert.True(model.LoadBook(Main, Units, Bytes("[]"), Bytes("[]"), Info));
            // A second load must not duplicate the table of contents.
            Assert.True(model.LoadBook(Main, Units, Bytes("[]"), Bytes("[]"), Info));

            // All results are read from the shared book that LoadBook filled, not from the model.
            var book = App.ToolContext.CurrentBook;
            Assert.Equal("Deneme Kitabı", book.Title);
            Assert.Equal(9, book.LastPage);
            Assert.Equal(5, book.OptionCount);
            Assert.Equal(2, model.BookItems.Count);
            // Entries come in depth-first reading order with a margin of 5 per level, 5, 10 and
            // 15, and five entries after two loads confirm nothing was duplicated.
            Assert.Equal(
                new[] { "A:2:5", "A1:3:10", "A1a:4:15", "A2:5:10", "B:6:5" },
                book.BookContents.Select(c => $"{c.Content}:{c.StartPageNumber}:{c.Margin}"));
            // Every entry below the top level counts as sub-content, whatever its depth.
            Assert.Equal(new[] { false, true, true, true, false }, book.BookContents.Select(c => c.IsSubContent));
        }

        [AvaloniaTheory]
        [InlineData("{ not json")]
        [InlineData(null)]
        public void LoadBook_BadMainJson_GivesFalse(string main)
        {
            byte[] mainBytes = main == null ? null : Bytes(main);
            // Both a null main array and unparsable text make LoadBook return false rather than
            // throw.
            Assert.False(new BookModel(null).LoadBook(mainBytes, Units, null, null, Info));
        }

        [AvaloniaTheory]
        [InlineData(null)]
        [InlineData("{ not json")]
        public void LoadBook_MissingOrMalformedInfoJson_GivesFalse(string info)
        {
            // A missing or unparsable info array also makes LoadBook return false, even though
            // main and units are valid.
            Assert.False(new BookModel(null).LoadBook(Main, Units, null, null, info == null ? null : Bytes(info)));
        }

        [AvaloniaFact]
        public void LoadBook_FromBookDirectory_ReadsItsFiles()
        {
            // The folder holds only the main, units and info files under the names written below,
            // and the parameterless LoadBook still succeeds from it.
            string directory = Directory.CreateTempSubdirectory().FullName;
            try
            {
                File.WriteAllBytes(Path.Combine(directory, "main.json"), Main);
                File.WriteAllBytes(Path.Combine(directory, "units.json"), Units);
                File.WriteAllBytes(Path.Combine(directory, "info.Json"), Info);
                Assert.True(new BookModel(directory).LoadBook());
                Assert.Equal("Deneme Kitabı", App.ToolContext.CurrentBook.Title);
                Assert.Equal(5, App.ToolContext.CurrentBook.BookContents.Count);
            }
            finally
            {
                // The temporary folder is removed recursively even when an assertion fails.
                Directory.Delete(directory, true);
            }
        }

        [Fact]
        public void GetResourceObject_TakesBytesOrBase64_AndNullGivesNull()
        {
            var model = new BookModel(null);
            byte[] bytes = { 1, 2, 250 };
            // A byte array comes back as the same instance, a string is decoded as Base64 to equal
            // bytes, and null gives null.
            Assert.Same(bytes, model.GetResourceObject(bytes));
            Assert.Equal(bytes, model.GetResourceObject(Convert.ToBase64String(bytes)));
            Assert.Null(model.GetResourceObject(null));
            // Any other type, here an int, throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => model.GetResourceObject(42));
        }

        [Theory]
        [InlineData("")]
        [InlineData("NoSuchType")]
        [InlineData("Undefined")]
        public void GetTur_EmptyUnknownOrUndefined_GivesUndefined(string text)
        {
            // Empty text, an unknown name and the literal name Undefined all map to
            // GeneralTypes.Undefined.
            Assert.Equal(GeneralTypes.Undefined, new BookModel(null).GetTur(text));
        }
    }
}
