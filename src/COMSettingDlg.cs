/*
 * A settings dialog that copies the saved application settings into its controls when it loads and
 * writes them back when Save is confirmed. Save persists the settings and closes the dialog with
 * DialogResult.Yes. The unit text boxes and the file browse button write straight into
 * Settings.Default as soon as a value is accepted, so those values change in memory even if Save
 * is never pressed. Choosing the RAW200 format disables the direction-velocity group.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using System.Drawing;
using IMUsimulator.Properties;
namespace IMUsimulator
{
	public partial class COMSettingDlg : System.Windows.Forms.Form
	{
		public COMSettingDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Yellow pixels in each unit bitmap become transparent so the label background shows
            // through. The bitmaps are freed in Dispose, so the labels must not outlive the form.
            bmpAngleVel.MakeTransparent(Color.Yellow);
            bmpAccel.MakeTransparent(Color.Yellow);
            bmpAngle.MakeTransparent(Color.Yellow);
            bmpDirPos.MakeTransparent(Color.Yellow);

            lblUnitAngVel.Image = bmpAngleVel;
            lblUnitAccel.Image = bmpAccel;
            lblAngleUnit.Image = bmpAngle;
            // The direction-velocity label reuses the acceleration bitmap, so the two labels show
            // the same image.
            lblUnitDirVel.Image = bmpAccel;
            lblUnitDirPos.Image = bmpDirPos;
        }

		private void COMSettingDlg_Load(object sender, System.EventArgs e)
		{
            bool bPortSet = false;

            openFileDialog.Filter = Resources.XFile_Filter;
            openFileDialog.Title = Resources.EXCEL_FILE_OPEN_Title;
            CultureInfo[] cultures = new CultureInfo[2];
            cultures[0] = new CultureInfo("ja-JP");
            cultures[1] = new CultureInfo("en-US");
            cmbLang.Items.AddRange(cultures);

            // Any other saved language selects ja-JP, the default setting, so Save always has a
            // language to store.
            if (Settings.Default.SelectLanguage == "ja-JP")
            {
                // Index 0 holds ja-JP, which is also the fallback for any other saved language, so
                // Save always finds a selected item.
                cmbLang.SelectedIndex = 0;
            }
            else if (Settings.Default.SelectLanguage == "en-US")
            {
                cmbLang.SelectedIndex = 1;
            }
            else
            {
                cmbLang.SelectedIndex = 0;
            }

			string[] ports = SerialPort.GetPortNames();
			if(ports.Length > 0)
			{
                string _port;
                char[] c; 
				foreach (string port in ports)
                {   
                    _port = "";
                    // Only the last character of the port name is examined. If it is '\0', TrimEnd
                    // leaves an empty array and the name drops to the else branch, so "COM4\0"
                    // becomes "COM4".
                    c = port.Substring(port.Length - 1, 1).TrimEnd('\0').ToCharArray();
                    if (c.Length > 0 && 0x30 <= c[0] && c[0] <= 0x39)
                    {//for other softwave port no.
                        _port = port;
                    }
                    else
                    {   //for genuine port no.
                        // A name whose last character is not a digit loses that one character
                        // before it is listed and compared with the saved port.
                        _port = port.Substring(0, port.Length - 1);
                    }
					cmbComPort.Items.Add(_port);
				    if (_port == Settings.Default.COMPort)
					{
                        cmbComPort.Text = _port;
						bPortSet = true;
					}
				}
                //no setting port no.
                if (!bPortSet)
				{
                    // The saved port matched none of the listed names, so it is cleared and
                    // persisted at once, and the first port is shown. With no ports at all,
                    // nothing is selected and the saved port is kept.
                    Settings.Default.COMPort = "";
                    Settings.Default.Save();
					cmbComPort.SelectedIndex = 0;
				}
            }

            // Setting Checked here raises rdoFormat_CheckedChanged, so grpDirVelocity starts out
            // enabled or disabled to match the loaded format. An unknown value falls back to
            // BIN50.
            switch ((Protocol)Settings.Default.ProductType)
            {
                case Protocol.BIN50:    //バイナリ50
                    rdoBIN50.Checked = true;
                    break;
                case Protocol.BIN100:   //バイナリ100
                    rdoBIN100.Checked = true;
                    break;
                case Protocol.RAW200:   //RAW200
                    rdoRAW200.Checked = true;
                    break;
                default:                //エラー
                    rdoBIN50.Checked = true;
                    break;
            }
            // Any stored value other than CW shows as CCW.
            if (Settings.Default.Roll == IMUDef.CW)
            {
                rdoCW.Checked = true;
            }
            else
            {
                rdoCCW.Checked = true;
            }

            txtUnitAngleVel.Text = Settings.Default.VelocityUnit.ToString();
            txtUnitAccel.Text = Settings.Default.AccelerationUnit.ToString();
            txtUnitAngle.Text = Settings.Default.AngleUnit.ToString();
            txtUnitDirVel.Text = Settings.Default.DirectionVelocityUnit.ToString();
            txtUnitDirPos.Text = Settings.Default.DirectionPositionUnit.ToString();

            // When VelocityLSB is false, rdom_sec keeps the checked state set by the designer.
            rdomm_sec.Checked = Settings.Default.VelocityLSB;
            chkUnitType.Checked = Settings.Default.Bluetooth;

            toolTip.SetToolTip(this.rdoRAW200, Resources.COMSETNOTEMSG);
            txtXFilePath.Text = Settings.Default.XFile;
        }

		private void btnSave_Click(object sender, System.EventArgs e)
		{
            // This stays 0 if no format button is checked.
            ushort _productType = 0;            
			if(MessageBox.Show(Resources.ENVSET_MSG01_M, Resources.ENVSET_MSG01_H,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
                if (rdoBIN50.Checked)           //バイナリ50
                {
                    _productType = (int)Protocol.BIN50;
                }
                else if (rdoBIN100.Checked)     //バイナリ100
                {
                    _productType = (int)Protocol.BIN100;
                }
                else if (rdoRAW200.Checked)     //RAW200
                {
                    _productType = (int)Protocol.RAW200;
				}
                Settings.Default.COMPort = this.cmbComPort.Text;
                Settings.Default.ProductType = _productType;
                //通信を扱うというプログラムの主旨上、変更は受けないと判断
                IMUDef.ProtocolType = (Protocol)_productType;
                // CultureInfo.ToString returns the culture name, such as "en-US", which is the
                // form Load compares against.
                Settings.Default.SelectLanguage = cmbLang.SelectedItem.ToString();

                if (rdoCW.Checked)
                {
                    Settings.Default.Roll = IMUDef.CW;
                }
                else
                {
                    Settings.Default.Roll = IMUDef.CCW;
                }
                Settings.Default.VelocityLSB = rdomm_sec.Checked;
                Settings.Default.Bluetooth = chkUnitType.Checked;

				// This also persists any unit values and the file path that were set in
				// Settings.Default earlier in this dialog.
				Settings.Default.Save();
				DialogResult = DialogResult.Yes;
				Close();
			}
		}

        private void btnRef_Click(object sender, System.EventArgs e)
        {   //ファイルの選択               
            // The browser opens in the folder of the currently saved file.
            openFileDialog.InitialDirectory = Path.GetDirectoryName(Settings.Default.XFile);
            if (this.openFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                this.txtXFilePath.Text = openFileDialog.FileName;
                // The path is stored in Settings.Default but is only written to disk by a later
                // Save call.
                Settings.Default.XFile = openFileDialog.FileName;
            }
        }

		private void btnEnd_Click(object sender, System.EventArgs e)
		{
			// This closes without persisting. The designer gives this button DialogResult.OK.
			this.Close();
		}

        private void rdoFormat_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = sender as RadioButton;
            if (rdo != null)
            {
                // Both the button being unchecked and the one being checked raise this event, so
                // only the newly checked one acts.
                if (rdo.Checked)
                {
                    if (rdo.Name.Equals(rdoRAW200.Name))
                    {
                        grpDirVelocity.Enabled = false;
                    }
                    else
                    {
                        grpDirVelocity.Enabled = true;
                    }
                }
            }
        }
        private void txtUnit_KeyDown(object sender, KeyEventArgs e)
        {
            int _inputValue = 0;
            TextBox _txt = (TextBox)sender;
            // Any key other than Return marks the box red and bold as being edited. Return
            // restores the normal style before validating, so even rejected text returns to normal
            // colour.
            if (e.KeyData == Keys.Return)
            {
                TextBoxForeColorEnterChanged(_txt);
                if (CheckValue(_txt, out _inputValue))
                {
                    // The target setting is chosen by control name. For example, Return in
                    // txtUnitAccel with "250" sets AccelerationUnit to 250.
                    if (_txt.Name.Equals(txtUnitAngleVel.Name))
                    {
                        Settings.Default.VelocityUnit = _inputValue;
                    }
                    else if (_txt.Name.Equals(txtUnitAccel.Name))
                    {
                        Settings.Default.AccelerationUnit = _inputValue;
                    }
                    else if (_txt.Name.Equals(txtUnitAngle.Name))
                    {
                        Settings.Default.AngleUnit = _inputValue;
                    }
                    else if (_txt.Name.Equals(txtUnitDirPos.Name))
                    {
                        Settings.Default.DirectionPositionUnit = _inputValue;
                    }
                    else if (_txt.Name.Equals(txtUnitDirVel.Name))
                    {
                        Settings.Default.DirectionVelocityUnit = _inputValue;
                    }
                }
                else
                {
                    // Rejected text such as "abc" changes no setting. It stays selected after the
                    // warning so it can be retyped.
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                InputForeColorChanged(_txt);
            }
        }

        private bool CheckValue(TextBox _mtxt, out int _val)
        {
            bool _ret = true;
            _val = 0;
            // The default integer parse accepts a sign and surrounding spaces but not thousands
            // separators, so "1,000" fails. On failure _val is 0.
            if (!int.TryParse(_mtxt.Text, out _val))
            {
                MessageBox.Show("入力が不正です。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _mtxt.SelectAll();
                _ret = false;
            }
            return _ret;
        }

        private void TextBoxForeColorEnterChanged(TextBox _txt)
        {
            // These shared fonts belong to the form and are disposed with it, so they are assigned
            // here rather than created for each box.
            _txt.ForeColor = SystemColors.WindowText;
            _txt.Font = DefFont;
        }

        private void InputForeColorChanged(TextBox _txt)
        {
            _txt.ForeColor = Color.Red;
            _txt.Font = EditFont;
        }
	}
}
