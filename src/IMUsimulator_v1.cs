using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using SpreadsheetGear;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;

using Microsoft.Win32.SafeHandles;

namespace IMUsimulator
{
}
