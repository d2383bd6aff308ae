/*
 * Maps printer values to bindable results, choosing the conversion from the value's type and the
 * parameter string. Checks run in order and the first matching pair returns. Ints give a
 * visibility or a dash-prefixed identifier, bools give a visibility, printer states give colour
 * strings, visibility or progress flags, and a model string is shortened. Any unmatched pair
 * returns true.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using TextResource = ScannerConnectionTool.TextResources.TextResource;
using PrinterStatusCode = ScannerDataModels.EnumCollection.State;

namespace ScannerConnectionTool.View.Converter
{
    public class PrinterItemConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A font count of zero collapses the element; any other count, negative included,
            // shows it. The parameter is read only after the type test passes, so it must be
            // non-null for ints and bools.
            if (value is int && parameter.ToString().Equals("FontCountVisibility"))
            {
                if ((int)value == 0)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
            if (value is int &&  parameter.ToString() == "PCLID")
            {
                //Handle -2 case and send 0 as PCLID
                if ((int)value == -2)
                    value = 0;
                // Example: 5 gives "-5", and -2, mapped to 0 above, gives "-0".
                return "-" + value?.ToString() ?? "";
            }

            // TargetDeleteButtonVisibility, Visibility and TargetDefaultButtonVisibility all map
            // true to Visible and false to Collapsed.
            if (value is bool && parameter.ToString() == "TargetDeleteButtonVisibility")
            {
                if ((bool)value)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            if (value is bool && parameter.ToString() == "Visibility")
            {
                if ((bool)value)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }

            if (value is bool && parameter.ToString() == "TargetDefaultButtonVisibility")
            {
                if ((bool)value)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }

            // Inverted: false shows the model name and true hides it, the reverse of the three
            // bool branches above.
            if (value is bool && parameter.ToString() == "TargetModelNameVisibility")
            {
                if (!(bool)value)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }

            if (value is PrinterStatusCode)
            {
                // Colours come back as hex strings for the target property to parse; any state not
                // listed here gets #D92231.
                if (parameter.ToString() == "Background")
                {
                    switch ((PrinterStatusCode)value)
                    {
                        case PrinterStatusCode.STATUS_ONLINE_NOT_CONNECTED:
                        case PrinterStatusCode.STATUS_ONLINE_CONNECTING:
                        case PrinterStatusCode.STATUS_ONLINE_NOT_EXIST:
                            return "#53A72F";
                        case PrinterStatusCode.STATUS_ONLINE_IP_ADDRESS_CHANGED:
                        case PrinterStatusCode.STATUS_ONLINE_SERVICES_OFF:
                        case PrinterStatusCode.STATUS_SET_TO_SCAN:
                        case PrinterStatusCode.STATUS_SET_TO_COPY:
                            return "#3C7723";
                        case PrinterStatusCode.STATUS_OFFLINE:
                            return "#AA1C30";
                        case PrinterStatusCode.STATUS_ONLINE_SLEEPING:
                        case PrinterStatusCode.STATUS_IP_ADDRESS_UNAVAILABLE:
                        case PrinterStatusCode.STATUS_ONLINE_SWITCHING_ON:
                        case PrinterStatusCode.STATUS_SET_TO_FAX:

                            return "#80B3E1";
                        default:
                            return "#D92231";
                    }
                }
                // ActivityCursor and Progress use the same five states, so the cursor shows
                // exactly when Progress is "1".
                if (parameter.ToString() == "ActivityCursor")
                {
                    switch ((PrinterStatusCode)value)
                    {
                        case PrinterStatusCode.STATUS_ONLINE_IP_ADDRESS_CHANGED:
                        case PrinterStatusCode.STATUS_OFFLINE:
                        case PrinterStatusCode.STATUS_ONLINE_SERVICES_OFF:
                        case PrinterStatusCode.STATUS_SET_TO_SCAN:
                        case PrinterStatusCode.STATUS_SET_TO_COPY:
                            return Visibility.Visible;
                        default:
                            return Visibility.Collapsed;
                    }
                }
                if (parameter.ToString() == "Progress")
                {
                    switch ((PrinterStatusCode)value)
                    {
                        case PrinterStatusCode.STATUS_ONLINE_IP_ADDRESS_CHANGED:
                        case PrinterStatusCode.STATUS_OFFLINE:
                        case PrinterStatusCode.STATUS_ONLINE_SERVICES_OFF:
                        case PrinterStatusCode.STATUS_SET_TO_SCAN:
                        case PrinterStatusCode.STATUS_SET_TO_COPY:
                            return "1";
                        default:
                            return "0";
                    }
                }
                // Only three states get the green fill; STATUS_SET_TO_COPY, which Progress counts
                // as active, falls to the default here. If the parameter matches none of the four
                // names, the state value falls through to the final return true.
                if (parameter.ToString() == "ProgressFill")
                {
                    switch ((PrinterStatusCode)value)
                    {
                        case PrinterStatusCode.STATUS_ONLINE_IP_ADDRESS_CHANGED:
                        case PrinterStatusCode.STATUS_ONLINE_SERVICES_OFF:
                        case PrinterStatusCode.STATUS_SET_TO_SCAN:
                            return "#67C800";
                        case PrinterStatusCode.STATUS_OFFLINE:
                            return "#FF2A3D";
                        default:
                            return "#00000";
                    }
                }
            }

            // Keeps at most the first four space-separated words, each prefixed by a space: "A B C
            // D E" gives " A B C D". Repeated spaces yield empty words that count toward the four,
            // and an empty string gives " ".
            if (value is string && parameter.ToString() == "PrinterModel")
            {
                string printerModel = string.Empty;
                var tempDisplayPrinterModelName = (value as string).Split(' ');
                for (int i = 0; i < 4 && i < tempDisplayPrinterModelName.Length; ++i)
                {
                    printerModel = printerModel + " " + tempDisplayPrinterModelName[i];
                }
                return printerModel;

            }

            // Reached by any value type or parameter not handled above, including a null value.
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only: converting back throws.
            throw new NotSupportedException();
        }
    }
}
