/*
 * Draws one measurement's dose bars into chartSpectrum4. For the given measurement index, it reads
 * columns 4 to 7 of one row of values_MaxBes_MaxDosis. It writes their total and each of the four
 * values into that measurement's five points at x = 1 to 5, then appends those points to the
 * series with the same index. The series is tinted with whatever rgb_rot_anteil, rgb_gruen_anteil
 * and rgb_blau_anteil hold at call time, so those fields must be set first. Each index from 0 to 9
 * has its own point fields, mess1_* to mess10_*, and its own series; an index outside 0 to 9
 * matches no branch and changes nothing.
 */
namespace WindowsFormsApplication1
{
    public partial class GUI : System.Windows.Forms.Form
    {
        /// <summary>
        /// nummerMessung selects both the series of chartSpectrum4 and the point fields: 0 gives
        /// mess1_*, 9 gives mess10_*. row selects the row of values_MaxBes_MaxDosis, which must
        /// have at least eight columns because columns 4, 5, 6 and 7 are read. The branches are
        /// separate if statements rather than else if; this still works because each one tests a
        /// different constant, so at most one runs. Points are appended and never cleared here, so
        /// a second call for the same index appends the same five point objects again.
        /// </summary>
        private void zeichneBesDosis(int nummerMessung, int row)
        {
            // Index 0 writes mess1_* and series 0. Every later branch repeats exactly these steps
            // with the next set of fields and the next series, so a change here must be made in
            // all ten branches.
            if (nummerMessung == 0)
            {
                // The total is summed first and rounded once, so it can differ from the sum of the
                // four rounded bars. If the elements are floating point and each column holds 1.4,
                // the total 5.6 becomes 6, while each single bar becomes 1, which adds up to 4.
                // For such values Convert.ToInt32 rounds ties to even (2.5 gives 2, 3.5 gives 4)
                // and throws OverflowException beyond the int range.
                mess1_Ges_Dosis.SetValueXY(1, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4] + values_MaxBes_MaxDosis[row, 5] + values_MaxBes_MaxDosis[row, 6] + values_MaxBes_MaxDosis[row, 7]));
                // The x values 1 to 5 fix the bar order: total, then column 4 (VIS), column 5
                // (UVA), column 6 (UVB) and column 7 (UVC). Changing which column feeds which bar
                // means editing this mapping identically in every branch.
                mess1_VIS_Dosis.SetValueXY(2, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4]));
                mess1_UVA_Dosis.SetValueXY(3, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 5]));
                mess1_UVB_Dosis.SetValueXY(4, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 6]));
                mess1_UVC_Dosis.SetValueXY(5, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 7]));

                // Color.FromArgb throws ArgumentException if any of the three components lies
                // outside 0 to 255. Because it runs before the Add calls, a bad colour leaves the
                // points updated but not yet in the series.
                chartSpectrum4.Series[nummerMessung].Color = System.Drawing.Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);

                // Each call appends five points, in x order 1 to 5, after any points the series
                // already holds.
                chartSpectrum4.Series[nummerMessung].Points.Add(mess1_Ges_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess1_VIS_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess1_UVA_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess1_UVB_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess1_UVC_Dosis);
            }
            // Index 1 fills mess2_* and series 1, so chartSpectrum4 needs at least two series for
            // this branch. In general, index n needs n + 1 series, or the Series indexer fails.
            if (nummerMessung == 1)
            {
                mess2_Ges_Dosis.SetValueXY(1, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4] + values_MaxBes_MaxDosis[row, 5] + values_MaxBes_MaxDosis[row, 6] + values_MaxBes_MaxDosis[row, 7]));
                mess2_VIS_Dosis.SetValueXY(2, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4]));
                mess2_UVA_Dosis.SetValueXY(3, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 5]));
                mess2_UVB_Dosis.SetValueXY(4, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 6]));
                mess2_UVC_Dosis.SetValueXY(5, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 7]));

                chartSpectrum4.Series[nummerMessung].Color = System.Drawing.Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);

                chartSpectrum4.Series[nummerMessung].Points.Add(mess2_Ges_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess2_VIS_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess2_UVA_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess2_UVB_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess2_UVC_Dosis);
            }
            // Index 2 maps to mess3_* and series 2. The field number is always the index plus one,
            // while the series number equals the index.
            if (nummerMessung == 2)
            {
                mess3_Ges_Dosis.SetValueXY(1, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4] + values_MaxBes_MaxDosis[row, 5] + values_MaxBes_MaxDosis[row, 6] + values_MaxBes_MaxDosis[row, 7]));
                mess3_VIS_Dosis.SetValueXY(2, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4]));
                mess3_UVA_Dosis.SetValueXY(3, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 5]));
                mess3_UVB_Dosis.SetValueXY(4, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 6]));
                mess3_UVC_Dosis.SetValueXY(5, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 7]));

                chartSpectrum4.Series[nummerMessung].Color = System.Drawing.Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);

                chartSpectrum4.Series[nummerMessung].Points.Add(mess3_Ges_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess3_VIS_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess3_UVA_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess3_UVB_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess3_UVC_Dosis);
            }
            // Index 3 maps to mess4_* and series 3. The row argument is not tied to the index, so
            // any row of values_MaxBes_MaxDosis can be shown as any measurement.
            if (nummerMessung == 3)
            {
                mess4_Ges_Dosis.SetValueXY(1, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4] + values_MaxBes_MaxDosis[row, 5] + values_MaxBes_MaxDosis[row, 6] + values_MaxBes_MaxDosis[row, 7]));
                mess4_VIS_Dosis.SetValueXY(2, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4]));
                mess4_UVA_Dosis.SetValueXY(3, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 5]));
                mess4_UVB_Dosis.SetValueXY(4, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 6]));
                mess4_UVC_Dosis.SetValueXY(5, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 7]));

                chartSpectrum4.Series[nummerMessung].Color = System.Drawing.Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);

                chartSpectrum4.Series[nummerMessung].Points.Add(mess4_Ges_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess4_VIS_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess4_UVA_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess4_UVB_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess4_UVC_Dosis);
            }
            // Index 4 maps to mess5_* and series 4, with the same column-to-bar mapping of 4 to
            // VIS through 7 to UVC.
            if (nummerMessung == 4)
            {
                mess5_Ges_Dosis.SetValueXY(1, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4] + values_MaxBes_MaxDosis[row, 5] + values_MaxBes_MaxDosis[row, 6] + values_MaxBes_MaxDosis[row, 7]));
                mess5_VIS_Dosis.SetValueXY(2, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4]));
                mess5_UVA_Dosis.SetValueXY(3, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 5]));
                mess5_UVB_Dosis.SetValueXY(4, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 6]));
                mess5_UVC_Dosis.SetValueXY(5, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 7]));

                chartSpectrum4.Series[nummerMessung].Color = System.Drawing.Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);

                chartSpectrum4.Series[nummerMessung].Points.Add(mess5_Ges_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess5_VIS_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess5_UVA_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess5_UVB_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess5_UVC_Dosis);
            }
            // Index 5 maps to mess6_* and series 5. Like every branch, it overwrites the colour of
            // its series on each call, so the last call for an index decides that series' colour.
            if (nummerMessung == 5)
            {
                mess6_Ges_Dosis.SetValueXY(1, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4] + values_MaxBes_MaxDosis[row, 5] + values_MaxBes_MaxDosis[row, 6] + values_MaxBes_MaxDosis[row, 7]));
                mess6_VIS_Dosis.SetValueXY(2, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4]));
                mess6_UVA_Dosis.SetValueXY(3, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 5]));
                mess6_UVB_Dosis.SetValueXY(4, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 6]));
                mess6_UVC_Dosis.SetValueXY(5, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 7]));

                chartSpectrum4.Series[nummerMessung].Color = System.Drawing.Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);

                chartSpectrum4.Series[nummerMessung].Points.Add(mess6_Ges_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess6_VIS_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess6_UVA_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess6_UVB_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess6_UVC_Dosis);
            }
            // Index 6 maps to mess7_* and series 6. The total at x = 1 again sums the four columns
            // before rounding.
            if (nummerMessung == 6)
            {
                mess7_Ges_Dosis.SetValueXY(1, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4] + values_MaxBes_MaxDosis[row, 5] + values_MaxBes_MaxDosis[row, 6] + values_MaxBes_MaxDosis[row, 7]));
                mess7_VIS_Dosis.SetValueXY(2, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4]));
                mess7_UVA_Dosis.SetValueXY(3, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 5]));
                mess7_UVB_Dosis.SetValueXY(4, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 6]));
                mess7_UVC_Dosis.SetValueXY(5, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 7]));

                chartSpectrum4.Series[nummerMessung].Color = System.Drawing.Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);

                chartSpectrum4.Series[nummerMessung].Points.Add(mess7_Ges_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess7_VIS_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess7_UVA_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess7_UVB_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess7_UVC_Dosis);
            }
            // Index 7 maps to mess8_* and series 7, so the chart needs at least eight series by
            // this point.
            if (nummerMessung == 7)
            {
                mess8_Ges_Dosis.SetValueXY(1, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4] + values_MaxBes_MaxDosis[row, 5] + values_MaxBes_MaxDosis[row, 6] + values_MaxBes_MaxDosis[row, 7]));
                mess8_VIS_Dosis.SetValueXY(2, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4]));
                mess8_UVA_Dosis.SetValueXY(3, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 5]));
                mess8_UVB_Dosis.SetValueXY(4, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 6]));
                mess8_UVC_Dosis.SetValueXY(5, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 7]));

                chartSpectrum4.Series[nummerMessung].Color = System.Drawing.Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);

                chartSpectrum4.Series[nummerMessung].Points.Add(mess8_Ges_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess8_VIS_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess8_UVA_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess8_UVB_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess8_UVC_Dosis);
            }
            // Index 8 maps to mess9_* and series 8.
            if (nummerMessung == 8)
            {
                mess9_Ges_Dosis.SetValueXY(1, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4] + values_MaxBes_MaxDosis[row, 5] + values_MaxBes_MaxDosis[row, 6] + values_MaxBes_MaxDosis[row, 7]));
                mess9_VIS_Dosis.SetValueXY(2, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4]));
                mess9_UVA_Dosis.SetValueXY(3, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 5]));
                mess9_UVB_Dosis.SetValueXY(4, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 6]));
                mess9_UVC_Dosis.SetValueXY(5, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 7]));

                chartSpectrum4.Series[nummerMessung].Color = System.Drawing.Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);

                chartSpectrum4.Series[nummerMessung].Points.Add(mess9_Ges_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess9_VIS_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess9_UVA_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess9_UVB_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess9_UVC_Dosis);
            }
            // Index 9 is the last index handled; mess10_* and series 9 require chartSpectrum4 to
            // hold ten series. A value of 10 or more, or below 0, passes every test and returns
            // without drawing.
            if (nummerMessung == 9)
            {
                mess10_Ges_Dosis.SetValueXY(1, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4] + values_MaxBes_MaxDosis[row, 5] + values_MaxBes_MaxDosis[row, 6] + values_MaxBes_MaxDosis[row, 7]));
                mess10_VIS_Dosis.SetValueXY(2, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 4]));
                mess10_UVA_Dosis.SetValueXY(3, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 5]));
                mess10_UVB_Dosis.SetValueXY(4, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 6]));
                mess10_UVC_Dosis.SetValueXY(5, System.Convert.ToInt32(values_MaxBes_MaxDosis[row, 7]));

                chartSpectrum4.Series[nummerMessung].Color = System.Drawing.Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);

                chartSpectrum4.Series[nummerMessung].Points.Add(mess10_Ges_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess10_VIS_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess10_UVA_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess10_UVB_Dosis);
                chartSpectrum4.Series[nummerMessung].Points.Add(mess10_UVC_Dosis);
            }
        }
    }
}
