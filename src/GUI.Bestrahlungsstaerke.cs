/*
 * Plots one stored row of four irradiance components as a group of five bars in chartSpectrum3.
 * zeichneBesStaerke takes a measurement index from 0 to 9 and a row index into
 * values_MaxBes_MaxDosis. The measurement index picks both the chart series and one of ten sets of
 * DataPoint fields. Every branch fills its five points with the same layout: X 1 holds the sum of
 * columns 0 to 3, and X 2 to 5 hold those columns one at a time. The series color comes from the
 * shared fields rgb_rot_anteil, rgb_gruen_anteil and rgb_blau_anteil, using whatever they hold at
 * call time.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Security.Cryptography;

#endregion

namespace WindowsFormsApplication1
{
    public partial class GUI : Form
    {
/// <summary>
/// An index outside 0 to 9 matches no branch, so the call does nothing and throws nothing. For an
/// index in range, the chart must already hold at least nummerMessung + 1 series, or the Series
/// indexer throws. Row must also be a valid first index of values_MaxBes_MaxDosis.
/// </summary>
private void zeichneBesStaerke(int nummerMessung, int row)
        {
            // Index 0 uses the mess1_ points and series 0. Each later branch shifts both by one,
            // so series n always pairs with the mess(n+1)_ fields.
            if (nummerMessung == 0)
            {
                // X 1 carries the total of the four columns. Example: a row of 100, 20, 5 and 1
                // gives Y = 126 here, then 100, 20, 5 and 1 at X 2 to 5. The sum is formed before
                // conversion, so with floating values the rounding happens once, on the total.
                // Convert.ToInt32 rounds halves to even (2.5 becomes 2) and throws
                // OverflowException beyond the int range.
                mess1_Ges_Staerke.SetValueXY(1d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0] + values_MaxBes_MaxDosis[row, 1] + values_MaxBes_MaxDosis[row, 2] + values_MaxBes_MaxDosis[row, 3]));
                // Columns map in order: column 0 to the VIS point at X 2, 1 to UVA at X 3, 2 to
                // UVB at X 4, and 3 to UVC at X 5. These X positions fix the bar order on the
                // axis.
                mess1_VIS_Staerke.SetValueXY(2d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0]));
                mess1_UVA_Staerke.SetValueXY(3d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 1]));
                mess1_UVB_Staerke.SetValueXY(4d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 2]));
                mess1_UVC_Staerke.SetValueXY(5d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 3]));
                // The color is set on the whole series, so the last call for a given index decides
                // its color. Color.FromArgb throws ArgumentException if any of the three
                // components lies outside 0 to 255.
                chartSpectrum3.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
                // Points are appended in X order. Nothing here removes points already in the
                // series, so repeated calls for the same index add to what is there.
                chartSpectrum3.Series[nummerMessung].Points.Add(mess1_Ges_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess1_VIS_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess1_UVA_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess1_UVB_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess1_UVC_Staerke);
            }

            // Index 1 repeats the same five steps with the mess2_ points and series 1. The row is
            // not tied to the index, so any row of values_MaxBes_MaxDosis can be drawn into any
            // series.
            if (nummerMessung == 1)
            {
                mess2_Ges_Staerke.SetValueXY(1d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0] + values_MaxBes_MaxDosis[row, 1] + values_MaxBes_MaxDosis[row, 2] + values_MaxBes_MaxDosis[row, 3]));
                mess2_VIS_Staerke.SetValueXY(2d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0]));
                mess2_UVA_Staerke.SetValueXY(3d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 1]));
                mess2_UVB_Staerke.SetValueXY(4d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 2]));
                mess2_UVC_Staerke.SetValueXY(5d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 3]));
                chartSpectrum3.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess2_Ges_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess2_VIS_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess2_UVA_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess2_UVB_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess2_UVC_Staerke);
            }

            // Index 2 fills the mess3_ points and series 2. The conditions are separate ifs rather
            // than else-ifs, but they test distinct values of an unchanging parameter, so at most
            // one branch runs per call.
            if (nummerMessung == 2)
            {
                mess3_Ges_Staerke.SetValueXY(1d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0] + values_MaxBes_MaxDosis[row, 1] + values_MaxBes_MaxDosis[row, 2] + values_MaxBes_MaxDosis[row, 3]));
                mess3_VIS_Staerke.SetValueXY(2d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0]));
                mess3_UVA_Staerke.SetValueXY(3d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 1]));
                mess3_UVB_Staerke.SetValueXY(4d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 2]));
                mess3_UVC_Staerke.SetValueXY(5d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 3]));
                chartSpectrum3.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess3_Ges_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess3_VIS_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess3_UVA_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess3_UVB_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess3_UVC_Staerke);
            }

            // Index 3 uses mess4_ and series 3. A change to the bar layout has to be made in all
            // ten branches to keep every series on the same X positions.
            if (nummerMessung == 3)
            {
                mess4_Ges_Staerke.SetValueXY(1d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0] + values_MaxBes_MaxDosis[row, 1] + values_MaxBes_MaxDosis[row, 2] + values_MaxBes_MaxDosis[row, 3]));
                mess4_VIS_Staerke.SetValueXY(2d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0]));
                mess4_UVA_Staerke.SetValueXY(3d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 1]));
                mess4_UVB_Staerke.SetValueXY(4d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 2]));
                mess4_UVC_Staerke.SetValueXY(5d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 3]));
                chartSpectrum3.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess4_Ges_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess4_VIS_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess4_UVA_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess4_UVB_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess4_UVC_Staerke);
            }

            // Index 4 fills the mess5_ points into series 4, again with the total at X 1 and the
            // four columns at X 2 to 5.
            if (nummerMessung == 4)
            {
                mess5_Ges_Staerke.SetValueXY(1d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0] + values_MaxBes_MaxDosis[row, 1] + values_MaxBes_MaxDosis[row, 2] + values_MaxBes_MaxDosis[row, 3]));
                mess5_VIS_Staerke.SetValueXY(2d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0]));
                mess5_UVA_Staerke.SetValueXY(3d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 1]));
                mess5_UVB_Staerke.SetValueXY(4d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 2]));
                mess5_UVC_Staerke.SetValueXY(5d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 3]));
                chartSpectrum3.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess5_Ges_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess5_VIS_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess5_UVA_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess5_UVB_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess5_UVC_Staerke);
            }

            // Index 5 pairs series 5 with the mess6_ points. The rgb fields are read again here,
            // so all series drawn between changes to those fields share one color.
            if (nummerMessung == 5)
            {
                mess6_Ges_Staerke.SetValueXY(1d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0] + values_MaxBes_MaxDosis[row, 1] + values_MaxBes_MaxDosis[row, 2] + values_MaxBes_MaxDosis[row, 3]));
                mess6_VIS_Staerke.SetValueXY(2d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0]));
                mess6_UVA_Staerke.SetValueXY(3d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 1]));
                mess6_UVB_Staerke.SetValueXY(4d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 2]));
                mess6_UVC_Staerke.SetValueXY(5d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 3]));
                chartSpectrum3.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess6_Ges_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess6_VIS_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess6_UVA_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess6_UVB_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess6_UVC_Staerke);
            }

            // Index 6 writes the mess7_ points into series 6, with the same sum-then-columns
            // layout.
            if (nummerMessung == 6)
            {
                mess7_Ges_Staerke.SetValueXY(1d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0] + values_MaxBes_MaxDosis[row, 1] + values_MaxBes_MaxDosis[row, 2] + values_MaxBes_MaxDosis[row, 3]));
                mess7_VIS_Staerke.SetValueXY(2d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0]));
                mess7_UVA_Staerke.SetValueXY(3d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 1]));
                mess7_UVB_Staerke.SetValueXY(4d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 2]));
                mess7_UVC_Staerke.SetValueXY(5d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 3]));
                chartSpectrum3.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess7_Ges_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess7_VIS_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess7_UVA_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess7_UVB_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess7_UVC_Staerke);
            }

            // Index 7 writes the mess8_ points into series 7.
            if (nummerMessung == 7)
            {
                mess8_Ges_Staerke.SetValueXY(1d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0] + values_MaxBes_MaxDosis[row, 1] + values_MaxBes_MaxDosis[row, 2] + values_MaxBes_MaxDosis[row, 3]));
                mess8_VIS_Staerke.SetValueXY(2d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0]));
                mess8_UVA_Staerke.SetValueXY(3d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 1]));
                mess8_UVB_Staerke.SetValueXY(4d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 2]));
                mess8_UVC_Staerke.SetValueXY(5d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 3]));
                chartSpectrum3.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess8_Ges_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess8_VIS_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess8_UVA_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess8_UVB_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess8_UVC_Staerke);
            }

            // Index 8 writes the mess9_ points into series 8.
            if (nummerMessung == 8)
            {
                mess9_Ges_Staerke.SetValueXY(1d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0] + values_MaxBes_MaxDosis[row, 1] + values_MaxBes_MaxDosis[row, 2] + values_MaxBes_MaxDosis[row, 3]));
                mess9_VIS_Staerke.SetValueXY(2d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0]));
                mess9_UVA_Staerke.SetValueXY(3d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 1]));
                mess9_UVB_Staerke.SetValueXY(4d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 2]));
                mess9_UVC_Staerke.SetValueXY(5d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 3]));
                chartSpectrum3.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess9_Ges_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess9_VIS_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess9_UVA_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess9_UVB_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess9_UVC_Staerke);
            }

            // Index 9 is the highest value handled. It writes the mess10_ points into series 9, so
            // the chart needs at least ten series for this branch to succeed.
            if (nummerMessung == 9)
            {
                mess10_Ges_Staerke.SetValueXY(1d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0] + values_MaxBes_MaxDosis[row, 1] + values_MaxBes_MaxDosis[row, 2] + values_MaxBes_MaxDosis[row, 3]));
                mess10_VIS_Staerke.SetValueXY(2d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 0]));
                mess10_UVA_Staerke.SetValueXY(3d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 1]));
                mess10_UVB_Staerke.SetValueXY(4d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 2]));
                mess10_UVC_Staerke.SetValueXY(5d, Convert.ToInt32(values_MaxBes_MaxDosis[row, 3]));
                chartSpectrum3.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess10_Ges_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess10_VIS_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess10_UVA_Staerke);
                chartSpectrum3.Series[nummerMessung].Points.Add(mess10_UVB_Staerke);
                // The UVC point at X 5 is appended last, so after one call on an empty series its
                // points run X 1 to 5 in order.
                chartSpectrum3.Series[nummerMessung].Points.Add(mess10_UVC_Staerke);
            }
        }
    }
}
