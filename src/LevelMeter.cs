/*
 * Draws a signed bar meter from twenty fixed labels: ten segments for positive readings and ten
 * for negative, filled outward from the centre. The constructor stores the value per segment and
 * the overflow flag, and the Load handler fills the two segment arrays and writes the scale-end
 * texts. LevelMeterDraw and ClearLevelMeterBackColor index those arrays, so they need Load to have
 * run first. Each draw divides the reading by the unit, rounds away from zero, clears every
 * segment and then lights that many on one side, or the whole side in red when the count passes
 * ten and overflow is shown.
 */
using System;
using System.Windows.Forms;

namespace IMUsimulator
{
    public partial class LevelMeter : UserControl
    {

        /// <summary>
        /// Rounds away from zero to iDigits decimals. With 2.31 and one digit, 23.1 is ceiled to
        /// 24, giving 2.4; with -2.31 it is floored to -24, giving -2.4. Zero stays zero.
        /// </summary>
        public double ToRoundUp(double dValue, int iDigits)
        {
            double dCoef = System.Math.Pow(10, iDigits);

            if (dValue > 0)
                return System.Math.Ceiling(dValue * dCoef) / dCoef;

            return System.Math.Floor(dValue * dCoef) / dCoef;

        }

        /// <summary>
        /// Index 0 of each array is the segment next to the centre, so filling indexes 0 to n-1
        /// grows the bar away from the middle.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel[] lbl_MeterPlus = new Infragistics.Win.Misc.UltraLabel[10];
        private Infragistics.Win.Misc.UltraLabel[] lbl_MeterMinus = new Infragistics.Win.Misc.UltraLabel[10];
        /// <summary>
        /// Reading value that one segment stands for; the scale ends show ten times it.
        /// </summary>
        private double unit = 0;
        /// <summary>
        /// When true, a reading beyond ten segments paints that whole side red; when false, that
        /// side stays cleared.
        /// </summary>
        private bool over = false;

        /// <summary>
        /// Both values are only stored here; they reach the labels in Load and on each draw.
        /// </summary>
        public LevelMeter(double unitLevel, bool showOverflow)
        {
            // Windows フォーム デザイナ サポートに必要
            InitializeComponent();

            // ユニットレベル
            unit = unitLevel;

            // オーバーフローを表示する・しない
            over = showOverflow;
        }

        /// <summary>
        /// Example: a unit of 0.5 gives "5" and "-5", a max text of length 1, and the places 154
        /// and 12.
        /// </summary>
        private void LevelMeter_Load(object sender, EventArgs e)
        {
            // Labelの配列格納
            lbl_MeterPlus[0] = lblout11;
            lbl_MeterPlus[1] = lblout12;
            lbl_MeterPlus[2] = lblout13;
            lbl_MeterPlus[3] = lblout14;
            lbl_MeterPlus[4] = lblout15;
            lbl_MeterPlus[5] = lblout16;
            lbl_MeterPlus[6] = lblout17;
            lbl_MeterPlus[7] = lblout18;
            lbl_MeterPlus[8] = lblout19;
            lbl_MeterPlus[9] = lblout20;
            lbl_MeterMinus[0] = lblout10;
            lbl_MeterMinus[1] = lblout9;
            lbl_MeterMinus[2] = lblout8;
            lbl_MeterMinus[3] = lblout7;
            lbl_MeterMinus[4] = lblout6;
            lbl_MeterMinus[5] = lblout5;
            lbl_MeterMinus[6] = lblout4;
            lbl_MeterMinus[7] = lblout3;
            lbl_MeterMinus[8] = lblout2;
            lbl_MeterMinus[9] = lblout1;

            // UnitLevel * 10 と UnitLevel * -10 の値を出力する
            double tPlus = unit * 10;
            double tMinus = unit * -10;

            lblMax.Text = tPlus.ToString();
            lblMin.Text = tMinus.ToString();

            // 現時点では表示文字数から場所を決定する（デフォルトでは「-18」と「65,000」の場所が決めてで「0」の部分が少しずれる可能性があるため）
            System.Drawing.Point pMax = new System.Drawing.Point(0, 0);
            System.Drawing.Point pMin = new System.Drawing.Point(0, 0);
            // Placement keys on the max text only, and the min text is one character longer for
            // its sign. Four or more characters take the outermost places, as three do.
            switch (lblMax.Text.Length)
            {
                case 3:
                default:
                    pMax = new System.Drawing.Point(162, 0);
                    pMin = new System.Drawing.Point(3, 0);
                    break;

                case 2:
                    pMax = new System.Drawing.Point(159, 0);
                    pMin = new System.Drawing.Point(7, 0);
                    break;
                case 1:
                    pMax = new System.Drawing.Point(154, 0);
                    pMin = new System.Drawing.Point(12, 0);
                    break;

            }
            lblMax.Location = pMax;
            lblMin.Location = pMin;
        }

