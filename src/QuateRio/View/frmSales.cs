using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Media;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication23;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Equals the number of numbered bCat buttons declared below, bCat1 through bCat10. bCatN
        /// has no number and is not part of that count.
        /// </summary>
        private const int PageCategoryNos = 10;
        /// <summary>
        /// Equals the number of numbered bMenu buttons declared below, bMenu1 through bMenu34.
        /// bMenuN is declared separately and is not part of that count.
        /// </summary>
        private const int PageButtonNos = 34;
        /// <summary>
        /// Equals the number of numbered bTO buttons declared below, bTO1 through bTO28. bTONew and
        /// bTON are declared separately and are not part of that count.
        /// </summary>
        private const int PageTOButtonNos = 28;
        /// <summary>
        /// Like the other bool flags here, it has no initializer, so it reads false until code sets
        /// it.
        /// </summary>
        private bool PageSaveOnlyClicked;
        /// <summary>
        /// Int state fields such as this one start at 0, so 0 is the value seen before anything is
        /// assigned.
        /// </summary>
        private int newItemOrEditItem;
        private int InvoiceStatus;
        private int SavedInvoice;
        private bool boEditingInvoice;
        /// <summary>
        /// Has no initializer, so it is null until a list is assigned. Code must assign it or
        /// null-check it before calling Add or enumerating it.
        /// </summary>
        private List<InvoiceItemModifier> currentInvoiceItemModifierList;
        private bool Page_keyPadClickStarted;
        /// <summary>
        /// Public, so code outside the form can read or set it. It starts as Guid.Empty, so
        /// comparing with Guid.Empty tells whether an id has been stored yet.
        /// </summary>
        public Guid PageSelectedOrderID;
        /// <summary>
        /// Same as the previous field: public, and Guid.Empty until assigned.
        /// </summary>
        public Guid Page2ndSelectedOrderID;
        private int PageRefundClicked;
        /// <summary>
        /// A string with no initializer starts as null, not as an empty string.
        /// </summary>
        private string PageNoOfCustomersDining;
        private int PageMoveTable;
        private int PageItemTransfer;
        /// <summary>
        /// Reference field with no initializer, so it is null until an Employee is assigned.
        /// </summary>
        private Employee PageCurrentEmployee;
        private bool PageJoinTable;
        private int iTimer;
        private bool isDoubleClick;
        private int milliseconds;
        /// <summary>
        /// Decimal fields start at 0m. Decimal arithmetic does not round like double, so sums of
        /// money amounts keep exact cents. For example, 0.1m + 0.2m is exactly 0.3m.
        /// </summary>
        private decimal PageInvoiceDiscountHowMuch;
        private decimal PageInvoiceDiscountTotalAmount;
        /// <summary>
        /// Starts as null. Any comparison with a literal should allow for that first null value.
        /// </summary>
        private string PageInvoiceDiscountType;
        private bool boNewTakeOutOrder;
        private bool isDoubleClickTO;
        private int millisecondsTO;
        private int PageHereOrToGo;
        private string employeeID;
        /// <summary>
        /// These three decimal fields all start at 0m. The form keeps them as separate values, and
        /// nothing in this declaration keeps them in step with each other.
        /// </summary>
        private decimal PageRefundTotal;
        private decimal PageRefundTax;
        private decimal PageRefundSubtotal;
        /// <summary>
        /// This field and the list on the next line are both null until assigned.
        /// </summary>
        private List<CDictionary> customPaymentTypeList;
        private List<CDictionary> onlineOrderList;
        /// <summary>
        /// Holds a single CDictionary reference, which is null until one is assigned.
        /// </summary>
        private CDictionary cDictionaryChosen;
        private bool ReturnFromSplit;
        private bool bModifierDefault;
        private bool bSeperate;
        private bool bVoidOrderClicked;
        private int PageResendAllorItem;
        /// <summary>
        /// This list and the one on the next line start null and are filled only by assignment.
        /// </summary>
        private List<DiscountSpecial> discountSpecialList;
        private List<DiscountSpecial_Menu> discountSpecial_MenuList;
        /// <summary>
        /// For every BackgroundWorker field declared here: DoWork runs on a thread-pool thread.
        /// ProgressChanged and RunWorkerCompleted are raised through the synchronization context
        /// captured when RunWorkerAsync is called, which is the UI thread when it is called from a
        /// form event. Calling RunWorkerAsync again while IsBusy is true throws
        /// InvalidOperationException.
        /// </summary>
        private BackgroundWorker _bgWorkerResendKitchenPtr;
        private BackgroundWorker _bgWorkerBackup;
        private BackgroundWorker _bgWorkerOnlineOrder;
        private BackgroundWorker _bgWorkerOrdersDalmeRia;
        private BackgroundWorker _bgWorkerSelfOrder;
        private BackgroundWorker _bgWorkerLabelPtr1;
        private BackgroundWorker _bgWorkerLabelPtr2;
        private BackgroundWorker _bgWorkerLabelPtr3;
        /// <summary>
        /// Null until an instance is created. Its events must be subscribed before RunWorkerAsync
        /// is called, or they will not fire for that run.
        /// </summary>
        private BackgroundWorker cloudBackGroundWorker;
        private BackgroundWorker cloudBGWorker_OrderUpdate;
        private BackgroundWorker cloudBGWorker_SalesInventory;
        /// <summary>
        /// The only instance field created at construction. Because it is readonly, the same Queue
        /// object stays in this field for the form's lifetime. Queue&lt;T&gt; has no locking of its
        /// own, so any use from both a worker's DoWork and the UI thread needs external
        /// synchronization. Calling Dequeue on an empty queue throws InvalidOperationException.
        /// </summary>
        private readonly Queue<Inventory> pendingSalesInventory = new Queue<Inventory>();
        private BackgroundWorker cloudBGWorker_PayHistory;
        private BackgroundWorker cloudBGWorker_MealCardTr;
        private BackgroundWorker breakMessageWorker;
        /// <summary>
        /// Null until assigned, so path building from it must run after assignment.
        /// </summary>
        private string LABEL_TEMPLATE_DIRECTORY;
        /// <summary>
        /// Decimal, so it starts at 0m.
        /// </summary>
        private decimal decSelfOrderTip;
        /// <summary>
        /// List of ints that is null until a list is assigned.
        /// </summary>
        private List<int> selfOrderIDList;
        /// <summary>
        /// A SerialPort takes exclusive hold of its OS port while open. Calling Open on a port that
        /// is already open throws InvalidOperationException. Its DataReceived event is raised on a
        /// secondary thread, not on the UI thread, so control updates from it must be marshaled
        /// back.
        /// </summary>
        private SerialPort SerialPort_CallerID;
        /// <summary>
        /// This field and the next nine Image fields form five plain/Select pairs: Dining, Takeout,
        /// Quickorder, Delivery and Bar. Image implements IDisposable and holds GDI+ resources
        /// until it is disposed.
        /// </summary>
        private Image imageDining;
        private Image imageTakeout;
        private Image imageQuickorder;
        private Image imageDelivery;
        private Image imageBar;
        /// <summary>
        /// The Select half of each pair starts here. Each one is null until loaded, like its plain
        /// counterpart.
        /// </summary>
        private Image imageDiningSelect;
        private Image imageTakeoutSelect;
        private Image imageQuickorderSelect;
        private Image imageDeliverySelect;
        private Image imageBarSelect;
        private bool bKDSItemButKaraoke;
        /// <summary>
        /// SoundPlayer.Play plays on another thread and returns at once. PlaySync blocks the
        /// calling thread until the sound ends.
        /// </summary>
        private SoundPlayer player;
        /// <summary>
        /// These DockPanel and Label fields are declared among the state fields rather than with
        /// the other controls. They are null until created and added to the form.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel plOrderHistoryDone;
        private DevExpress.XtraBars.Docking.DockPanel plOrderHistoryCustomerInfo;
        private Label chowlyCustomerName;
        private Label chowlyCustomerPhoneNo;
        private Label chowlyCustomerAddress;
        private DevExpress.XtraBars.Docking.DockPanel plOrderHistoryOrderNo;
        private Label chowlyFullOrderNo;
        /// <summary>
        /// DateTime is a value type. This field and the next start at DateTime.MinValue, not null.
        /// </summary>
        private DateTime dtCloudSyncFrom;
        private DateTime dtCloudSyncTo;
        /// <summary>
        /// Starts at 0. As an int counter it wraps to a negative number after int.MaxValue when
        /// overflow checking is off.
        /// </summary>
        private int iCountForTimer;
        /// <summary>
        /// A BindingList raises ListChanged on Add, Remove and item replacement, so a control bound
        /// to it refreshes. Changes to properties inside an item show only if the item type raises
        /// PropertyChanged.
        /// </summary>
        private BindingList<InvoiceItem> invoiceItemList_OnlineOrder;
        /// <summary>
        /// Null until an Invoice is assigned.
        /// </summary>
        private Invoice invoice_OnlineOrder;
        private OnlineOrder_Status_Upate onlineOrder_Status_Update;
        private int iTest;
        private bool bModiferButtonClicked;
        private string sReturnFromCustomerAfter;
        private bool bClickedExit;
        /// <summary>
        /// Byte array that is null until allocated. Its Length cannot be read before it is
        /// assigned.
        /// </summary>
        private byte[] _buffer;
        private bool boRunPrintKitchen;
        private bool boOrderHistoryGridClcked;
        /// <summary>
        /// Single InvoiceItem reference, null until set.
        /// </summary>
        private InvoiceItem refundInvoiceItem;
        private bool bOrderFromOrderHistory;
        private bool bOpenedReturn;
        private bool boResendKitchenOnline;
        private bool bOnlineCount;
        /// <summary>
        /// When the container is disposed, it also disposes every component added to it, such as
        /// the timers.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// From here to the end, the fields hold WinForms and DevExpress controls. Each is null
        /// until constructed and added to its parent container.
        /// </summary>
        private TableLayoutPanel tlTopMenu;
        private SimpleButton btnMenu1;
        private SimpleButton btnMenu2;
        private SimpleButton btnMenu4;
        private SimpleButton btnMenu5;
        private SimpleButton btnMenu3;
        private TableLayoutPanel tlMain;
        private SimpleButton btnHome;
        private TableLayoutPanel tlBuffer;
        private Panel plTakeout;
        private Panel plDelivery;
        private Panel plQuick;
        private Panel plBar;
        private Panel plDining;
        private TableLayoutPanel tlDining;
        private TableLayoutPanel tlDiningTop;
        private SimpleButton btnDineM1;
        private SimpleButton btnDineM2;
        private SimpleButton btnDineM3;
        private SimpleButton btnDineM4;
        private SimpleButton btnDineM5;
        private SimpleButton btnDineM6;
        private TableLayoutPanel tlDiningMain;
        /// <summary>
        /// bT1 through bT70 are seventy SimpleButton fields, listed in numeric order.
        /// </summary>
        private SimpleButton bT1;
        private SimpleButton bT2;
        private SimpleButton bT3;
        private SimpleButton bT4;
        private SimpleButton bT5;
        private SimpleButton bT6;
        private SimpleButton bT7;
        private SimpleButton bT8;
        private SimpleButton bT9;
        private SimpleButton bT10;
        private SimpleButton bT11;
        private SimpleButton bT12;
        private SimpleButton bT13;
        private SimpleButton bT14;
        private SimpleButton bT15;
        private SimpleButton bT16;
        private SimpleButton bT17;
        private SimpleButton bT18;
        private SimpleButton bT19;
        private SimpleButton bT20;
        private SimpleButton bT21;
        private SimpleButton bT22;
        private SimpleButton bT23;
        private SimpleButton bT24;
        private SimpleButton bT25;
        private SimpleButton bT26;
        private SimpleButton bT27;
        private SimpleButton bT28;
        private SimpleButton bT29;
        private SimpleButton bT30;
        private SimpleButton bT31;
        private SimpleButton bT32;
        private SimpleButton bT33;
        private SimpleButton bT34;
        private SimpleButton bT35;
        private SimpleButton bT36;
        private SimpleButton bT37;
        private SimpleButton bT38;
        private SimpleButton bT39;
        private SimpleButton bT40;
        private SimpleButton bT41;
        private SimpleButton bT42;
        private SimpleButton bT43;
        private SimpleButton bT44;
        private SimpleButton bT45;
        private SimpleButton bT46;
        private SimpleButton bT47;
        private SimpleButton bT48;
        private SimpleButton bT49;
        private SimpleButton bT50;
        private SimpleButton bT51;
        private SimpleButton bT52;
        private SimpleButton bT53;
        private SimpleButton bT54;
        private SimpleButton bT55;
        private SimpleButton bT56;
        private SimpleButton bT57;
        private SimpleButton bT58;
        private SimpleButton bT59;
        private SimpleButton bT60;
        private SimpleButton bT61;
        private SimpleButton bT62;
        private SimpleButton bT63;
        private SimpleButton bT64;
        private SimpleButton bT65;
        private SimpleButton bT66;
        private SimpleButton bT67;
        private SimpleButton bT68;
        private SimpleButton bT69;
        private SimpleButton bT70;
        /// <summary>
        /// A Panel holding its own TableLayoutPanel tree. Only the visible Panel's contents are
        /// shown to the user.
        /// </summary>
        private Panel plSales;
        private TableLayoutPanel tlSales;
        private TableLayoutPanel tlSalesLeft;
        private TableLayoutPanel tlSalesLeftTop;
        private Button btnTitle2;
        private Label label2;
        private Label label1;
        private Label lPrice;
        private Label lTotal;
        private Label lDiscount;
        private TableLayoutPanel tlSalesLeftBottom;
        private TableLayoutPanel tlSalesLeftGrid;
        private TableLayoutPanel tlSalesMenu;
        private TableLayoutPanel tlSalesMenuMain;
        private SimpleButton bMenu25;
        private SimpleButton bMenu24;
        private SimpleButton bMenu23;
        private SimpleButton bMenu22;
        private SimpleButton bMenu21;
        private SimpleButton bMenu20;
        private SimpleButton bMenu19;
        private SimpleButton bMenu18;
        private SimpleButton bMenu17;
        private SimpleButton bMenu16;
        private SimpleButton bMenu15;
        private SimpleButton bMenu14;
        private SimpleButton bMenu13;
        private SimpleButton bMenu12;
        private SimpleButton bMenu11;
        private SimpleButton bMenu10;
        private SimpleButton bMenu9;
        private SimpleButton bMenu8;
        private SimpleButton bMenu7;
        private SimpleButton bMenu6;
        private SimpleButton bMenu5;
        private SimpleButton bMenu4;
        private SimpleButton bMenu3;
        private SimpleButton bMenu2;
        private SimpleButton bMenu1;
        private SimpleButton btnUp;
        private SimpleButton btnDown;
        private Label lTax;
        /// <summary>
        /// A DevExpress GridControl displays its data through the GridView on the next line. The
        /// GridColumn fields that follow are that view's columns.
        /// </summary>
        private GridControl gcSales;
        private GridView gridView1;
        private GridColumn gcQty;
        private GridColumn gcDescription;
        private GridColumn gcHead;
        private GridColumn gcPrice;
        private SimpleButton bMenu26;
        private SimpleButton bMenu27;
        private SimpleButton bMenu28;
        private SimpleButton bMenu29;
        private SimpleButton bMenu30;
        private SimpleButton bMenu31;
        private SimpleButton bMenu32;
        private SimpleButton bMenu33;
        private SimpleButton bMenu34;
        private SimpleButton bMenuN;
        private TableLayoutPanel tlSalesMenuCat;
        private SimpleButton bCat1;
        private SimpleButton bCat2;
        private SimpleButton bCat3;
        private SimpleButton bCat4;
        private SimpleButton bCat5;
        private SimpleButton bCat6;
        private SimpleButton bCat7;
        private SimpleButton bCat8;
        private SimpleButton bCat9;
        private SimpleButton bCat10;
        private TableLayoutPanel tlSalesMenuBottom;
        private SimpleButton btnSalesCancel;
        private SimpleButton btnSaleOk;
        /// <summary>
        /// A RepositoryItemMemoEdit is a multi-line text editor used inside grid cells. One
        /// repository item can be shared by several columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private SimpleButton btnDeleteItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemPriceEdit;
        private TableLayoutPanel tlTakeout;
        private SimpleButton bTONew;
        /// <summary>
        /// bTO1 through bTO28 are the numbered buttons counted by PageTOButtonNos. bTONew before
        /// them and bTON after them sit outside that count.
        /// </summary>
        private SimpleButton bTO1;
        private SimpleButton bTO2;
        private SimpleButton bTO3;
        private SimpleButton bTO4;
        private SimpleButton bTO5;
        private SimpleButton bTO6;
        private SimpleButton bTO7;
        private SimpleButton bTO8;
        private SimpleButton bTO9;
        private SimpleButton bTO10;
        private SimpleButton bTO11;
        private SimpleButton bTO12;
        private SimpleButton bTO13;
        private SimpleButton bTO14;
        private SimpleButton bTO15;
        private SimpleButton bTO16;
        private SimpleButton bTO17;
        private SimpleButton bTO18;
        private SimpleButton bTO19;
        private SimpleButton bTO20;
        private SimpleButton bTO21;
        private SimpleButton bTO22;
        private SimpleButton bTO23;
        private SimpleButton bTO24;
        private SimpleButton bTO25;
        private SimpleButton bTO26;
        private SimpleButton bTO27;
        private SimpleButton bTO28;
        private SimpleButton bTON;
        private Panel plOrderHistory;
        private TableLayoutPanel tlOrderHistory;
        private TableLayoutPanel tlOrderHistoryFilter;
        private Label label4;
        private ComboBox cboOrderType;
        private ComboBox cboStatus;
        private SimpleButton btnDineM8;
        private SimpleButton btnDineM7;
        private Label label3;
        private TableLayoutPanel tlOrderHistoryLeftBottomMenu;
        private TableLayoutPanel tlOrderHistoryRightBottomMenu;
        private SimpleButton btnReprintReceiptOH;
        private SimpleButton btnEdit;
        private SimpleButton btnVoid;
        private SimpleButton btnVoidPayment;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        /// <summary>
        /// Declared apart from bCat1 to bCat10, and not counted in PageCategoryNos.
        /// </summary>
        private SimpleButton bCatN;
        private GridColumn gcVoid;
        private SimpleButton bOption1;
        private SimpleButton bOption2;
        private SimpleButton bOption3;
        private SimpleButton bOption4;
        private SimpleButton bOption7;
        private SimpleButton bOption8;
        private TableLayoutPanel tlSearchFilter;
        private Label label8;
        private TextBox txtOrderNo;
        private Label lblComment;
        private ComboBox cboOrderTypeFilter;
        private TableLayoutPanel tlOrderHistoryLeftInvoice;
        private Label lFinalPriceOH;
        private Label lTotalOH;
        private Label lDiscountOH;
        private Label lTaxOH;
        /// <summary>
        /// A second grid, with its own GridView and four columns, separate from gcSales.
        /// </summary>
        private GridControl gcSalesHistory;
        private GridView gridView3;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        /// <summary>
        /// A third grid. Its named GridColumn fields, from OrderID onward, belong to
        /// gvOrderHistory.
        /// </summary>
        private GridControl gcOrderHistory;
        private GridView gvOrderHistory;
        private GridColumn OrderID;
        private GridColumn OrderedTime;
        private GridColumn OrderNo;
        private GridColumn Total;
        private GridColumn Status;
        private GridColumn Type;
        private GridColumn Employee;
        private TableLayoutPanel tlSearchFilterLeft;
        private Label lblCommentOrderHistory;
        private Label label10;
        private ComboBox cboPayOrderHistory;
        private SimpleButton btnUpOH;
        private SimpleButton btnDownOH;
        private GridColumn gridColumn5;
        private GridColumn Refund;
        private TableLayoutPanel tlDateFrom;
        private Label lblFromOH;
        private TableLayoutPanel tlDateTo;
        private Label lblToOH;
        private SimpleButton btnMore;
        private Label lFinalPrice;
        private Label lTax1;
        private Label lTax2;
        private Label lTax3;
        private SimpleButton btnFromOH;
        private SimpleButton btnToOH;
        private TableLayoutPanel tlDiningBottom;
        private SimpleButton btnMoveTable;
        private SimpleButton btnOpenDrawer;
        private SimpleButton btnRefund;
        private Label lblCommentOH;
        private GridColumn gridColumn6;
        private SimpleButton btnSeperate;
        private Label lTaxExempt;
        private SimpleButton btnResend;
        private SimpleButton btnResendOH;
        private SimpleButton btnChangeNameTO;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread. Tick does not fire while the
        /// UI thread is blocked, and a Tick handler can update controls directly. The Interval is
        /// set in milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer timer_1Min;
        private GridColumn TableNo;
        private GridColumn TipTotal;
        private SimpleButton btnPaidDetailOH;
        private GridColumn PayType;
        private TableLayoutPanel tlOrderHistoryPayment;
        private Label lOHOthers;
        private Label lOHCheck;
        private Label lOHCCard;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label lOHCash;
        private ComboBox cboPayTypeOrderHistory;
        private SimpleButton btnTipCash;
        /// <summary>
        /// This TableLayoutPanel precedes twelve SimpleButton fields: gNext, gPrev and ten buttons
        /// numbered 10 down to 1.
        /// </summary>
        private TableLayoutPanel tlGuest;
        private SimpleButton gNext;
        private SimpleButton gPrev;
        private SimpleButton G10;
        private SimpleButton G9;
        private SimpleButton G8;
        private SimpleButton G7;
        private SimpleButton G6;
        private SimpleButton G5;
        private SimpleButton G4;
        private SimpleButton G3;
        private SimpleButton G2;
        private SimpleButton G1;
        private Label label17;
        private Label lTip;
        private GridColumn Tip;
        private SimpleButton btnJoinTable;
        private SimpleButton btnDiningOption1;
        private SimpleButton btnDiningOption2;
        private SimpleButton btnTitle;
        private TableLayoutPanel tableLayoutPanel2;
        private SimpleButton btnSpecialMemo;
        private GridColumn gcHold;
        private SimpleButton btnSendSome;
        private SimpleButton btnHistory;
        private SimpleButton btnSave;
        private GridColumn gcPrinted;
        private GridColumn gridColumn7;
        private TableLayoutPanel tableLayoutPanel3;
        private SimpleButton simpleButton2;
        private Label label18;
        private SimpleButton simpleButton3;
        private SimpleButton btnResend_Dining;
        private SimpleButton btnPartial_Dining;
        private SimpleButton btnSendAll_Dining;
        private SimpleButton btnSplit_Dining;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tlTotalPanel;
        private Label lblTotal;
        private TableLayoutPanel tlTopCategoryImageBackup;
        private SimpleButton btnDining2;
        private SimpleButton btnTakeout2;
        private SimpleButton btnQuick2;
        private SimpleButton btnDelivery2;
        private SimpleButton btnBar2;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel10;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label label21;
        private TableLayoutPanel tableLayoutPanel11;
        private Label lTipOH;
        private TableLayoutPanel tableLayoutPanel12;
        private Label label25;
        private SimpleButton btnResendTakeout;
        private TableLayoutPanel tableLayoutPanel13;
        private SimpleButton btnDetailsDownOH;
        private SimpleButton btnDetailsUpOH;
        private Label lblTitleOH;
        private SimpleButton btnVoidDining;
        private SimpleButton btnDineColor;
        private SimpleButton btnMenu6;
        private TableLayoutPanel tlTakeoutBottom;
        private SimpleButton btnOpenDrawerTO;
        private SimpleButton btnVoidTakeout;
        private SimpleButton btnSendAll_Takeout;
        private TableLayoutPanel tlSearchFilterTitle;
        private Label label5;
        private Label label6;
        private ComboBox cboStationNo;
        private Label label9;
        private TableLayoutPanel tlSearchFilterLeftTitle;
        private Label label7;
        private GridColumn OrderStationNo;
        private SimpleButton btnCallID;
        /// <summary>
        /// This panel and the buttons after it are plain control references. Their layout and
        /// events are set where the controls are built.
        /// </summary>
        private TableLayoutPanel tlPayments;
        private SimpleButton btnPayout;
        private SimpleButton btnOrder;
        private Panel panel3;
        private Label lTaxExemptOH;
        private Label lTax3OH;
        private Label lTax2OH;
        private Label lTax1OH;
        private SimpleButton btnPrintCheck;
        private SimpleButton bPayment;
        private SimpleButton bOrderHistory;
        private SimpleButton btnBarcodeSearch;
        private SimpleButton btnAddCustomer;
        private SimpleButton btnItemTransfer;
        private SimpleButton btnCombineOrders_OH;
        private SimpleButton btnChangePriority;
        private SimpleButton btnGiftcard;
        private SimpleButton btnLogout;
        private SimpleButton btnLogoutG;
        private TableLayoutPanel tableLayoutPanel1;
        private SimpleButton btnLogoutR;
        private GridColumn Platform;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUber;
        private MyDockManager myDockManager1;
        private GridColumn CustomerName;
        /// <summary>
        /// RepositoryItemCheckEdit is a DevExpress check-box editor for grid cells. It edits bool
        /// values in place.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Each RepositoryItemTextEdit here is a separate in-grid text editor. Giving columns
        /// different repository items lets each column be formatted or made read-only on its own.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDoor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemOK;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemGrub;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDefault;
        private GridColumn PhoneNo;
        private GridColumn Address;
        private GridColumn Finish;
        private MyDockManager myDockManager2;
        private MyDockManager myDockManager3;
        private TableLayoutPanel tlOnlineCount;
        private PictureBox pbOnlineKitchen;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private Label lCountGrub;
        private Label lCountDoor;
        private Label lCountUber;
        private Label lOthers;
        private ComboBox cboDone;
        private ComboBox cboEmployees;
        private Label label11;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemPost;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSeam;
        private GridColumn PickupTime;
        /// <summary>
        /// A second UI-thread timer, independent of timer_1Min. Each timer has its own Interval and
        /// Enabled state.
        /// </summary>
        private System.Windows.Forms.Timer timer_1Second;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemCaviar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDalmeRia;
        private Label lCountKong;
        private Label lCountOnlineKitchen;
        private PictureBox pbDalmeRia;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemKDUber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemKDDoor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemKDGrub;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemKDRelay;
        private Label label12;
        private Label lDeliveryFeeOH;
        private PictureBox pbChowlyOthers;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemCOthers;
        private Label lblZeropay;
        private Label lblZeropayAmt;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemKtown;
        private SimpleButton btnNotify;
        private MyDockManager myDockManager4;
        private GridColumn PaidStationNo;
        private SimpleButton btnRefresh;
        /// <summary>
        /// A second check-box editor, separate from repositoryItemCheckEdit1, so its settings can
        /// differ without affecting the first.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        /// <summary>
        /// This button and the next one are the last control fields. Like the rest, they are null
        /// until constructed.
        /// </summary>
        private SimpleButton btnToTakeout;
        private SimpleButton btnDining;
    }
}
