/*
 * Draws a target-velocity point on a grid. Each paint centres the origin, flips Y so up is
 * positive, draws ten grid steps per half side plus the centre axes, and places a marker bitmap at
 * the stored X/Y values mirrored through the origin. Each paint also adds the drawn point to a
 * track array and draws the track as a polyline until the array fills. Callers set XPoint and
 * YPoint and then trigger a repaint. ControlEnabled switches the pens and marker between an active
 * look and a greyed look.
 */
using System;
using System.Windows.Forms;
using IMUsimulator.Properties;
using System.Drawing;

namespace IMUsimulator
{
	public class GrhDirectionVelocityXY : PictureBox

	{
		/// <summary>
		/// xの目標速度、右がプラス単位 m/s
		/// </summary>
		private float _mXpoint = 0.0F;

        /// <summary>
		/// yの目標速度、上がプラス単位 m/s
		/// </summary>
		private float _mYpoint = 0.0F;

		/// <summary>
		/// pointの動作軌跡を表示するための配列
		/// </summary>
		private PointF[] PtTrack = new PointF[IMUDef.PointTrackCnt];

		/// <summary>
		/// pointの動作軌跡を表示するための配列 カウント変数
		/// </summary>
		private int Ptcnt = 0;

		/// <summary>
		/// pointの動作軌跡のペン
		/// </summary>
		private Pen trackPen = new Pen(Color.SkyBlue, 0.5F);

		/// <summary>
		/// Grid and centre pens refer to shared system pens chosen by ControlEnabled, so this class
		/// does not dispose them.
		/// </summary>
		private Pen XY_pen;
		private Pen Center_pen;
		private Bitmap bDirPoint;
        private bool _mEnabled = true;

		private Font strfnt = new Font("MS UI Gothic", 9.0F);

        private System.ComponentModel.IContainer components;

        //-----------------関数系

        /// <summary>
		/// コンストラクタ
		/// </summary>
		public GrhDirectionVelocityXY() 
		{
            InitializeComponent();
            // Sets the pens and the marker bitmap for the enabled default before the first paint.
            ControlEnabled = _mEnabled;
		}


        public float XPoint
        {
            get
            {
                return _mXpoint;
            }
            set
            {
                // The setter stores the value multiplied by IMUDef.DirectionVelocityXYUnit, and
                // the getter returns that product rather than the value passed in. OnPaint uses
                // the product directly as an offset from the centre.
                _mXpoint = value * IMUDef.DirectionVelocityXYUnit;
            }
        }

        public float YPoint
        {
            get
            {
                return _mYpoint;
            }
            set
            {
                _mYpoint = value * IMUDef.DirectionVelocityXYUnit;
                
            }
        }


        /// <summary>
        /// Sets XY_pen, Center_pen and bDirPoint; the constructor sets them for the default.
        /// </summary>
        public bool ControlEnabled
        {
            get
            {
                return _mEnabled;
            }
            set
            {
                _mEnabled = value;
                // The old marker is disposed before it is replaced; on the first call from the
                // constructor the field is still null.
                if (bDirPoint != null)
                {
                    bDirPoint.Dispose();
                }
                if (_mEnabled)
                {
                    bDirPoint = new Bitmap(Resources.Dir_Point);
                    bDirPoint.MakeTransparent(Color.White);
                    XY_pen = Pens.Green;
                    Center_pen = Pens.Red;
                }
                else
                {
                    bDirPoint = new Bitmap(Resources.Dis_Point);
                    bDirPoint.MakeTransparent(Color.White);
                    XY_pen = Pens.LightGray;
                    Center_pen = Pens.Gainsboro;
                }
            }
        }
		#region メソッド

