/*
 * Shows a wait dialog whose two text lines say what is going on, and adds WPF control subclasses
 * that change how UI Automation clients see text blocks, images and item lists. The dialog picks
 * its messages once, when it is built. Each control subclass overrides OnCreateAutomationPeer to
 * hand WPF a custom peer, which changes only what automation clients are told.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ScannerConnectionTool.ViewModel;
using ScannerConnectionTool.TextResources;
using ScannerDataModels;

namespace ScannerConnectionTool.View
{
    /// <summary>
    /// Interaction logic for AddPrinterDialog.xaml
    /// </summary>
    public partial class AddPrintersDialog : Window
    {
        /// <summary>
        /// A true bAddOrUpdate means an add and false means an update. For an add, the number of
        /// printers found so far picks the message. For example, true with a count of 0 gives the
        /// installing-driver texts, true with 3 gives the adding-scanner texts, and false gives the
        /// updating texts whatever the count.
        /// </summary>
        public AddPrintersDialog(bool bAddOrUpdate)
        {
            // Must run first, because it creates the AddingScannerText and AddingScannerWaitText
            // elements that the branches below write to.
            InitializeComponent();
            // Read only once here, so printers found after the dialog opens do not change its
            // text.
            int printercount = PrinterDataManager._DiscoveredPrinters.Count;
           
            if (bAddOrUpdate == true && printercount==0)
            {
                AddingScannerText.Text = TextResource.IDS_INSTALLING_DRIVER;
                AddingScannerWaitText.Text = TextResource.IDS_INSTALLING_PLEASE_WAIT;
            }
            else if (bAddOrUpdate == true)
            {
                AddingScannerText.Text = TextResource.IDS_ADDING_SCANNER;
                AddingScannerWaitText.Text = TextResource.IDS_PLEASEWAIT;
            }
            else
            {
                AddingScannerText.Text = TextResource.IDS_UPDATING_SCANNER;
                AddingScannerWaitText.Text = TextResource.IDS_UPDATING_PLEASE_WAIT;
            }
        }
    }

    /// <summary>
    /// Text block whose peer reports it as a control element, so it shows in the control view of
    /// the UI Automation tree.
    /// </summary>
    public class AutomationTextBlock : TextBlock
    {
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new ModifiedTextBlockAutomationPeer(this);
        }

        public AutomationTextBlock()
        {
        }
        private class ModifiedTextBlockAutomationPeer : System.Windows.Automation.Peers.TextBlockAutomationPeer
        {
            public ModifiedTextBlockAutomationPeer(TextBlock textBlock)
                : base(textBlock)
            {
            }

            protected override bool IsControlElementCore()
            {
                return true;
            }
        }
    }
    /// <summary>
    /// Image that UI Automation clients see as a Button; only its peer's control type changes.
    /// </summary>
    public class AutomationImage : Image
    {
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new ModifiedImageAutomationPeer(this);
        }
        private class ModifiedImageAutomationPeer : System.Windows.Automation.Peers.ImageAutomationPeer
        {
            public ModifiedImageAutomationPeer(Image image)
                : base(image)
            {
            }
            protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
            {
                return System.Windows.Automation.Peers.AutomationControlType.Button;
            }
        }
    }
    /// <summary>
    /// Items control that reports itself as a control element and wraps each item in a
    /// ModifiedItemAutomationPeer.
    /// </summary>
    public class AutomationItemsControl : ItemsControl
    {
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new ModifiedItemsControlAutomationPeer(this);
        }

        private class ModifiedItemsControlAutomationPeer : System.Windows.Automation.Peers.ItemsControlAutomationPeer
        {
            public ModifiedItemsControlAutomationPeer(ItemsControl control)
                : base(control)
            {
            }

            protected override System.Windows.Automation.Peers.ItemAutomationPeer CreateItemAutomationPeer(object item)
            {
                return new ModifiedItemAutomationPeer(item, this);
            }
            protected override bool IsControlElementCore()
            {
                return true;
            }
        }
    }
    /// <summary>
    /// Peer for one item of an AutomationItemsControl, which clients see as a ListItem with class
    /// name Item.
    /// </summary>
    class ModifiedItemAutomationPeer : System.Windows.Automation.Peers.ItemAutomationPeer
    {
        public ModifiedItemAutomationPeer(object item, System.Windows.Automation.Peers.ItemsControlAutomationPeer peer)
            : base(item, peer)
        {

        }

        protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
        {
            return System.Windows.Automation.Peers.AutomationControlType.ListItem;
        }
        protected override string GetClassNameCore()
        {
            return "Item";
        }

    }   
}
