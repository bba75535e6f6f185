/*
 * Provides an editing form for one record whose fields are written back into the shared row
 * frmList.drv. At construction, event handlers are attached only when Public.isRun is true. Once
 * the form loads, it creates a LookUpLib tied to txtMa_Vt and txtTen_Vt and wires the OK and
 * Cancel buttons. Those buttons hand control to frmList.SaveFormDetail. When the customer-code or
 * txtPo_khsx box is validated, a lookup row replaces the typed value and the caption beside it.
 * Closing the form installs a new Detail in frmList.FormDetail.
 */
using System;
using System.Drawing; 
using System.Windows.Forms;
using FA.Global;
using FA.Form;
using System.Data;
namespace DirForm
{
    public class Detail : FA.Form.Control.FAForm 
	{
        private FA.Form.Control.FALabel label9;
        private FA.Form.Control.FALabel label1;
        private FA.Form.Control.FACombo cboStatus;
        private FA.Form.Control.FAButton btnOk;
        private FA.Form.Control.FAButton btnCancel;
        private FA.Form.Control.FATextBox txtMa_Lo;
        private FA.Form.Control.FATabControl tabList;
        private System.Windows.Forms.TabPage tabPage1;
        private FA.Form.Control.FATextBox txtMa_Vt;
        private FA.Form.Control.FALabel faLabel1;
        /// <summary>
        /// Assigned only in this_Load, so it stays null when Public.isRun was false at
        /// construction.
        /// </summary>
        private LookUpLib luTen_vt;
        private FA.Form.Control.FADateTime txtNgay_bdsd;
        private FA.Form.Control.FADateTime txtNgay_hhsd;
        private FA.Form.Control.FALabel faLabel8;
        private FA.Form.Control.FALabel faLabel7;
        private FA.Form.Control.FALabel faLabel6;
        private FA.Form.Control.FADateTime txtNgay_kt;
        private FA.Form.Control.FALabel faLabel3;
        private FA.Form.Control.FALabel faLabel2;
        private FA.Form.Control.FADateTime txtNgay_sx;
        private FA.Form.Control.FADateTime txtNgay_nhap;
        private FA.Form.Control.FATextBox txtTen_lo;
        private FA.Form.Control.FALabel faLabel4;
        private FA.Form.Control.FATextBox txtTen_lo2;
        private FA.Form.Control.FALabel faLabel5;
        private FA.Form.Control.FACheckBox txtLo_nk;
        private FA.Form.Control.FALabel faLabel9;
        private FA.Form.Control.FATextBox txtMa_version;
        private FA.Form.Control.FALabel faLabel10;
        private FA.Form.Control.FALabel txtTen_kh;
        private FA.Form.Control.FATextBox txtMa_kh;
        private FA.Form.Control.FALabel faLabel11;
        private FA.Form.Control.FATextBox txtDau_tuan;
        private FA.Form.Control.FALabel faLabel13;
        private FA.Form.Control.FATextBox txtPo_khsx;
        private FA.Form.Control.FALabel faLabel12;
        private FA.Form.Control.FALabel txtTen_khsx;
        private FA.Form.Control.FALabel txtTen_Vt;
        private System.ComponentModel.Container components = null;

        #region Constructor & Destructor
        public Detail()
        {
            

            InitializeComponent();
            // When Public.isRun is false, neither Load nor Closed is handled, so the lookup is
            // never made and the buttons do nothing.
            if (Public.isRun)
            {
                this.Load += new System.EventHandler(this_Load);
                this.Closed += new System.EventHandler(this_Closed);
            }
        }