        /// <summary>
        /// 描画処理
        /// </summary>
        /// <param name="pe">ペイントイベント</param>
        protected override void OnPaint(PaintEventArgs pe)
		{
			int Hsize = this.Width;					//パネルWidth
			int Vsize = this.Height;				//パネルHight

			float offset = 0.0F;
			float xStep = 0.0F;
			float yStep = 0.0F;
			
			pe.Graphics.TranslateTransform(Hsize / 2, Vsize / 2);
			pe.Graphics.ScaleTransform(1, -1);

			// This is integer division: a 200-pixel width gives a 10-pixel step, so eleven lines
			// at offsets 0 to 100 on each side cover the half-width. The lines are drawn longer
			// than the control and clipped.
			xStep = Hsize / 20;
			for (int i = 0; i <= 10; i++)
			{
				pe.Graphics.DrawLine(XY_pen, offset, -Vsize, offset, Vsize);
				pe.Graphics.DrawLine(XY_pen, -offset, Vsize, -offset, -Vsize);
				offset = offset + xStep;
			}
			yStep = Vsize / 20;
			offset = 0;
			for (int j = 0; j <= 10; j++)
			{
				pe.Graphics.DrawLine(XY_pen, -Hsize, offset, Hsize, offset);
				pe.Graphics.DrawLine(XY_pen, -Hsize, -offset, Hsize, -offset);
				offset = offset + yStep;
			}
			pe.Graphics.DrawLine(Center_pen, -Hsize/2, 0, Hsize/2, 0);
			pe.Graphics.DrawLine(Center_pen, 0, -Vsize/2, 0, Vsize/2);

			//Point位置データ判定
			// The point is drawn mirrored; the stored values stay as set, so a repaint draws
			// the same point.
			float Xpt = _mXpoint;
			float Ypt = _mYpoint;
			// Both coordinates are negated, and zero stays zero, so a positive X appears left of
			// centre and a positive Y below it; for example, a stored (30, 10) is drawn at (-30,
			// -10).
			if (Math.Sign(Xpt) == 1)
			{
				Xpt = -Xpt;
			}
			else if (Math.Sign(Xpt) == -1)
			{
				Xpt = Math.Abs(Xpt);
			}

			if (Math.Sign(Ypt) == 1)
			{
				Ypt = -Ypt;
			}
			else if (Math.Sign(Ypt) == -1)
			{
				Ypt = Math.Abs(Ypt);
			}

			////Pointの動作状態を配列に保存
			if (Ptcnt < PtTrack.Length)
			{
				// One track point is recorded per paint, not per set, so repaints without new
				// values add repeated points. Only the filled entries are copied out, so empty
				// slots never add segments to (0, 0), and DrawLines waits until there are two
				// points.
				PtTrack[Ptcnt] = new PointF(Xpt, Ypt);
				PointF[] PtInfo = new PointF[Ptcnt + 1];
				for (int i = 0; i < Ptcnt + 1; i++)
				{
					PtInfo[i] = PtTrack[i];
				}
				
				if (PtInfo.Length > 1)
                {
                    pe.Graphics.DrawLines(trackPen, PtInfo);
                }
				Ptcnt += 1;
			}
			else
			{
				// On the paint that finds the array full, no track is drawn and a fresh array
				// starts; the next paint records its first point at index 0.
				PtTrack = new PointF[IMUDef.PointTrackCnt];
				Ptcnt = 0;
			}

            // The marker is drawn after the grid and track so it stays on top.
            pe.Graphics.DrawImage(bDirPoint, Xpt + IMUDef.POINT_MarginTable_X, Ypt + IMUDef.POINT_MarginTable_Y); 
			base.OnPaint(pe);

		}
		#endregion

        #region コンポーネント デザイナ で生成され たコード 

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
             base.Dispose(disposing);
         }

        #region Windows フォーム デザイナで生成された コード 

         /// <summary> 
         /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
         /// コード エディタで変更しないでください。
         /// </summary>
         private void InitializeComponent()
         {
             components = new System.ComponentModel.Container();
         }
         #endregion

        #endregion
    }
}
