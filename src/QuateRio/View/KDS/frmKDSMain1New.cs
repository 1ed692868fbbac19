/*
 * Holds the state and the controls of a Windows Forms window laid out as sixteen numbered order
 * slots, each with its own grid, next, previous and done buttons, and a row of header buttons.
 * Order data sits in form-level lists of Invoice, InvoiceItem, KDSInvoice and KDSInvoiceItem, next
 * to a page number, page buttons, counters, flags and three timers, all shared by the form's
 * instance methods. The constructor must build the controls through InitializeComponent first.
 * After that it resets the loading flag, turns off application-window overpan for DevExpress
 * controls, and calls hideGridBottom last.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Net.Sockets;
using Twilio;
using System.Speech.Synthesis;
using DevExpress.XtraBars;
using Dapper;
using QuateRio.Model;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid;

namespace QuateRio.View.KDS
{
    public partial class frmKDSMain1New : Form
    {
        /// <summary>
        /// iCurrentOrderNos starts at zero. As an instance field it keeps its value for the life of
        /// the window rather than per call.
        /// </summary>
        int iCurrentOrderNos = 0;
        /// <summary>
        /// Both timers are created with the form through their parameterless constructors, so
        /// neither raises Tick until something starts it.
        /// </summary>
        Timer schedulerTimer = new Timer();
        Timer blinkingTimer = new Timer();
        /// <summary>
        /// todayOrdersList and todayOrdersItemsList start as empty lists, so code that reads them
        /// before any load sees zero items rather than null.
        /// </summary>
        List<Invoice> todayOrdersList = new List<Invoice>();
        /// <summary>
        /// Unlike the neighbouring lists, kdsInvoiceItemList and kdsInvoiceList have no
        /// initializer. They stay null until assigned, and any read before that must handle null.
        /// </summary>
        List<KDSInvoiceItem> kdsInvoiceItemList;
        List<KDSInvoice> kdsInvoiceList;
        List<InvoiceItem> todayOrdersItemsList = new List<InvoiceItem>(); 
        /// <summary>
        /// openOrdersList and finalOrdersList also start empty, and each belongs to this form
        /// instance alone.
        /// </summary>
        List<Invoice> openOrdersList = new List<Invoice>();
        List<Invoice> finalOrdersList = new List<Invoice>();
        /// <summary>
        /// bLoadingDone defaults to false and the constructor sets it to false again, so it reads
        /// false until some later step sets it to true.
        /// </summary>
        bool bLoadingDone;
        /// <summary>
        /// iCurrentPageNo starts at 1, not 0, which matches the numbering of btnPage1 to btnPage3
        /// further down.
        /// </summary>
        int iCurrentPageNo = 1;
        /// <summary>
        /// i3rdTimes and iHowManyTime both start at zero. As instance fields their values carry
        /// over between calls for as long as the form lives.
        /// </summary>
        int i3rdTimes = 0;
        int iHowManyTime = 0;
        /// <summary>
        /// bRunningPageShow starts false.
        /// </summary>
        bool bRunningPageShow = false;
        /// <summary>
        /// orderPanels starts empty and is separate from the sixteen designer slots below. Adding a
        /// KDItem to this list places nothing on the form by itself.
        /// </summary>
        List<KDItem> orderPanels = new List<KDItem>();
        /// <summary>
        /// headerLabelClicked gets a fresh SimpleButton that is in no container. The field is
        /// therefore never null, even before any header is clicked, and a reference comparison with
        /// a real header button fails until the field is reassigned. It has the same type as the
        /// header fields below, so any of them can be stored here.
        /// </summary>
        SimpleButton headerLabelClicked = new SimpleButton();
        /// <summary>
        /// doubleClickTimer is created idle like the other two timers. isFirstClick starts true,
        /// while isDoubleClick further down starts false.
        /// </summary>
        Timer doubleClickTimer = new Timer();
        bool isFirstClick = true;
    
        /// <summary>
        /// Builds the form in a fixed order. InitializeComponent comes first so the control fields
        /// exist before anything else runs. Then the loading flag is reset and the global
        /// DevExpress touch setting is applied. hideGridBottom is called last, once the controls
        /// have been built.
        /// </summary>
        public frmKDSMain1New()
        {
            this.InitializeComponent();
            this.bLoadingDone = false;
            // WindowsFormsSettings is static, so turning off AllowOverpanApplicationWindow applies
            // to every DevExpress control in the process, not just this form. With it off, touch
            // panning past the end of a scrollable area no longer drags the application window.
            // The value is set again on every construction of this form.
            DevExpress.XtraEditors.WindowsFormsSettings.AllowOverpanApplicationWindow = DevExpress.Utils.DefaultBoolean.False;
            this.hideGridBottom();
        }




        /// <summary>
        /// _bgWorkerPlaySound starts null. A BackgroundWorker has to be created and assigned before
        /// its events are wired or RunWorkerAsync is called, or the call throws a null reference.
        /// </summary>
        private BackgroundWorker _bgWorkerPlaySound = null;
        /// <summary>
        /// isDoubleClick starts false.
        /// </summary>
        bool isDoubleClick = false;
        /// <summary>
        /// milliseconds holds 200 as a mutable instance field rather than a constant, so every use
        /// reads its current value if it is changed.
        /// </summary>
        int milliseconds = 200;

        /// <summary>
        /// components is the designer container. It has no initializer and stays null unless
        /// InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// tlMain and tlBottom are the outer layout panels. tlTop is declared much later, with the
        /// page controls.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlBottom;
        /// <summary>
        /// The slot blocks are declared in the order 11, 10, 16, 9, 12, 14, 13, 15, 8, 7, 6, 5, 4,
        /// 3, 2, 1. A slot's position here says nothing about its number. Find a slot by the digit
        /// suffix shared by tlContent, btnNext, btnPrev, btnDone, tlGridContent, gc and gv.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel80;
        private DevExpress.XtraEditors.SimpleButton btnNext11;
        private DevExpress.XtraEditors.SimpleButton btnPrev11;
        private DevExpress.XtraEditors.SimpleButton btnDone11;
        private System.Windows.Forms.TableLayoutPanel tlGridContent11;
        /// <summary>
        /// Slot 11's grid uses gridColumn81 to gridColumn85 with repositoryItemMemoEdit33 and 34.
        /// Column and editor numbers do not follow from the slot number, so check each slot's own
        /// block before editing a column.
        /// </summary>
        private CGrid.CGridControl gc11;
        private CGrid.CGridView gv11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        /// <summary>
        /// RepositoryItemMemoEdit is the DevExpress in-place editor for multi-line text. Cells
        /// using these items can hold text that spans several lines instead of a single-line edit.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit34;
        /// <summary>
        /// tableLayoutPanel82 and 83 close slot 11's block. The numbered panels carry no slot
        /// number, so the surrounding names are what tie them to a slot.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel82;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel83;
        /// <summary>
        /// Slot 10 uses gridColumn76 to gridColumn80 and memo editors 31 and 32.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel75;
        private DevExpress.XtraEditors.SimpleButton btnNext10;
        private DevExpress.XtraEditors.SimpleButton btnPrev10;
        private DevExpress.XtraEditors.SimpleButton btnDone10;
        private System.Windows.Forms.TableLayoutPanel tlGridContent10;
        private CGrid.CGridControl gc10;
        private CGrid.CGridView gv10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit32;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel77;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel78;
        /// <summary>
        /// Slot 16 comes third in declaration order. Its grid uses gridColumn71 to gridColumn75 and
        /// memo editors 29 and 30.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel70;
        private DevExpress.XtraEditors.SimpleButton btnNext16;
        private DevExpress.XtraEditors.SimpleButton btnPrev16;
        private DevExpress.XtraEditors.SimpleButton btnDone16;
        private System.Windows.Forms.TableLayoutPanel tlGridContent16;
        private CGrid.CGridControl gc16;
        private CGrid.CGridView gv16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit30;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel72;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel73;
        /// <summary>
        /// Slot 9 uses gridColumn66 to gridColumn70 and memo editors 27 and 28.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel65;
        private DevExpress.XtraEditors.SimpleButton btnNext9;
        private DevExpress.XtraEditors.SimpleButton btnPrev9;
        private DevExpress.XtraEditors.SimpleButton btnDone9;
        private System.Windows.Forms.TableLayoutPanel tlGridContent9;
        private CGrid.CGridControl gc9;
        private CGrid.CGridView gv9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit28;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel67;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel68;
        /// <summary>
        /// Slot 12's layout panel and buttons are declared here. Its gc12 and gv12, with
        /// gridColumn61 to gridColumn65 and memo editors 25 and 26, are declared further down after
        /// slot 1, so a search for this slot's grid has to look past the slot blocks.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel60;
        private DevExpress.XtraEditors.SimpleButton btnNext12;
        private DevExpress.XtraEditors.SimpleButton btnPrev12;
        private DevExpress.XtraEditors.SimpleButton btnDone12;
        private System.Windows.Forms.TableLayoutPanel tlGridContent12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel62;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel63;
        /// <summary>
        /// Slot 14 uses gridColumn56 to gridColumn60 and memo editors 23 and 24.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel55;
        private DevExpress.XtraEditors.SimpleButton btnNext14;
        private DevExpress.XtraEditors.SimpleButton btnPrev14;
        private DevExpress.XtraEditors.SimpleButton btnDone14;
        private System.Windows.Forms.TableLayoutPanel tlGridContent14;
        private CGrid.CGridControl gc14;
        private CGrid.CGridView gv14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit24;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel57;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel58;
        /// <summary>
        /// Slot 13 uses gridColumn51 to gridColumn55 and memo editors 21 and 22.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel50;
        private DevExpress.XtraEditors.SimpleButton btnNext13;
        private DevExpress.XtraEditors.SimpleButton btnPrev13;
        private DevExpress.XtraEditors.SimpleButton btnDone13;
        private System.Windows.Forms.TableLayoutPanel tlGridContent13;
        private CGrid.CGridControl gc13;
        private CGrid.CGridView gv13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel52;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel53;
        /// <summary>
        /// Like slot 12, slot 15 has its layout and buttons here while gc15 and gv15 are declared
        /// further down. They use gridColumn46 to gridColumn50 and memo editors 19 and 20.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel45;
        private DevExpress.XtraEditors.SimpleButton btnNext15;
        private DevExpress.XtraEditors.SimpleButton btnPrev15;
        private DevExpress.XtraEditors.SimpleButton btnDone15;
        private System.Windows.Forms.TableLayoutPanel tlGridContent15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel47;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel48;
        /// <summary>
        /// Slot 8 uses gridColumn34 to gridColumn38 and memo editors 15 and 16.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel35;
        private DevExpress.XtraEditors.SimpleButton btnNext8;
        private DevExpress.XtraEditors.SimpleButton btnPrev8;
        private DevExpress.XtraEditors.SimpleButton btnDone8;
        private System.Windows.Forms.TableLayoutPanel tlGridContent8;
        private CGrid.CGridControl gc8;
        private CGrid.CGridView gv8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel37;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel38;
        /// <summary>
        /// Slot 7 uses gridColumn29 to gridColumn33 and memo editors 13 and 14.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel30;
        private DevExpress.XtraEditors.SimpleButton btnNext7;
        private DevExpress.XtraEditors.SimpleButton btnPrev7;
        private DevExpress.XtraEditors.SimpleButton btnDone7;
        private System.Windows.Forms.TableLayoutPanel tlGridContent7;
        private CGrid.CGridControl gc7;
        private CGrid.CGridView gv7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel32;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel33;
        /// <summary>
        /// Slot 6 uses gridColumn24 to gridColumn28 and memo editors 11 and 12.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private DevExpress.XtraEditors.SimpleButton btnNext6;
        private DevExpress.XtraEditors.SimpleButton btnPrev6;
        private DevExpress.XtraEditors.SimpleButton btnDone6;
        private System.Windows.Forms.TableLayoutPanel tlGridContent6;
        private CGrid.CGridControl gc6;
        private CGrid.CGridView gv6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel27;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel28;
        /// <summary>
        /// Slot 5 uses gridColumn19 to gridColumn23 and memo editors 9 and 10.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private DevExpress.XtraEditors.SimpleButton btnNext5;
        private DevExpress.XtraEditors.SimpleButton btnPrev5;
        private DevExpress.XtraEditors.SimpleButton btnDone5;
        private System.Windows.Forms.TableLayoutPanel tlGridContent5;
        private CGrid.CGridControl gc5;
        private CGrid.CGridView gv5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        /// <summary>
        /// Slot 4 uses gridColumn13, 14, 16, 17 and 18. It skips gridColumn15, which belongs to
        /// slot 1, and pairs with memo editors 7 and 8.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private DevExpress.XtraEditors.SimpleButton btnNext4;
        private DevExpress.XtraEditors.SimpleButton btnPrev4;
        private DevExpress.XtraEditors.SimpleButton btnDone4;
        private System.Windows.Forms.TableLayoutPanel tlGridContent4;
        private CGrid.CGridControl gc4;
        private CGrid.CGridView gv4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        /// <summary>
        /// Slot 3 uses gridColumn6 to gridColumn10 and memo editors 4 and 5.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevExpress.XtraEditors.SimpleButton btnNext3;
        private DevExpress.XtraEditors.SimpleButton btnPrev3;
        private DevExpress.XtraEditors.SimpleButton btnDone3;
        private System.Windows.Forms.TableLayoutPanel tlGridContent3;
        private CGrid.CGridControl gc3;
        private CGrid.CGridView gv3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        /// <summary>
        /// Slot 2 uses gridColumn1 to gridColumn5 and memo editors 1 and 2.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnNext2;
        private DevExpress.XtraEditors.SimpleButton btnPrev2;
        private DevExpress.XtraEditors.SimpleButton btnDone2;
        private System.Windows.Forms.TableLayoutPanel tlGridContent2;
        private CGrid.CGridControl gc2;
        private CGrid.CGridView gv2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// Slot 1 uses gridColumn11, 12, 15, 41 and 42 with memo editors 3 and 6. This is the least
        /// regular set, so renaming by pattern would miss it.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlContent1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.SimpleButton btnNext1;
        private DevExpress.XtraEditors.SimpleButton btnPrev1;
        private DevExpress.XtraEditors.SimpleButton btnDone1;
        private System.Windows.Forms.TableLayoutPanel tlGridContent1;
        private CGrid.CGridControl gc1;
        private CGrid.CGridView gv1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        /// <summary>
        /// These are the grid control, view, five columns and two memo editors for slot 12, whose
        /// layout panel and buttons appear earlier.
        /// </summary>
        private CGrid.CGridControl gc12;
        private CGrid.CGridView gv12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit26;
        /// <summary>
        /// These are the grid control, view, five columns and two memo editors for slot 15, whose
        /// layout panel and buttons appear earlier.
        /// </summary>
        private CGrid.CGridControl gc15;
        private CGrid.CGridView gv15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit20;
        /// <summary>
        /// tlTop holds the form-level controls that follow: settings, queue and exit buttons,
        /// paging buttons and labels.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlTop;
        private DevExpress.XtraEditors.SimpleButton btnSetting;
        private DevExpress.XtraEditors.SimpleButton btnQueue;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        /// <summary>
        /// btnPrev and btnNext have no digit and are form-level. They are distinct from the
        /// per-slot btnPrevN and btnNextN fields declared in each slot block.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnPrev;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        /// <summary>
        /// There are three page buttons, btnPage1 to btnPage3, and iCurrentPageNo starts at 1.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnPage1;
        private DevExpress.XtraEditors.SimpleButton btnPage2;
        private DevExpress.XtraEditors.SimpleButton btnPage3;
        /// <summary>
        /// lblPage, label1 and lblTitle are plain Labels, unlike the lbl-prefixed header fields
        /// below, which are SimpleButtons.
        /// </summary>
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Each slot's header is five fields declared together: btnOrderNo, btnOrderType,
        /// lblTableNo, lblPassedTime and lblOrderTime. They are all SimpleButton, so even the
        /// lbl-prefixed ones take button events and styling and can be stored in
        /// headerLabelClicked.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOrderNo11;
        private DevExpress.XtraEditors.SimpleButton btnOrderType11;
        private DevExpress.XtraEditors.SimpleButton lblTableNo11;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime11;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime11;
        /// <summary>
        /// The header groups follow the slot block order, 11, 10, 16, 9, 12, 14, 13, 15, and then
        /// count down.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOrderNo10;
        private DevExpress.XtraEditors.SimpleButton btnOrderType10;
        private DevExpress.XtraEditors.SimpleButton lblTableNo10;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime10;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime10;
        private DevExpress.XtraEditors.SimpleButton btnOrderNo16;
        private DevExpress.XtraEditors.SimpleButton btnOrderType16;
        private DevExpress.XtraEditors.SimpleButton lblTableNo16;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime16;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime16;
        private DevExpress.XtraEditors.SimpleButton btnOrderNo9;
        private DevExpress.XtraEditors.SimpleButton btnOrderType9;
        private DevExpress.XtraEditors.SimpleButton lblTableNo9;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime9;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime9;
        private DevExpress.XtraEditors.SimpleButton btnOrderNo12;
        private DevExpress.XtraEditors.SimpleButton btnOrderType12;
        private DevExpress.XtraEditors.SimpleButton lblTableNo12;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime12;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime12;
        private DevExpress.XtraEditors.SimpleButton btnOrderNo14;
        private DevExpress.XtraEditors.SimpleButton btnOrderType14;
        private DevExpress.XtraEditors.SimpleButton lblTableNo14;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime14;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime14;
        private DevExpress.XtraEditors.SimpleButton btnOrderNo13;
        private DevExpress.XtraEditors.SimpleButton btnOrderType13;
        private DevExpress.XtraEditors.SimpleButton lblTableNo13;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime13;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime13;
        private DevExpress.XtraEditors.SimpleButton btnOrderNo15;
        private DevExpress.XtraEditors.SimpleButton btnOrderType15;
        private DevExpress.XtraEditors.SimpleButton lblTableNo15;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime15;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime15;
        /// <summary>
        /// From here the header groups run 8 down to 3, then break the pattern at the end.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOrderNo8;
        private DevExpress.XtraEditors.SimpleButton btnOrderType8;
        private DevExpress.XtraEditors.SimpleButton lblTableNo8;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime8;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime8;
        private DevExpress.XtraEditors.SimpleButton btnOrderNo7;
        private DevExpress.XtraEditors.SimpleButton btnOrderType7;
        private DevExpress.XtraEditors.SimpleButton lblTableNo7;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime7;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime7;
        private DevExpress.XtraEditors.SimpleButton btnOrderNo6;
        private DevExpress.XtraEditors.SimpleButton btnOrderType6;
        private DevExpress.XtraEditors.SimpleButton lblTableNo6;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime6;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime6;
        private DevExpress.XtraEditors.SimpleButton btnOrderNo5;
        private DevExpress.XtraEditors.SimpleButton btnOrderType5;
        private DevExpress.XtraEditors.SimpleButton lblTableNo5;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime5;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime5;
        private DevExpress.XtraEditors.SimpleButton btnOrderNo4;
        private DevExpress.XtraEditors.SimpleButton btnOrderType4;
        private DevExpress.XtraEditors.SimpleButton lblTableNo4;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime4;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime4;
        private DevExpress.XtraEditors.SimpleButton btnOrderNo3;
        private DevExpress.XtraEditors.SimpleButton btnOrderType3;
        private DevExpress.XtraEditors.SimpleButton lblTableNo3;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime3;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime3;
        /// <summary>
        /// The header groups end with slot 1 and then slot 2, not 2 then 1 as in the slot blocks,
        /// so the last two groups are swapped against that order.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOrderNo1;
        private DevExpress.XtraEditors.SimpleButton btnOrderType1;
        private DevExpress.XtraEditors.SimpleButton lblTableNo1;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime1;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime1;
        /// <summary>
        /// Slot 2's header fields come last among the five-field groups.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOrderNo2;
        private DevExpress.XtraEditors.SimpleButton btnOrderType2;
        private DevExpress.XtraEditors.SimpleButton lblTableNo2;
        private DevExpress.XtraEditors.SimpleButton lblPassedTime2;
        private DevExpress.XtraEditors.SimpleButton lblOrderTime2;
        /// <summary>
        /// The lblCustrNo field for each of the sixteen slots is declared in a separate block after
        /// the five-field groups, in the same 11, 10, 16, 9, 12, 14, 13, 15, 8 down to 3, then 1, 2
        /// order. Like the other lbl-prefixed header fields, they are SimpleButtons rather than
        /// Labels.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton lblCustrNo11;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo10;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo16;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo9;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo12;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo14;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo13;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo15;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo8;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo7;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo6;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo5;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo4;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo3;
        private DevExpress.XtraEditors.SimpleButton lblCustrNo1;
        /// <summary>
        /// lblCustrNo2 is the last field of the class, matching slot 2 being last among the header
        /// groups.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton lblCustrNo2;
    }
}
