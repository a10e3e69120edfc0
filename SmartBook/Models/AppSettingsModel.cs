/*
 * Holds process-wide UI settings as mutable static fields that any code can read or overwrite,
 * starting from the defaults set here. The four SetBg overloads paint the background of a
 * StackPanel, Border, Canvas or Grid from the same two fields. When ToolBoxWithBg is true, each
 * wraps MenuBgImage in a new ImageBrush; otherwise each falls back to a solid brush. Nothing here
 * loads MenuBgImage, so it must be assigned before SetBg runs for the image to appear.
 */
using Avalonia.Controls;
using Avalonia.Media;
using Avalonia.Media.Imaging;
using SmartBook.Enums;
using System;

namespace SmartBook.Models
{
    public static class AppSettingsModel
    {                
        public static Color SelectedColor = Colors.Black;
        public static Color PublisherBaseColor = Colors.Red; //Bu degerler App ayarlarindan gelir
        public static Brush PublisherBaseColorBrush;//Seçili brush rengi
        /// <summary>
        /// Evaluated on every read, so each access parses the hex string into a new SolidColorBrush
        /// rather than returning a shared instance.
        /// </summary>
        public static Brush ToolBoxColor => new SolidColorBrush(Color.Parse("#f5f5f5"));

        /// <summary>
        /// Starts null; nothing in this class assigns it.
        /// </summary>
        public static Tuple<BookActivity, BookActivity> CurrentAndNextPage;

        public static void SetBg(StackPanel border)
        {
            if (ToolBoxWithBg)
            {
                ImageBrush brush = new ImageBrush
                {
                    Source = MenuBgImage
                };
                border.Background = brush;
            }
            else
            {
                border.Background = ToolBoxColor;
            }
        }

        /// <summary>
        /// Unlike the other overloads, the fallback for a Border is an opaque RGB(70,70,70) brush
        /// rather than ToolBoxColor, created anew on each call.
        /// </summary>
        public static void SetBg(Border border)
        {
            if (ToolBoxWithBg)
            {
                ImageBrush brush = new ImageBrush
                {
                    Source = MenuBgImage
                };
                border.Background = brush;
            }
            else
            {
                border.Background = new SolidColorBrush(Color.FromRgb(70, 70, 70), 1);
            }
        }

        public static void SetBg(Canvas canvas)
        {
            if (ToolBoxWithBg)
            {
                ImageBrush brush = new ImageBrush
                {
                    Source = MenuBgImage
                };
                canvas.Background = brush;
            }
            else
            {
                canvas.Background = ToolBoxColor;
            }
        }

        public static void SetBg(Grid grid)
        {
            if (ToolBoxWithBg)
            {
                ImageBrush brush = new ImageBrush
                {
                    Source = MenuBgImage
                };
                grid.Background = brush;
            }
            else
            {
                grid.Background = ToolBoxColor;
            }
        }

        /// <summary>
        /// Created once at type initialization and shared by every reader, unlike ToolBoxColor,
        /// which is rebuilt on each read.
        /// </summary>
        public static Brush DefaultButtonColor = new SolidColorBrush(Color.Parse("#808080"));
        public static Brush ActiveButtonColor = new SolidColorBrush(Color.Parse("#2980b9"));

        public static Brush DisabledButtonColor = new SolidColorBrush(Color.Parse("#DCDCDC"));
        public static string PublisherBaseUrl; //Bu degerler App ayarlarindan gelir
        public static double SelectedThickness = 2; //Bu degerler App ayarlarindan gelir
        public static bool PageIsLoaded = false; // Sayfa Yuklenmis mi bunun tespit etmek icin kullanilacak. Layoutrenderrowda yukleme tamamlaninca true yapılacak
        public static Shapes SelectedShape = Shapes.Line;
        public static ToolMode CurrentToolMode = ToolMode.Default;
        public static double Opacity = 0.4; // Whiteboard ile ilgili şeffaf şekil çizimlerinde transparanlık değeri
        public static bool AutoTransparencyToolBox = false; //Tool boxun kendisinden uzaklaşınca transparanlaşmasını sağlar.
        public static bool ShowDeveloperLogo = true; // True ise alt sagda geliştirici logosu gösterilir.
        public static bool DarkToolBox = false; // True ise ToolBox arkaplanı siyah olur
        public static bool ToolBoxWithBg = true; // True ise ToolBox arkaplanı bg.jpg olur                
        public static double ScreenWidth;//Bu wideoWindowHeight'ten alınacak
        public static double ScreenHeight; //Bu wideoWindowHeight'ten alınacak

        public static string PageImageExtension = "adv";
        public static string ThumbImageExtension = "adv";

        public static bool AutoStartTrack = false;
        /// <summary>
        /// Starts null and is read by SetBg on every call while ToolBoxWithBg is true, which it is
        /// by default.
        /// </summary>
        public static Bitmap MenuBgImage = null;

        public static Bitmap TopBandImage = null;

        public static DateTime ExpireDateTime = new DateTime(2020, 7, 1);

        public static Color? AppToolBoxColor = null;

        public static int NoteLimit = 10;
        public static int HistoryLimit = 20;

    }
}
