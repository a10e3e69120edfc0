using Avalonia.Headless.XUnit;
using SmartBook.Models;
using Xunit;

namespace SmartBook.Tests
{
    public class StartTests
    {
        [AvaloniaFact]
        public void Smoke()
        {
            Assert.True(new BookModel(null).LoadBook());
            Assert.Equal("Örnek Kitap", App.ToolContext.CurrentBook.Title);
            Assert.Equal(5, App.ToolContext.CurrentBook.BookContents.Count);
            Assert.NotEmpty(Avalonia.Application.Current.Styles);
        }
    }
}
