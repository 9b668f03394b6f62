using System.Windows.Forms;

namespace IMUsimulator
{
    public partial class ChartConfigDlg : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ChartConfigDlg() 
        {  InitializeComponent();  }
    }
}
