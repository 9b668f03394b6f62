/*
 * User control whose whole layout is built by InitializeComponent.
 */
using System.Windows.Forms;

namespace IMUsimulator
{
    public partial class imuDataControl : UserControl
    {
        public imuDataControl()
        {
            InitializeComponent();
        }
    }
}