        #endregion

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		#region Designer generated code
        private void InitializeComponent()
        {
            C1.Win.C1List.Style style1 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style2 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style3 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style4 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style5 = new C1.Win.C1List.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Detail));
            FA.Form.Control.FAList faList1 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style6 = new C1.Win.C1List.Style();
            FA.Form.Control.FAList faList2 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style7 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style8 = new C1.Win.C1List.Style();
            this.label9 = new FA.Form.Control.FALabel();
            this.txtMa_Lo = new FA.Form.Control.FATextBox();
            this.label1 = new FA.Form.Control.FALabel();
            this.btnOk = new FA.Form.Control.FAButton();
            this.btnCancel = new FA.Form.Control.FAButton();
            this.cboStatus = new FA.Form.Control.FACombo();
            this.tabList = new FA.Form.Control.FATabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtDau_tuan = new FA.Form.Control.FATextBox();
            this.faLabel13 = new FA.Form.Control.FALabel();
            this.txtPo_khsx = new FA.Form.Control.FATextBox();
            this.faLabel12 = new FA.Form.Control.FALabel();
            this.txtTen_kh = new FA.Form.Control.FALabel();
            this.txtMa_kh = new FA.Form.Control.FATextBox();
            this.faLabel11 = new FA.Form.Control.FALabel();
            this.txtMa_version = new FA.Form.Control.FATextBox();
            this.faLabel10 = new FA.Form.Control.FALabel();
            this.txtLo_nk = new FA.Form.Control.FACheckBox();
            this.faLabel9 = new FA.Form.Control.FALabel();
            this.txtTen_lo2 = new FA.Form.Control.FATextBox();
            this.faLabel5 = new FA.Form.Control.FALabel();
            this.txtTen_lo = new FA.Form.Control.FATextBox();
            this.faLabel4 = new FA.Form.Control.FALabel();
            this.faLabel8 = new FA.Form.Control.FALabel();
            this.faLabel7 = new FA.Form.Control.FALabel();
            this.faLabel6 = new FA.Form.Control.FALabel();
            this.faLabel3 = new FA.Form.Control.FALabel();
            this.faLabel2 = new FA.Form.Control.FALabel();
            this.txtNgay_kt = new FA.Form.Control.FADateTime();
            this.txtNgay_sx = new FA.Form.Control.FADateTime();
            this.txtNgay_bdsd = new FA.Form.Control.FADateTime();
            this.txtNgay_hhsd = new FA.Form.Control.FADateTime();
            this.txtNgay_nhap = new FA.Form.Control.FADateTime();
            this.txtTen_Vt = new FA.Form.Control.FALabel();
            this.txtMa_Vt = new FA.Form.Control.FATextBox();
            this.faLabel1 = new FA.Form.Control.FALabel();
            this.txtTen_khsx = new FA.Form.Control.FALabel();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Lo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).BeginInit();
            this.tabList.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDau_tuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPo_khsx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_lo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_lo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_kt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_sx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_bdsd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_hhsd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_nhap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_Vt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Vt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_khsx)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 296);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 15);
            this.label9.TabIndex = 27;
            this.label9.Tag = "#L=011#";
            this.label9.Value = "Trang thai";
            // 
            // txtMa_Lo
            // 
            this.txtMa_Lo.AttachInGrid = false;
            this.txtMa_Lo.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_Lo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Lo.Items = null;
            this.txtMa_Lo.Location = new System.Drawing.Point(158, 30);
            this.txtMa_Lo.MaxLength = 16;
            this.txtMa_Lo.Name = "txtMa_Lo";
            this.txtMa_Lo.OldValue = null;
            this.txtMa_Lo.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.RequiredField;
            this.txtMa_Lo.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.InheritEmptyType | C1.Win.C1Input.PreValidationInheritFlags.InheritRegExpStr) 
            | C1.Win.C1Input.PreValidationInheritFlags.InheritInputMask)));
            this.txtMa_Lo.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.RegularExpression;
            this.txtMa_Lo.Size = new System.Drawing.Size(122, 20);
            this.txtMa_Lo.TabIndex = 2;
            this.txtMa_Lo.Tag = "#NB#DIE#";
            this.txtMa_Lo.TrimStart = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 15);
            this.label1.TabIndex = 10;
            this.label1.Tag = "#L=002#";
            this.label1.Value = "Ma lo";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Location = new System.Drawing.Point(8, 363);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Tag = "#L=013#";
            this.btnOk.Text = "&Nhan";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(104, 363);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Tag = "#L=014#";
            this.btnCancel.Text = "&Huy";
            // 
            // cboStatus
            // 
            this.cboStatus.AddItemSeparator = ';';
            this.cboStatus.Caption = "";
            this.cboStatus.CaptionHeight = 17;
            this.cboStatus.CaptionStyle = style1;
            this.cboStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboStatus.ColumnCaptionHeight = 17;
            this.cboStatus.ColumnFooterHeight = 17;
            this.cboStatus.ContentHeight = 18;
            this.cboStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboStatus.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboStatus.EditorHeight = 18;
            this.cboStatus.EvenRowStyle = style2;
            this.cboStatus.FooterStyle = style3;
            this.cboStatus.HeadingStyle = style4;
            this.cboStatus.HighLightRowStyle = style5;
            this.cboStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("cboStatus.Images"))));
            this.cboStatus.ItemHeight = 15;
            this.cboStatus.ItemsString = "1,1-Sử dụng" + this.cboStatus.AddItemSeparator + "0,0-Không sd";
            faList1.Display = "Sử dụng";
            faList1.Value = "1";
            this.cboStatus.List = new FA.Form.Control.FAList[] {
                        faList1};
            this.cboStatus.Location = new System.Drawing.Point(158, 293);
            this.cboStatus.MatchEntryTimeout = ((long)(2000));
            this.cboStatus.MaxDropDownItems = ((short)(5));
            this.cboStatus.MaxLength = 32767;
            this.cboStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.OddRowStyle = style6;
            this.cboStatus.OldValue = null;
            this.cboStatus.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboStatus.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            faList2.Display = "Sử dụng";
            faList2.Value = "1";
            this.cboStatus.select = faList2;
            this.cboStatus.SelectedStyle = style7;
            this.cboStatus.Size = new System.Drawing.Size(122, 24);
            this.cboStatus.Style = style8;
            this.cboStatus.TabIndex = 13;
            this.cboStatus.TabStop = false;
            this.cboStatus.Tag = "#L=012#";
            this.cboStatus.Text = "cboStatus";
            this.cboStatus.PropBag = resources.GetString("cboStatus.PropBag");
            // 
            // tabList
            // 
            this.tabList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabList.Controls.Add(this.tabPage1);
            this.tabList.Location = new System.Drawing.Point(0, 0);
            this.tabList.Name = "tabList";
            this.tabList.SelectedIndex = 0;
            this.tabList.Size = new System.Drawing.Size(528, 352);
            this.tabList.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtTen_khsx);
            this.tabPage1.Controls.Add(this.txtDau_tuan);
            this.tabPage1.Controls.Add(this.faLabel13);
            this.tabPage1.Controls.Add(this.txtPo_khsx);
            this.tabPage1.Controls.Add(this.faLabel12);
            this.tabPage1.Controls.Add(this.txtTen_kh);
            this.tabPage1.Controls.Add(this.txtMa_kh);
            this.tabPage1.Controls.Add(this.faLabel11);
            this.tabPage1.Controls.Add(this.txtMa_version);
            this.tabPage1.Controls.Add(this.faLabel10);
            this.tabPage1.Controls.Add(this.txtLo_nk);
            this.tabPage1.Controls.Add(this.faLabel9);
            this.tabPage1.Controls.Add(this.txtTen_lo2);
            this.tabPage1.Controls.Add(this.faLabel5);
            this.tabPage1.Controls.Add(this.txtTen_lo);
            this.tabPage1.Controls.Add(this.faLabel4);
            this.tabPage1.Controls.Add(this.faLabel8);
            this.tabPage1.Controls.Add(this.faLabel7);
            this.tabPage1.Controls.Add(this.faLabel6);
            this.tabPage1.Controls.Add(this.faLabel3);
            this.tabPage1.Controls.Add(this.faLabel2);
            this.tabPage1.Controls.Add(this.txtNgay_kt);
            this.tabPage1.Controls.Add(this.txtNgay_sx);
            this.tabPage1.Controls.Add(this.txtNgay_bdsd);
            this.tabPage1.Controls.Add(this.txtNgay_hhsd);
            this.tabPage1.Controls.Add(this.txtNgay_nhap);
            this.tabPage1.Controls.Add(this.txtTen_Vt);
            this.tabPage1.Controls.Add(this.txtMa_Vt);
            this.tabPage1.Controls.Add(this.faLabel1);
            this.tabPage1.Controls.Add(this.cboStatus);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.txtMa_Lo);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(520, 326);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Thong tin chinh";
            // 
            // txtDau_tuan
            // 
            this.txtDau_tuan.AttachInGrid = false;
            this.txtDau_tuan.BorderColor = System.Drawing.Color.Gray;
            this.txtDau_tuan.Items = null;
            this.txtDau_tuan.Location = new System.Drawing.Point(158, 148);
            this.txtDau_tuan.MaxLength = 16;
            this.txtDau_tuan.Name = "txtDau_tuan";
            this.txtDau_tuan.OldValue = null;
            this.txtDau_tuan.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.RequiredField;
            this.txtDau_tuan.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.InheritEmptyType | C1.Win.C1Input.PreValidationInheritFlags.InheritRegExpStr) 
            | C1.Win.C1Input.PreValidationInheritFlags.InheritInputMask)));
            this.txtDau_tuan.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.RegularExpression;
            this.txtDau_tuan.Size = new System.Drawing.Size(122, 20);
            this.txtDau_tuan.TabIndex = 7;
            this.txtDau_tuan.Tag = "#NB#";
            this.txtDau_tuan.TrimStart = true;
            // 
            // faLabel13
            // 
            this.faLabel13.AutoSize = true;
            this.faLabel13.Location = new System.Drawing.Point(13, 151);
            this.faLabel13.Name = "faLabel13";
            this.faLabel13.Size = new System.Drawing.Size(62, 15);
            this.faLabel13.TabIndex = 63;
            this.faLabel13.Tag = "#L=020#";
            this.faLabel13.Value = "Ma lo";
            // 
            // txtPo_khsx
            // 
            this.txtPo_khsx.AttachInGrid = false;
            this.txtPo_khsx.BorderColor = System.Drawing.Color.Gray;
            this.txtPo_khsx.Items = null;
            this.txtPo_khsx.Location = new System.Drawing.Point(158, 125);
            this.txtPo_khsx.MaxLength = 16;
            this.txtPo_khsx.Name = "txtPo_khsx";
            this.txtPo_khsx.OldValue = null;
            this.txtPo_khsx.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.RequiredField;
            this.txtPo_khsx.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.InheritEmptyType | C1.Win.C1Input.PreValidationInheritFlags.InheritRegExpStr) 
            | C1.Win.C1Input.PreValidationInheritFlags.InheritInputMask)));
            this.txtPo_khsx.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.RegularExpression;
            this.txtPo_khsx.Size = new System.Drawing.Size(122, 20);
            this.txtPo_khsx.TabIndex = 6;
            this.txtPo_khsx.Tag = "#NB#";
            this.txtPo_khsx.TrimStart = true;
            this.txtPo_khsx.Validated += new System.EventHandler(this.txtPo_khsx_Validated);
            // 
            // faLabel12
            // 
            this.faLabel12.AutoSize = true;
            this.faLabel12.Location = new System.Drawing.Point(13, 128);
            this.faLabel12.Name = "faLabel12";
            this.faLabel12.Size = new System.Drawing.Size(62, 15);
            this.faLabel12.TabIndex = 61;
            this.faLabel12.Tag = "#L=019#";
            this.faLabel12.Value = "Ma lo";
            // 
            // txtTen_kh
            // 
            this.txtTen_kh.AutoSize = true;
            this.txtTen_kh.Location = new System.Drawing.Point(286, 105);
            this.txtTen_kh.Name = "txtTen_kh";
            this.txtTen_kh.Size = new System.Drawing.Size(60, 15);
            this.txtTen_kh.TabIndex = 59;
            this.txtTen_kh.Tag = null;
            this.txtTen_kh.Value = "Ten vat tu";
            // 
            // txtMa_kh
            // 
            this.txtMa_kh.AttachInGrid = false;
            this.txtMa_kh.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_kh.Items = null;
            this.txtMa_kh.Location = new System.Drawing.Point(158, 102);
            this.txtMa_kh.MaxLength = 16;
            this.txtMa_kh.Name = "txtMa_kh";
            this.txtMa_kh.OldValue = null;
            this.txtMa_kh.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.RequiredField;
            this.txtMa_kh.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.InheritEmptyType | C1.Win.C1Input.PreValidationInheritFlags.InheritRegExpStr) 
            | C1.Win.C1Input.PreValidationInheritFlags.InheritInputMask)));
            this.txtMa_kh.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.RegularExpression;
            this.txtMa_kh.Size = new System.Drawing.Size(122, 20);
            this.txtMa_kh.TabIndex = 5;
            this.txtMa_kh.Tag = null;
            this.txtMa_kh.TrimStart = true;
            this.txtMa_kh.Validated += new System.EventHandler(this.txtMa_kh_Validated);
            // 
            // faLabel11
            // 
            this.faLabel11.AutoSize = true;
            this.faLabel11.Location = new System.Drawing.Point(13, 105);
            this.faLabel11.Name = "faLabel11";
            this.faLabel11.Size = new System.Drawing.Size(62, 15);
            this.faLabel11.TabIndex = 58;
            this.faLabel11.Tag = "#L=018#";
            this.faLabel11.Value = "Ma lo";
            // 
            // txtMa_version
            // 
            this.txtMa_version.AttachInGrid = false;
            this.txtMa_version.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_version.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_version.Items = null;
            this.txtMa_version.Location = new System.Drawing.Point(437, 262);
            this.txtMa_version.MaxLength = 16;
            this.txtMa_version.Name = "txtMa_version";
            this.txtMa_version.OldValue = null;
            this.txtMa_version.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.RequiredField;
            this.txtMa_version.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.InheritEmptyType | C1.Win.C1Input.PreValidationInheritFlags.InheritRegExpStr) 
            | C1.Win.C1Input.PreValidationInheritFlags.InheritInputMask)));
            this.txtMa_version.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.RegularExpression;
            this.txtMa_version.Size = new System.Drawing.Size(80, 20);
            this.txtMa_version.TabIndex = 55;
            this.txtMa_version.Tag = null;
            this.txtMa_version.TrimStart = true;
            this.txtMa_version.Visible = false;
            // 
            // faLabel10
            // 
            this.faLabel10.AutoSize = true;
            this.faLabel10.Location = new System.Drawing.Point(369, 267);
            this.faLabel10.Name = "faLabel10";
            this.faLabel10.Size = new System.Drawing.Size(62, 15);
            this.faLabel10.TabIndex = 56;
            this.faLabel10.Tag = "#L=017#";
            this.faLabel10.Value = "Ma lo";
            this.faLabel10.Visible = false;
            // 
            // txtLo_nk
            // 
            this.txtLo_nk.AutoSize = true;
            this.txtLo_nk.Location = new System.Drawing.Point(369, 175);
            this.txtLo_nk.Name = "txtLo_nk";
            this.txtLo_nk.Size = new System.Drawing.Size(18, 17);
            this.txtLo_nk.TabIndex = 54;
            this.txtLo_nk.UseVisualStyleBackColor = true;
            // 
            // faLabel9
            // 
            this.faLabel9.AutoSize = true;
            this.faLabel9.Location = new System.Drawing.Point(286, 175);
            this.faLabel9.Name = "faLabel9";
            this.faLabel9.Size = new System.Drawing.Size(55, 15);
            this.faLabel9.TabIndex = 53;
            this.faLabel9.Tag = "#L=016#";
            this.faLabel9.Value = "Ngay nhap";
            // 
            // txtTen_lo2
            // 
            this.txtTen_lo2.AttachInGrid = false;
            this.txtTen_lo2.BorderColor = System.Drawing.Color.Gray;
            this.txtTen_lo2.Items = null;
            this.txtTen_lo2.Location = new System.Drawing.Point(158, 78);
            this.txtTen_lo2.MaxLength = 0;
            this.txtTen_lo2.Name = "txtTen_lo2";
            this.txtTen_lo2.OldValue = null;
            this.txtTen_lo2.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.RequiredField;
            this.txtTen_lo2.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.InheritEmptyType | C1.Win.C1Input.PreValidationInheritFlags.InheritRegExpStr) 
            | C1.Win.C1Input.PreValidationInheritFlags.InheritInputMask)));
            this.txtTen_lo2.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.RegularExpression;
            this.txtTen_lo2.Size = new System.Drawing.Size(325, 20);
            this.txtTen_lo2.TabIndex = 4;
            this.txtTen_lo2.Tag = null;
            // 
            // faLabel5
            // 
            this.faLabel5.AutoSize = true;
            this.faLabel5.Location = new System.Drawing.Point(13, 81);
            this.faLabel5.Name = "faLabel5";
            this.faLabel5.Size = new System.Drawing.Size(55, 15);
            this.faLabel5.TabIndex = 52;
            this.faLabel5.Tag = "#L=005#";
            this.faLabel5.Value = "Ten Lo";
            // 
            // txtTen_lo
            // 
            this.txtTen_lo.AttachInGrid = false;
            this.txtTen_lo.BorderColor = System.Drawing.Color.Gray;
            this.txtTen_lo.Items = null;
            this.txtTen_lo.Location = new System.Drawing.Point(158, 54);
            this.txtTen_lo.MaxLength = 0;
            this.txtTen_lo.Name = "txtTen_lo";
            this.txtTen_lo.OldValue = null;
            this.txtTen_lo.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.RequiredField;
            this.txtTen_lo.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.InheritEmptyType | C1.Win.C1Input.PreValidationInheritFlags.InheritRegExpStr) 
            | C1.Win.C1Input.PreValidationInheritFlags.InheritInputMask)));
            this.txtTen_lo.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.RegularExpression;
            this.txtTen_lo.Size = new System.Drawing.Size(325, 20);
            this.txtTen_lo.TabIndex = 3;
            this.txtTen_lo.Tag = null;
            // 
            // faLabel4
            // 
            this.faLabel4.AutoSize = true;
            this.faLabel4.Location = new System.Drawing.Point(13, 57);
            this.faLabel4.Name = "faLabel4";
            this.faLabel4.Size = new System.Drawing.Size(55, 15);
            this.faLabel4.TabIndex = 50;
            this.faLabel4.Tag = "#L=004#";
            this.faLabel4.Value = "Ten Lo";
            // 
            // faLabel8
            // 
            this.faLabel8.AutoSize = true;
            this.faLabel8.Location = new System.Drawing.Point(13, 271);
            this.faLabel8.Name = "faLabel8";
            this.faLabel8.Size = new System.Drawing.Size(55, 15);
            this.faLabel8.TabIndex = 49;
            this.faLabel8.Tag = "#L=008#";
            this.faLabel8.Value = "Ngay het han bao hanh";
            // 
            // faLabel7
            // 
            this.faLabel7.AutoSize = true;
            this.faLabel7.Location = new System.Drawing.Point(13, 247);
            this.faLabel7.Name = "faLabel7";
            this.faLabel7.Size = new System.Drawing.Size(55, 15);
            this.faLabel7.TabIndex = 48;
            this.faLabel7.Tag = "#L=007#";
            this.faLabel7.Value = "Ngay het han su dung";
            // 
            // faLabel6
            // 
            this.faLabel6.AutoSize = true;
            this.faLabel6.Location = new System.Drawing.Point(13, 223);
            this.faLabel6.Name = "faLabel6";
            this.faLabel6.Size = new System.Drawing.Size(55, 15);
            this.faLabel6.TabIndex = 47;
            this.faLabel6.Tag = "#L=015#";
            this.faLabel6.Value = "ngay bat dau su dung";
            // 
            // faLabel3
            // 
            this.faLabel3.AutoSize = true;
            this.faLabel3.Location = new System.Drawing.Point(13, 199);
            this.faLabel3.Name = "faLabel3";
            this.faLabel3.Size = new System.Drawing.Size(55, 15);
            this.faLabel3.TabIndex = 44;
            this.faLabel3.Tag = "#L=006#";
            this.faLabel3.Value = "Ngay san xuat";
            // 
            // faLabel2
            // 
            this.faLabel2.AutoSize = true;
            this.faLabel2.Location = new System.Drawing.Point(13, 175);
            this.faLabel2.Name = "faLabel2";
            this.faLabel2.Size = new System.Drawing.Size(55, 15);
            this.faLabel2.TabIndex = 43;
            this.faLabel2.Tag = "#L=003#";
            this.faLabel2.Value = "Ngay nhap";
            // 
            // txtNgay_kt
            // 
            this.txtNgay_kt.AttachInGrid = false;
            this.txtNgay_kt.EmptyAsNull = true;
            this.txtNgay_kt.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txtNgay_kt.Location = new System.Drawing.Point(158, 268);
            this.txtNgay_kt.Name = "txtNgay_kt";
            this.txtNgay_kt.OldValue = null;
            this.txtNgay_kt.Size = new System.Drawing.Size(122, 20);
            this.txtNgay_kt.TabIndex = 12;
            this.txtNgay_kt.Tag = null;
            this.txtNgay_kt.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txtNgay_sx
            // 
            this.txtNgay_sx.AttachInGrid = false;
            this.txtNgay_sx.EmptyAsNull = true;
            this.txtNgay_sx.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txtNgay_sx.Location = new System.Drawing.Point(158, 196);
            this.txtNgay_sx.Name = "txtNgay_sx";
            this.txtNgay_sx.OldValue = null;
            this.txtNgay_sx.Size = new System.Drawing.Size(122, 20);
            this.txtNgay_sx.TabIndex = 9;
            this.txtNgay_sx.Tag = null;
            this.txtNgay_sx.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txtNgay_bdsd
            // 
            this.txtNgay_bdsd.AttachInGrid = false;
            this.txtNgay_bdsd.EmptyAsNull = true;
            this.txtNgay_bdsd.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txtNgay_bdsd.Location = new System.Drawing.Point(158, 220);
            this.txtNgay_bdsd.Name = "txtNgay_bdsd";
            this.txtNgay_bdsd.OldValue = null;
            this.txtNgay_bdsd.Size = new System.Drawing.Size(122, 20);
            this.txtNgay_bdsd.TabIndex = 10;
            this.txtNgay_bdsd.Tag = null;
            this.txtNgay_bdsd.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txtNgay_hhsd
            // 
            this.txtNgay_hhsd.AttachInGrid = false;
            this.txtNgay_hhsd.EmptyAsNull = true;
            this.txtNgay_hhsd.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txtNgay_hhsd.Location = new System.Drawing.Point(158, 244);
            this.txtNgay_hhsd.Name = "txtNgay_hhsd";
            this.txtNgay_hhsd.OldValue = null;
            this.txtNgay_hhsd.Size = new System.Drawing.Size(122, 20);
            this.txtNgay_hhsd.TabIndex = 11;
            this.txtNgay_hhsd.Tag = null;
            this.txtNgay_hhsd.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txtNgay_nhap
            // 
            this.txtNgay_nhap.AttachInGrid = false;
            this.txtNgay_nhap.EmptyAsNull = true;
            this.txtNgay_nhap.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txtNgay_nhap.Location = new System.Drawing.Point(158, 172);
            this.txtNgay_nhap.Name = "txtNgay_nhap";
            this.txtNgay_nhap.OldValue = null;
            this.txtNgay_nhap.Size = new System.Drawing.Size(122, 20);
            this.txtNgay_nhap.TabIndex = 8;
            this.txtNgay_nhap.Tag = null;
            this.txtNgay_nhap.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txtTen_Vt
            // 
            this.txtTen_Vt.AutoSize = true;
            this.txtTen_Vt.Location = new System.Drawing.Point(286, 9);
            this.txtTen_Vt.Name = "txtTen_Vt";
            this.txtTen_Vt.Size = new System.Drawing.Size(57, 15);
            this.txtTen_Vt.TabIndex = 1;
            this.txtTen_Vt.Tag = null;
            this.txtTen_Vt.Value = "Ten vat tu";
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.AttachInGrid = false;
            this.txtMa_Vt.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.Items = null;
            this.txtMa_Vt.Location = new System.Drawing.Point(158, 6);
            this.txtMa_Vt.MaxLength = 16;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.RequiredField;
            this.txtMa_Vt.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.InheritEmptyType | C1.Win.C1Input.PreValidationInheritFlags.InheritRegExpStr) 
            | C1.Win.C1Input.PreValidationInheritFlags.InheritInputMask)));
            this.txtMa_Vt.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.RegularExpression;
            this.txtMa_Vt.Size = new System.Drawing.Size(122, 20);
            this.txtMa_Vt.TabIndex = 0;
            this.txtMa_Vt.Tag = "#NB#DIE#";
            this.txtMa_Vt.TrimStart = true;
            // 
            // faLabel1
            // 
            this.faLabel1.AutoSize = true;
            this.faLabel1.Location = new System.Drawing.Point(13, 8);
            this.faLabel1.Name = "faLabel1";
            this.faLabel1.Size = new System.Drawing.Size(55, 15);
            this.faLabel1.TabIndex = 29;
            this.faLabel1.Tag = "#L=001#";
            this.faLabel1.Value = "Ma vat tu";
            // 
            // txtTen_khsx
            // 
            this.txtTen_khsx.AutoSize = true;
            this.txtTen_khsx.Location = new System.Drawing.Point(286, 128);
            this.txtTen_khsx.Name = "txtTen_khsx";
            this.txtTen_khsx.Size = new System.Drawing.Size(72, 15);
            this.txtTen_khsx.TabIndex = 64;
            this.txtTen_khsx.Tag = null;
            this.txtTen_khsx.Value = "Ten KHSX";
            // 
            // Detail
            // 
            this.ClientSize = new System.Drawing.Size(528, 392);
            this.Controls.Add(this.tabList);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Name = "Detail";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Lo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).EndInit();
            this.tabList.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDau_tuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPo_khsx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_lo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_lo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_kt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_sx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_bdsd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_hhsd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_nhap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_Vt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Vt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_khsx)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Event

        private void this_Load(object sender, System.EventArgs e)
        {
            // The lookup binds the material code box to its caption label, with filter "lo_yn = 1"
            // on "dmvt".
            luTen_vt = new LookUpLib(txtMa_Vt, txtTen_Vt, true, true, "lo_yn = 1", "dmvt");
            // Buttons are wired here rather than in the constructor, so clicks only act after Load
            // has run.
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        private void this_Closed(object sender, System.EventArgs e)
        {
            // Every close swaps in a fresh instance, so the next open gets a new, empty form and
            // this one is not reused.
            frmList.FormDetail = new Detail();
        }
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // 'Y' tells SaveFormDetail to accept the edit.
            frmList.SaveFormDetail('Y');
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // 'N' marks a cancel; btnCancel also has DialogResult.Cancel, so a modal dialog closes
            // as well.
            frmList.SaveFormDetail('N');
        }

        #endregion 



        private void txtMa_kh_Validated(object sender, EventArgs e)
        {
            string new_Value = Public.Get_String(txtMa_kh.Value);
            string old_Value = Public.Get_String(txtMa_kh.OldValue);
            // The lookup is skipped only when the value is unchanged and non-empty. For example,
            // old "A01" and new "A01" skips it. An empty new value always runs it, even when the
            // old value was also empty.
            if (String.Compare(new_Value, old_Value) != 0 || new_Value == string.Empty)
            {
                LookUpLib lukh = new LookUpLib(new_Value, false, true, "status='1'", "dmkh");
                if (lukh.drvReturn != null)
                {
                    new_Value = Public.Get_String(lukh.drvReturn["ma_kh"]);
                    string ten_kh = Public.Get_String(lukh.drvReturn["ten_kh"]);
                    // The chained assignment puts the same code into both the box and frmList.drv.
                    // When drvReturn is null, neither changes and the typed text stays unsaved to
                    // drv.
                    frmList.drv["ma_kh"] = txtMa_kh.Value = new_Value;
                    txtTen_kh.Value = ten_kh;
                   }
            }
        }

        private void txtPo_khsx_Validated(object sender, EventArgs e)
        {
            string new_Value = Public.Get_String(txtPo_khsx.Value);
            string old_Value = Public.Get_String(txtPo_khsx.OldValue);
            // Same rule as txtMa_kh_Validated, but against "dmpokhsx" with columns po_khsx and
            // ten_khsx.
            if (String.Compare(new_Value, old_Value) != 0 || new_Value == string.Empty)
            {
                LookUpLib lupo = new LookUpLib(new_Value, false, true, "status='1'", "dmpokhsx");
                if (lupo.drvReturn != null)
                {
                    new_Value = Public.Get_String(lupo.drvReturn["po_khsx"]);
                    string ten_khsx = Public.Get_String(lupo.drvReturn["ten_khsx"]);
                    frmList.drv["po_khsx"] = txtPo_khsx.Value = new_Value;
                    txtTen_khsx.Value = ten_khsx;
                }
            }
        }
	}
}
