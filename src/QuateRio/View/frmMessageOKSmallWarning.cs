namespace QuateRio.View
{
    using System;
    using System.Drawing;

    /// <summary>
    /// The OK message as a warning (red title). WhatKinds names the matter; "Update" is a
    /// software update warning.
    /// </summary>
    public class frmMessageOKSmallWarning : frmMessageOKSmall
    {
        public string WhatKinds { get; set; } = "";

        public frmMessageOKSmallWarning()
        {
            this.Name = "frmMessageOKSmallWarning";
            this.lblTitle.BackColor = Color.Crimson;
            this.btnOK.BackColor = Color.Crimson;
        }

        protected override void frmMessageOKSmall_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.Title))
            {
                this.Title = this.WhatKinds == "Update" ? "Software Update" : "Warning";
            }
            base.frmMessageOKSmall_Load(sender, e);
        }
    }
}
