namespace QuateRio.View
{
    using System.Drawing;

    /// <summary>
    /// The Yes/No question in a larger window.
    /// </summary>
    public class frmMessageYesNo : frmMessageYesNoSmall
    {
        public frmMessageYesNo()
        {
            this.Name = "frmMessageYesNo";
            this.ClientSize = new Size(700, 360);
            this.lblTitle.Width = 700;
            this.lblMessage.Size = new Size(680, 230);
            this.btnYes.Location = new Point(150, 290);
            this.btnNo.Location = new Point(400, 290);
        }
    }
}
