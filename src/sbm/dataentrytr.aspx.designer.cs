namespace sbm {
    
    
    public partial class dataentrytr {
        
        protected global::System.Web.UI.WebControls.Button btnTRMain;
        
        protected global::System.Web.UI.WebControls.Button btnAdd;
        
        protected global::System.Web.UI.WebControls.Label lblLoadMessage;
        
        protected global::System.Web.UI.WebControls.TextBox TxtYearSearch;
        
        protected global::System.Web.UI.WebControls.GridView grdVwTRData;
        
        protected global::System.Web.UI.WebControls.HiddenField hidReporterID;
    }
}