        /// <summary>
        /// UnitLevelを自動的に反映し表示する
        /// </summary>
        /// <param name="val"></param>
        public void LevelMeterDraw(double val)
        {
            // UnitTable内の±10を基準に表示を換える
            int i = (int)ToRoundUp((val / unit), 0);
            // Clearing first keeps segments from a larger earlier reading from staying lit.
            ClearLevelMeterBackColor();
            // Zero takes this branch, and its loop runs no times, so the meter shows empty.
            if (System.Math.Sign(i) != -1)
            {
                // Example: unit 2 and val 7.1 give 3.55, which rounds up to 4, so four lime
                // segments; val 21 gives 10.5, which rounds to 11, above ten, so the overflow
                // branch runs.
                if (i <= lbl_MeterPlus.Length)
                {
                    for (int cnt = 0; cnt < i; cnt++)
                    {
                        lbl_MeterPlus[cnt].Appearance.BackColor = System.Drawing.Color.Lime;
                        lbl_MeterPlus[cnt].Appearance.BackColor2 = System.Drawing.Color.White;
                        lbl_MeterPlus[cnt].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                    }
                }
                else
                {
                    if (over == true)
                    {
                        for (int cnt = 0; cnt < lbl_MeterPlus.Length; cnt++)
                        {
                            lbl_MeterPlus[cnt].Appearance.BackColor = System.Drawing.Color.Red;
                            lbl_MeterPlus[cnt].Appearance.BackColor2 = System.Drawing.Color.White;
                            lbl_MeterPlus[cnt].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
                        }
                    }
                }
            }
            else
            {
                // Example: unit 2 and val -3 give -1.5, which is floored to -2 and becomes 2 here,
                // so two cyan segments.
                i = System.Math.Abs(i);

                // Both arrays hold ten labels, so the plus array's length gives the same limit for
                // this side.
                if (i <= lbl_MeterPlus.Length)
                {
                    for (int cnt = 0; cnt < i; cnt++)
                    {
                        lbl_MeterMinus[cnt].Appearance.BackColor = System.Drawing.Color.Cyan;
                        lbl_MeterMinus[cnt].Appearance.BackColor2 = System.Drawing.Color.White;
                        lbl_MeterMinus[cnt].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                    }
                }
                else
                {
                    if (over == true)
                    {
                        for (int cnt = 0; cnt < lbl_MeterMinus.Length; cnt++)
                        {
                            lbl_MeterMinus[cnt].Appearance.BackColor = System.Drawing.Color.Red;
                            lbl_MeterMinus[cnt].Appearance.BackColor2 = System.Drawing.Color.White;
                            lbl_MeterMinus[cnt].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 表示をクリアする
        /// </summary>
        public void ClearLevelMeterBackColor()
        {
            // Returns every segment to the black-to-white diagonal look the designer gives it.
            for (int cnt = 0; cnt < lbl_MeterPlus.Length; cnt++)
            {
                lbl_MeterPlus[cnt].Appearance.BackColor = System.Drawing.Color.Black;
                lbl_MeterPlus[cnt].Appearance.BackColor2 = System.Drawing.Color.White;
                lbl_MeterPlus[cnt].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            }
            for (int cnt = 0; cnt < lbl_MeterMinus.Length; cnt++)
            {
                lbl_MeterMinus[cnt].Appearance.BackColor = System.Drawing.Color.Black;
                lbl_MeterMinus[cnt].Appearance.BackColor2 = System.Drawing.Color.White;
                lbl_MeterMinus[cnt].Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            }
        }

    }
}
