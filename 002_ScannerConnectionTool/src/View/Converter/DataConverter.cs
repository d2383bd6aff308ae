/*
 * Turns an InstallState into the caption for the add-or-update button when the binding parameter
 * is AddOrUpdateString.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using static ScannerConnectionTool.ViewModel.ScannerConnectionController;
using TextResource = ScannerConnectionTool.TextResources.TextResource;
using PrinterStatusCode = ScannerDataModels.EnumCollection.State;

namespace ScannerConnectionTool.View.Converter
{
    class DataConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any other value or parameter falls through to IDS_ADD. The parameter is read only
            // once the value is an InstallState, so it must be non-null in that case.
            if (value is InstallState && parameter.ToString() == "AddOrUpdateString")
            {
                switch ((InstallState)value)
                {
                    case InstallState.ADD_SCANNER:
                  {
                            return TextResource.IDS_ADD;
                        }
                    // UPDATE_SCAN is the only state that gives IDS_OK; ADD_SCANNER and every other
                    // state give IDS_ADD.
                    case InstallState.UPDATE_SCAN:
                        {
                            return TextResource.IDS_OK;
                        }
                    default:
                        {
                            return TextResource.IDS_ADD;
                        }
                }
            }
            return TextResource.IDS_ADD;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns true for any input, so a two-way binding writes true back to its source.
            return true;
        }
    }
}
