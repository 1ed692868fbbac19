namespace QuateRio.View
{
    using System.Drawing;

    /// <summary>
    /// The OK message in a larger window, for longer texts.
    /// </summary>
    public class frmMessageOK : frmMessageOKSmall
    {
        public frmMessageOK()
        {
            this.Name = "frmMessageOK";
            this.ClientSize = new Size(700, 360);
            this.lblTitle.Width = 700;
            this.lblMessage.Size = new Size(680, 230);
            this.btnOK.Location = new Point(275, 290);
        }
    }
}
