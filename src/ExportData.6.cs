using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using FenXiBiao;

namespace FenXiBiao
{
    public partial class ExportData : OfficeForm
    {
        private delegate void SetPos(int ipos,string vinfo);
    }
}
