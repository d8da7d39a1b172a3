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
            this.group1 = this.Factory.CreateRibbonGroup();
            this.btnSingleSend = this.Factory.CreateRibbonButton();
            this.btnSingleSetting = this.Factory.CreateRibbonButton();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.button1 = this.Factory.CreateRibbonButton();
            this.btnSett = this.Factory.CreateRibbonButton();
            this.ValratecCreditGroup = this.Factory.CreateRibbonGroup();
            this.btnBalance = this.Factory.CreateRibbonButton();
            this.btnReport = this.Factory.CreateRibbonButton();
            this.ValratecSettGroup = this.Factory.CreateRibbonGroup();
            this.btnSetting = this.Factory.CreateRibbonButton();
            this.BtnIncCredit = this.Factory.CreateRibbonButton();
            this.group3 = this.Factory.CreateRibbonGroup();
            this.btnAddCustomer = this.Factory.CreateRibbonButton();
            this.ValratecTabAddin.SuspendLayout();
            this.SendWTTSGroup.SuspendLayout();
            this.group1.SuspendLayout();
            this.group2.SuspendLayout();
            this.ValratecCreditGroup.SuspendLayout();
            this.ValratecSettGroup.SuspendLayout();
            this.group3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ValratecTabAddin
            // 
            this.ValratecTabAddin.Groups.Add(this.SendWTTSGroup);
            this.ValratecTabAddin.Groups.Add(this.group1);
            this.ValratecTabAddin.Groups.Add(this.group2);
            this.ValratecTabAddin.Groups.Add(this.ValratecCreditGroup);
            this.ValratecTabAddin.Groups.Add(this.ValratecSettGroup);
            this.ValratecTabAddin.Groups.Add(this.group3);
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
            // group1
            // 
            this.group1.Items.Add(this.btnSingleSend);
            this.group1.Items.Add(this.btnSingleSetting);
            this.group1.Label = "ارسال تکی آواخوان";
            this.group1.Name = "group1";
            this.group1.Visible = false;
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
            // group2
            // 
            this.group2.Items.Add(this.button1);
            this.group2.Items.Add(this.btnSett);
            this.group2.Label = "ارسال موردی";
            this.group2.Name = "group2";
            this.group2.Visible = false;
            // 
            // button1
            // 
            this.button1.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Label = "ارسال";
            this.button1.Name = "button1";
            this.button1.ShowImage = true;
            this.button1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button1_Click);
            // 
            // btnSett
            // 
            this.btnSett.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnSett.Image = ((System.Drawing.Image)(resources.GetObject("btnSett.Image")));
            this.btnSett.Label = "تنظیمات";
            this.btnSett.Name = "btnSett";
            this.btnSett.ShowImage = true;
            this.btnSett.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSett_Click);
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
            // group3
            // 
            this.group3.Items.Add(this.btnAddCustomer);
            this.group3.Label = "تولید محتوا";
            this.group3.Name = "group3";
            this.group3.Visible = false;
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
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.ValratecCreditGroup.ResumeLayout(false);
            this.ValratecCreditGroup.PerformLayout();
            this.ValratecSettGroup.ResumeLayout(false);
            this.ValratecSettGroup.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.ResumeLayout(false);
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab ValratecTabAddin;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup SendWTTSGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSend;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSingleSend;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSingleSetting;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSett;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup ValratecCreditGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnBalance;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnReport;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup ValratecSettGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSetting;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton BtnIncCredit;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAddCustomer;
    }
}
