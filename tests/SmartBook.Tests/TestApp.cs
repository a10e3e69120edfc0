using Avalonia;
using Avalonia.Headless;
using SmartBook;

[assembly: AvaloniaTestApplication(typeof(SmartBook.Tests.TestApp))]
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SmartBook.Tests
{
    /// <summary>
    /// Runs the program's own App on Avalonia's headless platform.
    /// </summary>
    public static class TestApp
    {
        public static AppBuilder BuildAvaloniaApp() =>
            AppBuilder.Configure<App>().UseSkia().UseHeadless(new AvaloniaHeadlessPlatformOptions { UseHeadlessDrawing = false });
    }
}
