/*
 * Declares axis, protocol and log-status enums; LogStatus values are distinct powers of two.
 */
using System.Windows.Forms;
using System.Drawing.Text;
using Microsoft.Win32;

namespace IMUsimulator
{
    public enum Axis { X, Y, Z };
    public enum Protocol { BIN50, BIN100, RAW200 };
    public enum LogStatus { Stop = 1, Start = 2, Real = 4, LongTime = 8 };

}
