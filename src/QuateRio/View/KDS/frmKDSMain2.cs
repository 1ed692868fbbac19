/*
 * Declares a Windows Forms window made of TableLayoutPanel containers and DevExpress SimpleButton
 * controls, held in fields alongside a components container. The constructor's only step is
 * InitializeComponent, so the control fields can be used once that call has returned. Dispose
 * releases the components container only when called with disposing set to true and a container
 * present, and then always passes control to the base Form so it can release its controls and
 * window handle. The class has no other state and no event handlers, so its behaviour lies in the
 * layout those calls create and in disposal order.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using POSLink;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Speech.Synthesis;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;

namespace QuateRio.View.KDS
{
    public partial class frmKDSMain2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds non-visual components that must be disposed with the form. It is not assigned
        /// anywhere in the code here, so it can still be null when Dispose runs, and Dispose checks
        /// for that case.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The control fields from here down are private and start out null. Neither the
        /// constructor body nor Dispose reads them, so code added to this class must not use them
        /// before InitializeComponent has run.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlBottom;
        private System.Windows.Forms.TableLayoutPanel tlContent1;
        private System.Windows.Forms.TableLayoutPanel tlTop;
        /// <summary>
        /// These fields, down to btnType1, do not follow the fixed repeating pattern used further
        /// down. They pair panels with buttons in a different order, so code that walks the
        /// repeated groups by position has to treat this run separately.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton btnContinue1;
        private DevExpress.XtraEditors.SimpleButton btnDone1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnContent1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton btnType1;
        /// <summary>
        /// From here to the end of the field list, fields come in runs of nine: a panel, a panel,
        /// two buttons, a panel, a button, a panel, then two buttons. 42 through 185 is 144 fields,
        /// and 144 divided by 9 gives 16 such runs, each with the same shape. A new run added by
        /// hand should keep that order so the layout stays uniform.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel68;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel69;
        private DevExpress.XtraEditors.SimpleButton simpleButton82;
        private DevExpress.XtraEditors.SimpleButton simpleButton83;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel70;
        private DevExpress.XtraEditors.SimpleButton simpleButton84;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel71;
        private DevExpress.XtraEditors.SimpleButton simpleButton85;
        private DevExpress.XtraEditors.SimpleButton simpleButton86;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel64;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel65;
        private DevExpress.XtraEditors.SimpleButton simpleButton77;
        private DevExpress.XtraEditors.SimpleButton simpleButton78;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel66;
        private DevExpress.XtraEditors.SimpleButton simpleButton79;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel67;
        private DevExpress.XtraEditors.SimpleButton simpleButton80;
        private DevExpress.XtraEditors.SimpleButton simpleButton81;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel60;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel61;
        private DevExpress.XtraEditors.SimpleButton simpleButton72;
        private DevExpress.XtraEditors.SimpleButton simpleButton73;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel62;
        private DevExpress.XtraEditors.SimpleButton simpleButton74;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel63;
        private DevExpress.XtraEditors.SimpleButton simpleButton75;
        private DevExpress.XtraEditors.SimpleButton simpleButton76;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel56;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel57;
        private DevExpress.XtraEditors.SimpleButton simpleButton67;
        private DevExpress.XtraEditors.SimpleButton simpleButton68;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel58;
        private DevExpress.XtraEditors.SimpleButton simpleButton69;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel59;
        private DevExpress.XtraEditors.SimpleButton simpleButton70;
        private DevExpress.XtraEditors.SimpleButton simpleButton71;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel52;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel53;
        private DevExpress.XtraEditors.SimpleButton simpleButton62;
        private DevExpress.XtraEditors.SimpleButton simpleButton63;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel54;
        private DevExpress.XtraEditors.SimpleButton simpleButton64;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel55;
        private DevExpress.XtraEditors.SimpleButton simpleButton65;
        private DevExpress.XtraEditors.SimpleButton simpleButton66;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel48;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel49;
        private DevExpress.XtraEditors.SimpleButton simpleButton57;
        private DevExpress.XtraEditors.SimpleButton simpleButton58;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel50;
        private DevExpress.XtraEditors.SimpleButton simpleButton59;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel51;
        private DevExpress.XtraEditors.SimpleButton simpleButton60;
        private DevExpress.XtraEditors.SimpleButton simpleButton61;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel44;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel45;
        private DevExpress.XtraEditors.SimpleButton simpleButton52;
        private DevExpress.XtraEditors.SimpleButton simpleButton53;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel46;
        private DevExpress.XtraEditors.SimpleButton simpleButton54;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel47;
        private DevExpress.XtraEditors.SimpleButton simpleButton55;
        private DevExpress.XtraEditors.SimpleButton simpleButton56;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel40;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel41;
        private DevExpress.XtraEditors.SimpleButton simpleButton47;
        private DevExpress.XtraEditors.SimpleButton simpleButton48;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel42;
        private DevExpress.XtraEditors.SimpleButton simpleButton49;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel43;
        private DevExpress.XtraEditors.SimpleButton simpleButton50;
        private DevExpress.XtraEditors.SimpleButton simpleButton51;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel36;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel37;
        private DevExpress.XtraEditors.SimpleButton simpleButton42;
        private DevExpress.XtraEditors.SimpleButton simpleButton43;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel38;
        private DevExpress.XtraEditors.SimpleButton simpleButton44;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel39;
        private DevExpress.XtraEditors.SimpleButton simpleButton45;
        private DevExpress.XtraEditors.SimpleButton simpleButton46;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel32;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel33;
        private DevExpress.XtraEditors.SimpleButton simpleButton37;
        private DevExpress.XtraEditors.SimpleButton simpleButton38;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel34;
        private DevExpress.XtraEditors.SimpleButton simpleButton39;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel35;
        private DevExpress.XtraEditors.SimpleButton simpleButton40;
        private DevExpress.XtraEditors.SimpleButton simpleButton41;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel28;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel29;
        private DevExpress.XtraEditors.SimpleButton simpleButton32;
        private DevExpress.XtraEditors.SimpleButton simpleButton33;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel30;
        private DevExpress.XtraEditors.SimpleButton simpleButton34;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
        private DevExpress.XtraEditors.SimpleButton simpleButton35;
        private DevExpress.XtraEditors.SimpleButton simpleButton36;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private DevExpress.XtraEditors.SimpleButton simpleButton27;
        private DevExpress.XtraEditors.SimpleButton simpleButton28;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
        private DevExpress.XtraEditors.SimpleButton simpleButton29;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel27;
        private DevExpress.XtraEditors.SimpleButton simpleButton30;
        private DevExpress.XtraEditors.SimpleButton simpleButton31;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
        private DevExpress.XtraEditors.SimpleButton simpleButton23;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private DevExpress.XtraEditors.SimpleButton simpleButton24;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private DevExpress.XtraEditors.SimpleButton simpleButton25;
        private DevExpress.XtraEditors.SimpleButton simpleButton26;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        /// <summary>
        /// This is the last of the sixteen nine-field runs, ending at simpleButton16. Button
        /// numbers do not rise steadily through the list: this run holds 12 through 16, while the
        /// run starting at tableLayoutPanel68 holds 82 through 86. The numbers therefore cannot be
        /// used to find a run's position on screen.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;

        /// <summary>
        /// The constructor takes no arguments and does no work of its own beyond building the
        /// control tree.
        /// </summary>
        public frmKDSMain2()
        {
            // Any code added here that touches a control field belongs after this call. Nothing
            // else in the class assigns those fields, so code placed before it would find them
            // null and throw.
            InitializeComponent();



        }

        /// <summary>
        /// Follows the standard disposal pattern: disposing is true when Dispose() is called
        /// directly and false when the finalizer runs. Other managed objects may be touched only in
        /// the true case, because during finalization they may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed. The first keeps the finalizer path away from managed
            // objects, and the second covers a form whose container was never created. Without the
            // null check, closing such a form would throw a NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs on both paths and comes last, so the base Form disposes its child controls
            // and window handle after the components container has been released. Leaving it out
            // would keep the handle alive past disposal.
            base.Dispose(disposing);
        }
    }
}
