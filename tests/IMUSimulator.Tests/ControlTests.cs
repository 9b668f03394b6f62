/*
 * Checks how the chart and meter controls draw. Some controls must paint with nothing but a size
 * set. Painting a chart twice at the same point must leave the first two PtTrack entries equal and
 * in the expected quadrant. A level meter's maximum label must sit to the right of its minimum
 * label.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace IMUsimulator.Tests
{
    public class ControlTests
    {
        [Fact]
        public void ControlsPaintBeforeTheirPropertiesAreSet()
        {
            Ui.Paint(new GrhDirectionVelocityXY { Size = new Size(200, 200) });
            Ui.Paint(new GrhDirectionVelocityZ { Size = new Size(60, 200) });
            Ui.Paint(new Scale { Size = new Size(60, 200) });
        }

        [Fact]
        public void RepaintDrawsTheMarkerWhereItWasSet()
        {
            // The static unit is shared by every test, so it is set to 1 here and put back in
            // finally even when an assertion fails.
            float unit = IMUDef.DirectionVelocityXYUnit;
            IMUDef.DirectionVelocityXYUnit = 1;
            try
            {
                GrhAccelerationYX acc = new GrhAccelerationYX { Size = new Size(200, 200), XPoint = 3, YPoint = -2 };
                GrhDirectionVelocityXY dir = new GrhDirectionVelocityXY { Size = new Size(200, 200), XPoint = 3, YPoint = -2 };
                foreach (PictureBox chart in new PictureBox[] { acc, dir })
                {
                    Ui.Paint(chart);
                    Ui.Paint(chart);
                    PointF[] track = Ui.Field<PointF[]>(chart, "PtTrack");
                    Assert.Equal(track[0], track[1]);
                    // With XPoint 3 and YPoint -2, the first track point must have a negative X
                    // and a positive Y; the type name tells which chart failed.
                    Assert.True(track[0].X < 0 && track[0].Y > 0, chart.GetType().Name);
                }
            }
            finally
            {
                IMUDef.DirectionVelocityXYUnit = unit;
            }
        }

        [Fact]
        public void LevelMeterKeepsLongScaleTextsApart()
        {
            Form f = new Form();
            LevelMeter meter = new LevelMeter(100, false);
            f.Controls.Add(meter);
            f.Show();
            try
            {
                Control max = Ui.Field<Control>(meter, "lblMax");
                Control min = Ui.Field<Control>(meter, "lblMin");
                Assert.Equal("1000", max.Text);
                // Max must begin past min's right edge, so the two texts cannot overlap.
                Assert.True(max.Left > min.Right);
            }
            finally
            {
                f.Close();
            }
        }
    }
}
