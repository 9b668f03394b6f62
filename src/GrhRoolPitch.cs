/*
 * Draws an attitude indicator: a ground/sky image rotated by Rool and shifted by Pitch, then a
 * fixed background bezel and aircraft symbol drawn over it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IMUsimulator
{
public partial class GrhRoolPitch : System.Windows.Forms.PictureBox
{
		public double Rool
		{
			get { return _mrool; }
			set { _mrool = value; }
		}
		/// <summary>
		/// Stored as four times the value: a Pitch of 10 shifts the ground/sky image 40 units
		/// before the 0.85 scale, about 34 pixels.
		/// </summary>
		public double Pitch
		{
			get { return _mpitch; }
			set { _mpitch = value*4; }
		}
		System.Drawing.Bitmap bHorizon_Background = new System.Drawing.Bitmap(Properties.Resources.Horizon_Background);
		System.Drawing.Bitmap bMaquette_Avion = new System.Drawing.Bitmap(Properties.Resources.Maquette_Avion);
		System.Drawing.Bitmap bHorizon_GroundSky = new System.Drawing.Bitmap(Properties.Resources.Horizon_GroundSky);
		public GrhRoolPitch()
		{
			InitializeComponent();
			bHorizon_Background.MakeTransparent(System.Drawing.Color.Yellow);
            bMaquette_Avion.MakeTransparent(System.Drawing.Color.Yellow);
        }

		double _mrool;
		double _mpitch;

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			pe.Graphics.ScaleTransform(0.85f,0.85f);
			pe.Graphics.TranslateTransform(bHorizon_Background.Width / 2 + 40, bHorizon_Background.Height / 2);
			// The clip is set before rotating, so it stays an upright rectangle matching the
			// background. ResetTransform below leaves the clip in place.
			pe.Graphics.SetClip(new System.Drawing.Rectangle(-bHorizon_Background.Width / 2, -bHorizon_Background.Height / 2 + 7, bHorizon_Background.Width, bHorizon_Background.Height));
			// RotateTransform takes degrees, so Rool is used as an angle in degrees.
			pe.Graphics.RotateTransform((float)Rool);
			pe.Graphics.DrawImage(bHorizon_GroundSky, new System.Drawing.Rectangle(-bHorizon_GroundSky.Width / 2, -bHorizon_GroundSky.Height / 2 + 
																				   (int)Pitch +7, bHorizon_GroundSky.Width, bHorizon_GroundSky.Height));
			pe.Graphics.ResetTransform();

			// This repeats the scale and translation without the rotation, so the bezel and
			// aircraft stay level and are drawn over the rotated image.
			pe.Graphics.ScaleTransform(0.85f,0.85f);
			pe.Graphics.TranslateTransform(bHorizon_Background.Width / 2 + 40, bHorizon_Background.Height / 2);
			pe.Graphics.DrawImage(bHorizon_Background, new System.Drawing.Rectangle(-bHorizon_Background.Width / 2,
																					- bHorizon_Background.Height / 2 + 7, bHorizon_Background.Width, bHorizon_Background.Height));
			pe.Graphics.DrawImage(bMaquette_Avion, new System.Drawing.Rectangle(-bMaquette_Avion.Width / 2, -
																					bMaquette_Avion.Height / 2 + 7, bMaquette_Avion.Width, bMaquette_Avion.Height));
		}
	}
}
