/*
 * Loads a bitmap from a path string for a binding. When loading fails it tries a chain of
 * fallbacks: the value as an absolute URI, then the value as a file under PrinterMimic beside the
 * executing assembly, then a fixed image there, and finally an empty bitmap. A null or non-string
 * value gives an empty bitmap without reaching the fallbacks.
 */
using System;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace ScannerConnectionTool.View.Converter
{
    public sealed class ImageConverter :IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Computed before the try block so the fallbacks below can build paths from the
            // assembly's directory.
            string path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase);
            try
            {
                if (value != null && value is string)
                {
                    BitmapImage image = new BitmapImage();
                    using (System.IO.FileStream stream = System.IO.File.OpenRead(value.ToString()))
                    {
                        image.BeginInit();
                        image.StreamSource = stream;
                        // OnLoad makes EndInit read the whole stream, so the image stays usable
                        // after the using block disposes the file.
                        image.CacheOption = BitmapCacheOption.OnLoad;
                        image.EndInit();
                    }
                    return image;
                }
                return new BitmapImage();
            }
            catch
            {
                try
                {
                    return new BitmapImage(new Uri(value as string, UriKind.Absolute));
                }
                catch
                {
                    try
                    {
                        // For example, a value of icon.png is looked up as PrinterMimic\icon.png
                        // in the assembly's directory.
                        return new BitmapImage(new Uri(path + "\\PrinterMimic\\" + value));
                    }
                    catch
                    {
                        try
                        {
                            return new BitmapImage(new Uri(path + "\\PrinterMimic\\Mimic_XX_Obrefen_48x48.png"));
                        }
                        catch(Exception)
                        {
                            return new BitmapImage();
                        }
                    }
                }
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
