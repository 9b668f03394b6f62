/*
 * Plots one axis of the logged direction velocity as a line graph. A foreground bitmap, with
 * yellow made transparent, is painted over the background image. Each entry of
 * IMUDef.LogDirectionVelocity is then plotted as its absolute value, one pixel per entry, from a
 * fixed origin. The axis passed to the constructor selects both the logged component and the pen
 * colour.
 */
using System;
using System.Windows.Forms;
using IMUsimulator.Properties;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IMUsimulator
{
	public class GrhVelocityHistory : PictureBox
	{
		private int y_Offset = 21;
		private Bitmap bmp_Vel_Graph = new Bitmap(Resources.vel_Graph_back);
		private Bitmap bmp_Vel_Graph_BackGround = new Bitmap(Resources.vel_Graph_BackGround);

        private System.ComponentModel.IContainer components;
        private Axis axis;
        private Pen _velPen;
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GrhVelocityHistory(Axis _a)
		{
			axis = _a;
            InitializeComponent();

			if (axis == Axis.X)
				_velPen = new Pen(Color.Cyan, 1.5F);
			else if (axis == Axis.Y)
				_velPen = new Pen(Color.Lime, 1.5F);
			else if (axis == Axis.Z)
				_velPen = new Pen(Color.Magenta, 1.5F);

			bmp_Vel_Graph.MakeTransparent(Color.Yellow);

			this.BackgroundImage = bmp_Vel_Graph_BackGround;
		}

		#region メソッド

		/// <summary>
		/// 描画処理
		/// </summary>
		/// <param name="pe">ペイントイベント</param>
		protected override void OnPaint(PaintEventArgs pe)
		{
			float x0,y0;
			float x1 = 0.0F;
			float y1 = 0.0F;

			pe.Graphics.DrawImage(bmp_Vel_Graph, new Rectangle(0, 0, bmp_Vel_Graph.Width, bmp_Vel_Graph.Height));

			pe.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

			pe.Graphics.ScaleTransform(1, 1.0f);
			// This is the graph origin in control pixels; the negative values returned by
			// GetVelocityData rise above it.
			pe.Graphics.TranslateTransform(66, 188);	//グラフの原点
            
			int log_Hozon = IMUDef.LogDirectionVelocity.Count;
			
			for (int i = 0; i < IMUDef.LogDirectionVelocity.Count; ++i)
			{
				// Entry i is drawn at x = Count - i, so entry 0 is the rightmost point; with three
				// entries the segments run from x 3 to 2, 2 to 1 and 1 to 0. The last segment ends
				// at x = 0 at height -y_Offset, and an empty log draws nothing.
				x0 = log_Hozon;
				y0 = GetVelocityData(i);
				x1 = log_Hozon = log_Hozon - 1;
				if (log_Hozon > 0)
				{
					y1 = GetVelocityData(i + 1);
				}
				else
				{
					y1 = -y_Offset;
				}
				pe.Graphics.DrawLine(_velPen, x0, y0, x1, y1);				
			}
			
			base.OnPaint(pe);
		}

		private float GetVelocityData(int _idx)
		{
			float y = 0.0F;
			if (IMUDef.LogDirectionVelocity.Count > _idx)
			{
				DirectionVelocity dirvel = IMUDef.LogDirectionVelocity[_idx];

				if (axis == Axis.X)
					y = (float)System.Math.Abs(dirvel.XAxis);
				else if (axis == Axis.Y)
					y = Convert.ToSingle(System.Math.Abs(dirvel.YAxis));
				else if (axis == Axis.Z)
					y = Convert.ToSingle(System.Math.Abs(dirvel.ZAxis));
				// The magnitude is scaled by 0.14, raised by y_Offset, and negated so it points
				// upward; for example, |v| = 100 gives -(14 + 21) = -35. Indexes past the end of
				// the log return 0.
				y = -((y * 0.14f) + y_Offset);
			}
			return (y);
		}

		#endregion
        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (_velPen != null))
            {
                _velPen.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #endregion
    }
}
