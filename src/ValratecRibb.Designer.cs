namespace Valratec
{
    partial class ValratecRibb : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components = null;

        public ValratecRibb()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValratecRibb));
            this.ValratecTabAddin = this.Factory.CreateRibbonTab();
            this.SendWTTSGroup = this.Factory.CreateRibbonGroup();
            this.btnSend = this.Factory.CreateRibbonButton();
            this.SingleSendGroup = this.Factory.CreateRibbonGroup();
            this.btnSingleSend = this.Factory.CreateRibbonButton();
            this.btnSingleSetting = this.Factory.CreateRibbonButton();
            this.CaseSendGroup = this.Factory.CreateRibbonGroup();
            this.btnCaseSend = this.Factory.CreateRibbonButton();
            this.btnCaseSetting = this.Factory.CreateRibbonButton();
            this.ValratecCreditGroup = this.Factory.CreateRibbonGroup();
            this.btnBalance = this.Factory.CreateRibbonButton();
            this.btnReport = this.Factory.CreateRibbonButton();
            this.ValratecSettGroup = this.Factory.CreateRibbonGroup();
            this.btnSetting = this.Factory.CreateRibbonButton();
            this.BtnIncCredit = this.Factory.CreateRibbonButton();
            this.ContentGroup = this.Factory.CreateRibbonGroup();
            this.btnAddCustomer = this.Factory.CreateRibbonButton();
            this.ValratecTabAddin.SuspendLayout();
            this.SendWTTSGroup.SuspendLayout();
            this.SingleSendGroup.SuspendLayout();
            this.CaseSendGroup.SuspendLayout();
            this.ValratecCreditGroup.SuspendLayout();
            this.ValratecSettGroup.SuspendLayout();
            this.ContentGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ValratecTabAddin
            // 
            this.ValratecTabAddin.Groups.Add(this.SendWTTSGroup);
            this.ValratecTabAddin.Groups.Add(this.SingleSendGroup);
            this.ValratecTabAddin.Groups.Add(this.CaseSendGroup);
            this.ValratecTabAddin.Groups.Add(this.ValratecCreditGroup);
            this.ValratecTabAddin.Groups.Add(this.ValratecSettGroup);
            this.ValratecTabAddin.Groups.Add(this.ContentGroup);
            this.ValratecTabAddin.Label = "raltano";
            this.ValratecTabAddin.Name = "ValratecTabAddin";
            // 
            // SendWTTSGroup
            // 
            this.SendWTTSGroup.Items.Add(this.btnSend);
            this.SendWTTSGroup.Label = "ارسال گروهی آواخوان";
            this.SendWTTSGroup.Name = "SendWTTSGroup";
            // 
            // btnSend
            // 
            this.btnSend.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnSend.Image = ((System.Drawing.Image)(resources.GetObject("btnSend.Image")));
            this.btnSend.Label = "ارسال ";
            this.btnSend.Name = "btnSend";
            this.btnSend.ShowImage = true;
            this.btnSend.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSend_Click);
            // 
            // SingleSendGroup
            // 
            this.SingleSendGroup.Items.Add(this.btnSingleSend);
            this.SingleSendGroup.Items.Add(this.btnSingleSetting);
            this.SingleSendGroup.Label = "ارسال تکی آواخوان";
            this.SingleSendGroup.Name = "SingleSendGroup";
            this.SingleSendGroup.Visible = false;
            // 
            // btnSingleSend
            // 
            this.btnSingleSend.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnSingleSend.Image = ((System.Drawing.Image)(resources.GetObject("btnSingleSend.Image")));
            this.btnSingleSend.Label = "ارسال";
            this.btnSingleSend.Name = "btnSingleSend";
            this.btnSingleSend.ShowImage = true;
            this.btnSingleSend.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSingleSend_Click);
            // 
            // btnSingleSetting
            // 
            this.btnSingleSetting.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnSingleSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnSingleSetting.Image")));
            this.btnSingleSetting.Label = "تنظیمات ";
            this.btnSingleSetting.Name = "btnSingleSetting";
            this.btnSingleSetting.ShowImage = true;
            this.btnSingleSetting.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSingleSetting_Click);
            // 
            // CaseSendGroup
            // 
            this.CaseSendGroup.Items.Add(this.btnCaseSend);
            this.CaseSendGroup.Items.Add(this.btnCaseSetting);
            this.CaseSendGroup.Label = "ارسال موردی";
            this.CaseSendGroup.Name = "CaseSendGroup";
            this.CaseSendGroup.Visible = false;
            // 
            // btnCaseSend
            // 
            this.btnCaseSend.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnCaseSend.Image = ((System.Drawing.Image)(resources.GetObject("btnCaseSend.Image")));
            this.btnCaseSend.Label = "ارسال";
            this.btnCaseSend.Name = "btnCaseSend";
            this.btnCaseSend.ShowImage = true;
            this.btnCaseSend.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCaseSend_Click);
            // 
            // btnCaseSetting
            // 
            this.btnCaseSetting.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnCaseSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnCaseSetting.Image")));
            this.btnCaseSetting.Label = "تنظیمات";
            this.btnCaseSetting.Name = "btnCaseSetting";
            this.btnCaseSetting.ShowImage = true;
            this.btnCaseSetting.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCaseSetting_Click);
            // 
            // ValratecCreditGroup
            // 
            this.ValratecCreditGroup.Items.Add(this.btnBalance);
            this.ValratecCreditGroup.Items.Add(this.btnReport);
            this.ValratecCreditGroup.Label = "گزارش و مالی";
            this.ValratecCreditGroup.Name = "ValratecCreditGroup";
            // 
            // btnBalance
            // 
            this.btnBalance.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnBalance.Image = ((System.Drawing.Image)(resources.GetObject("btnBalance.Image")));
            this.btnBalance.Label = "میزان اعتبار";
            this.btnBalance.Name = "btnBalance";
            this.btnBalance.ShowImage = true;
            this.btnBalance.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnBalance_Click);
            // 
            // btnReport
            // 
            this.btnReport.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnReport.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.Image")));
            this.btnReport.Label = "گزارشات ارسال";
            this.btnReport.Name = "btnReport";
            this.btnReport.ShowImage = true;
            this.btnReport.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnReport_Click);
            // 
            // ValratecSettGroup
            // 
            this.ValratecSettGroup.Items.Add(this.btnSetting);
            this.ValratecSettGroup.Items.Add(this.BtnIncCredit);
            this.ValratecSettGroup.Label = "پیکربندی raltano";
            this.ValratecSettGroup.Name = "ValratecSettGroup";
            // 
            // btnSetting
            // 
            this.btnSetting.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnSetting.Description = "ثبت و تغییر نام کاربری و رمز عبور";
            this.btnSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnSetting.Image")));
            this.btnSetting.Label = "تنظیمات";
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.ShowImage = true;
            this.btnSetting.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSetting_Click);
            // 
            // BtnIncCredit
            // 
            this.BtnIncCredit.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.BtnIncCredit.Image = ((System.Drawing.Image)(resources.GetObject("BtnIncCredit.Image")));
            this.BtnIncCredit.Label = "افزایش اعتبار";
            this.BtnIncCredit.Name = "BtnIncCredit";
            this.BtnIncCredit.ShowImage = true;
            this.BtnIncCredit.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.BtnIncCredit_Click);
            // 
            // ContentGroup
            // 
            this.ContentGroup.Items.Add(this.btnAddCustomer);
            this.ContentGroup.Label = "تولید محتوا";
            this.ContentGroup.Name = "ContentGroup";
            this.ContentGroup.Visible = false;
            // 
            // btnAddCustomer
            // 
            this.btnAddCustomer.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnAddCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCustomer.Image")));
            this.btnAddCustomer.Label = "افزودن مشتری";
            this.btnAddCustomer.Name = "btnAddCustomer";
            this.btnAddCustomer.ShowImage = true;
            this.btnAddCustomer.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnAddCustomer_Click);
            // 
            // ValratecRibb
            // 
            this.Name = "ValratecRibb";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.ValratecTabAddin);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.ValratecRibb_Load);
            this.ValratecTabAddin.ResumeLayout(false);
            this.ValratecTabAddin.PerformLayout();
            this.SendWTTSGroup.ResumeLayout(false);
            this.SendWTTSGroup.PerformLayout();
            this.SingleSendGroup.ResumeLayout(false);
            this.SingleSendGroup.PerformLayout();
            this.CaseSendGroup.ResumeLayout(false);
            this.CaseSendGroup.PerformLayout();
            this.ValratecCreditGroup.ResumeLayout(false);
            this.ValratecCreditGroup.PerformLayout();
            this.ValratecSettGroup.ResumeLayout(false);
            this.ValratecSettGroup.PerformLayout();
            this.ContentGroup.ResumeLayout(false);
            this.ContentGroup.PerformLayout();
            this.ResumeLayout(false);
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab ValratecTabAddin;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup SendWTTSGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSend;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup SingleSendGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSingleSend;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSingleSetting;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup CaseSendGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCaseSend;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCaseSetting;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup ValratecCreditGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnBalance;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnReport;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup ValratecSettGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSetting;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton BtnIncCredit;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup ContentGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAddCustomer;
    }
}
