/*
 * Provides an attached IsEnabled property for Popup elements. It moves keyboard focus into the
 * popup's content when that content becomes visible and returns focus to the earlier element when
 * the popup closes. Setting the property calls EnableKbInput, which wires Loaded, IsVisibleChanged
 * and Closed handlers that share one captured variable holding the prior focus.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;

namespace obrefen.Controls
{
    class PopupKBInput
    {
        //isEnabled when used ensures popup can be controlled thru keyboard
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.RegisterAttached(
            "IsEnabled",
            typeof(bool),
            typeof(PopupKBInput),
            new PropertyMetadata(false, IsEnabledChanged));

        public static bool GetIsEnabled(DependencyObject d)
        {
            return (bool)d.GetValue(IsEnabledProperty);
        }

        public static void SetIsEnabled(DependencyObject d, bool value)
        {
            d.SetValue(IsEnabledProperty, value);
        }

        private static void IsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The cast means the property may only be set on a Popup.
            EnableKbInput((Popup)d, (bool)e.NewValue);
        }

        /// <summary>
        /// Setting false attaches nothing and does not remove handlers added by an earlier true.
        /// </summary>
        private static void EnableKbInput(Popup popupwin, bool enabled)
        {
            //Set kb focus to popup window when it opens
            if (enabled)
            {
                // Shared by the handlers below: set when the child becomes visible and read when
                // the popup closes.
                IInputElement ielement = null;
                popupwin.Loaded += delegate (object sender, RoutedEventArgs args)
                {
                    // The child must be focusable for Keyboard.Focus to accept it.
                    popupwin.Child.Focusable = true;
                    popupwin.Child.IsVisibleChanged += delegate (object o, DependencyPropertyChangedEventArgs e)
                    {
                        if (popupwin.Child.IsVisible)
                        {
                            ielement = Keyboard.FocusedElement;
                            Keyboard.Focus(popupwin.Child);
                        }
                    };
                };

                //After popup is closed, previous focus point needs to restore
                popupwin.Closed += delegate (object sender, EventArgs args)
                {
                    Keyboard.Focus(ielement);
                };
            }
        }

    }
}
