/*
 * Checkbox whose OnPaint forces a fixed 200×30 size on every repaint and then draws its own
 * 25-pixel check square at the top-left, over what the base control has drawn.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    class BigCheckBox : CheckBox
    {
        public BigCheckBox()
        {
            Text = "NO RECEIPT";
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public override bool AutoSize
        {
            get { return base.AutoSize; }
            // The setter ignores the value and keeps AutoSize false, so text measurement cannot
            // override the fixed size set in OnPaint.
            set { base.AutoSize = false; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Height = 30;
            Width = 200;
            int boxSize = 25;
            var rc = new Rectangle(new Point(0, 1), new Size(boxSize, boxSize));
            ControlPaint.DrawCheckBox(e.Graphics, rc, (Checked ? ButtonState.Checked : ButtonState.Normal));
        }
    }
}
