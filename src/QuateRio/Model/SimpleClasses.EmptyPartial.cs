using System.Windows.Forms;

namespace QuateRio.Model
{
    public partial class SimpleClasses
    {
    }
}
