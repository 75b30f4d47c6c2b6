namespace AccWebSiteSynch
{
    partial class frmSynchBase
    {
        private System.ComponentModel.IContainer components = null;

        public AccWebSiteSynch.ds.dsIO dsIO1;
        public AccWebSiteSynch.ds.dsIOTableAdapters.wp_ProductTableAdapter wp_ProductTableAdapter;
        public AccWebSiteSynch.ds.dsIOTableAdapters.wFactorTableAdapter wFactorTableAdapter;
        public AccWebSiteSynch.ds.dsIOTableAdapters.wFactorDetailsTableAdapter wFactorDetailsTableAdapter;
        public AccWebSiteSynch.ds.dsIOTableAdapters.wp_OrderTableAdapter wp_OrderTableAdapter;
        public AccWebSiteSynch.ds.dsIOTableAdapters.wCustomerTableAdapter wCustomerTableAdapter;
        public AccWebSiteSynch.ds.dsIOTableAdapters.wMatter_SelectTableAdapter wMatter_SelectTableAdapter;
        public AccWebSiteSynch.ds.dsIOTableAdapters.wpOrderStatusMustChange wpOrderStatusMustChange;
        public AccWebSiteSynch.ds.dsIOTableAdapters.wMatterUpdate_SelectTableAdapter wMatterUpdate_SelectAdapter;
        public AccWebSiteSynch.ds.dsIOTableAdapters.wPaymentMethodeTableAdapter wPaymentMethodeTableAdapter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        public void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsIO1 = new AccWebSiteSynch.ds.dsIO();
            this.wp_ProductTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wp_ProductTableAdapter();
            this.wFactorTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wFactorTableAdapter();
            this.wFactorDetailsTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wFactorDetailsTableAdapter();
            this.wp_OrderTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wp_OrderTableAdapter();
            this.wCustomerTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wCustomerTableAdapter();
            this.wMatter_SelectTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wMatter_SelectTableAdapter();
            this.wpOrderStatusMustChange = new AccWebSiteSynch.ds.dsIOTableAdapters.wpOrderStatusMustChange();
            this.wMatterUpdate_SelectAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wMatterUpdate_SelectTableAdapter();
            this.wPaymentMethodeTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wPaymentMethodeTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dsIO1)).BeginInit();
            this.SuspendLayout();
            // 
            // dsIO1
            // 
            this.dsIO1.DataSetName = "dsIO";
            this.dsIO1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // wp_ProductTableAdapter
            // 
            this.wp_ProductTableAdapter.ClearBeforeFill = true;
            // 
            // wFactorTableAdapter
            // 
            this.wFactorTableAdapter.ClearBeforeFill = true;
            // 
            // wFactorDetailsTableAdapter
            // 
            this.wFactorDetailsTableAdapter.ClearBeforeFill = true;
            // 
            // wp_OrderTableAdapter
            // 
            this.wp_OrderTableAdapter.ClearBeforeFill = true;
            // 
            // wCustomerTableAdapter
            // 
            this.wCustomerTableAdapter.ClearBeforeFill = true;
            // 
            // wMatter_SelectTableAdapter
            // 
            this.wMatter_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // wpOrderStatusMustChange
            // 
            this.wpOrderStatusMustChange.ClearBeforeFill = true;
            // 
            // wMatterUpdate_SelectAdapter
            // 
            this.wMatterUpdate_SelectAdapter.ClearBeforeFill = true;
            // 
            // frmSynchBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(116, 96);
            this.ControlBox = false;
            this.Name = "frmSynchBase";
            this.Opacity = 0D;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmWebSiteSynch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsIO1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
