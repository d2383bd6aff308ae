using System;
using System.Reflection;
using ScannerConnectionTool.TextResources;
using ScanInstallerUtilityProxy;

namespace ScannerConnectionTool.ViewModel
{
    public class AboutVM : IViewModel
    {
        private IViewModelServices _viewModelServices;

        #region Constructors
        public AboutVM(IViewModelServices viewModelServices)
        {
            this._viewModelServices = viewModelServices;
            this.version = TextResource.IDS_VERSION + this.Version;
            // When the TWAIN check returns true, a fixed suffix is appended, so the displayed
            // string then differs from what Version returns.
            if (Utils.CheckTwainEnabledForNonAdminUser())
            {
                this.version += "__22687";
            }
            this.Copyright = string.Format(TextResource.IDS_OBREFEN_COPYRIGHTS, 2008);
            PageTitle = TextResource.IDS_SCANNER_CONNECTION_TOOL;
        }
        #endregion

        #region Properties
        public string Version
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
        public string version { get; set; }

        public string Copyright
        {
            get;
            set;
        }

        public string Trademark
        {
            get;
            set;
        }

        public string PageTitle
        {
            get;
            set;
        }
        #endregion
    }
}
