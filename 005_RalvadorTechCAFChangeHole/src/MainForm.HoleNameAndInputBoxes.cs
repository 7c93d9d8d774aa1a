/*
 * Builds the text label for one hole from its parameters, and handles the numeric input boxes on
 * the hole settings form. MakeHoleName picks a caption and fills a single HoleDesc according to
 * the hole type. It passes both to GetHoleDescription and adds an "n-" count prefix when there is
 * more than one hole. The ValueChanged handlers forward diameter edits to the matching
 * Update…Tolerance routines. The bottom-angle TextChanged handlers warn about non-positive or
 * unparseable text, and the Click and Enter handlers select a box's whole text so typing replaces
 * it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ralvador.Tech.MW;
using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.ChangeHole
{
    /// <summary>自動製図支援の穴関連設定のメインフォーム</summary>
    public partial class MainForm : Form
    {
        /// <summary>穴名を作成する(ガイド線側の穴名とは異なります)</summary>
        /// <param name="holeCount">1から始まる穴数(n-mmmm深さのnにあたる部分)</param>
        /// <param name="holeParams">穴パラメーター</param>
        /// <returns>穴名</returns>
        private string MakeHoleName(int holeCount, HoleParams holeParams)
        {
            // Joins the hole count to the description only in the multi-hole branch at the end of
            // this method.
            const string Hyphen = "-";
            // One HoleDesc is filled per call, and each case sets only the fields that apply to
            // its hole type. Any field a case skips keeps whatever value new HoleDesc() gave it,
            // and GetHoleDescription receives it that way.
            HoleDesc hole = new HoleDesc();

            //穴名
            string holeCaption = string.Empty;
            // Each case chooses a fixed caption and decides how every number is turned into text.
            // Size and depth conversions differ between cases: some go through CadUty.MmString,
            // others are multiplied by 1000, passed to CadMath.Val and converted with ToString. A
            // change to one case does not carry over to the others.
            switch (holeParams.HoleType)
            {
                case CadConst.HoleType.Normal:
                    holeCaption = "HOLE";
                    // Diameter and depth both go through CadUty.MmString here, unlike most other
                    // cases, which multiply by 1000 first.
                    hole.Size = CadUty.MmString(holeParams.Diameter);
                    hole.Depth = CadUty.MmString(holeParams.Depth);

                    // The tolerance class and its limits are written only when UseTolerance is
                    // set. Otherwise Limit, Max and Min are left as HoleDesc initialised them.
                    if (holeParams.UseTolerance)
                    {
                        hole.Limit = holeParams.Tolerance;
                        // Tolerance limits are multiplied by 1000 before CadMath.Val.
                        // double.ToString uses the current culture, so the decimal separator in
                        // the result follows the machine's regional settings.
                        hole.Max = CadMath.Val(holeParams.TolMax * 1000).ToString();
                        hole.Min = CadMath.Val(holeParams.TolMin * 1000).ToString();
                    }

                    // The chamfer width is half the difference between the upper chamfer diameter
                    // and the hole diameter. For example, 12 and 10 give 1.
                    double topChamfer1 = (holeParams.UpperChamferDiameter - holeParams.Diameter) / 2;
                    // An upper chamfer diameter below the hole diameter gives a negative width.
                    // For example, 8 and 10 give −1, which is forced to 0 before formatting so the
                    // label never shows a negative chamfer.
                    if (topChamfer1 < 0)
                    {
                        topChamfer1 = 0;
                    }
                    hole.Chamfer = CadUty.MmString(topChamfer1);
                    break;

                case CadConst.HoleType.Counter:
                    holeCaption = "COUNTER_HOLE";
                    hole.Size = CadUty.MmString(holeParams.Diameter);
                    // In this case the size uses MmString while the depth is multiplied by 1000
                    // and passed through CadMath.Val, so the two values are not formatted the same
                    // way.
                    hole.Depth = CadMath.Val(holeParams.Depth * 1000).ToString();

                    if (holeParams.UseTolerance)
                    {
                        hole.Limit = holeParams.Tolerance;
                        hole.Max = CadMath.Val(holeParams.TolMax * 1000).ToString();
                        hole.Min = CadMath.Val(holeParams.TolMin * 1000).ToString();
                    }

                    // The chamfer width is measured against the counterbore diameter, not the hole
                    // diameter. The difference passes through CadMath.Val first and is then halved
                    // and multiplied by 1000. Unlike the Normal and Plate cases, no clamp to zero
                    // is applied, so a negative difference reaches the text as it is.
                    hole.Chamfer = (CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2 * 1000).ToString();
                    // The counterbore size and depth are always written for this type. Only their
                    // tolerance block depends on a flag.
                    hole.CounterSize = CadMath.Val(holeParams.CounterDiameter * 1000).ToString();
                    hole.CounterDepth = CadMath.Val(holeParams.CounterDepth * 1000).ToString();

                    // The counterbore tolerance is controlled by its own flag,
                    // UseCounterTolerance, separate from UseTolerance. This case only checks the
                    // counterbore flag.
                    if (holeParams.UseCounterTolerance)
                    {
                        hole.CounterLimit = holeParams.CounterTolerance;
                        hole.CounterMax = CadMath.Val(holeParams.CounterTolMax * 1000).ToString();
                        hole.CounterMin = CadMath.Val(holeParams.CounterTolMin * 1000).ToString();
                    }
                    break;

                case CadConst.HoleType.CounterTap:
                    holeCaption = "COUNTER_TAP";
                    // The tap name comes from TapSize here, while the Tap case below takes it from
                    // Size.
                    hole.TapName = holeParams.TapSize;
                    hole.TapPitch = CadMath.Val(holeParams.Pitch * 1000).ToString();
                    // A tap depth that comes out zero or negative after scaling is written as an
                    // empty string. GetHoleDescription then receives no depth for the thread at
                    // all instead of a "0".
                    if (CadMath.Val(holeParams.TapDepth * 1000) <= 0)
                    {
                        hole.TapDepth = string.Empty;
                    }
                    else
                    {
                        hole.TapDepth = CadMath.Val(holeParams.TapDepth * 1000).ToString();
                    }

                    hole.Size = CadMath.Val(holeParams.Diameter * 1000).ToString();
                    // The same empty-on-non-positive rule is applied to the drilled depth, so a
                    // zero depth drops out of the counterbored tap label too.
                    if (CadMath.Val(holeParams.Depth * 1000) <= 0)
                    {
                        hole.Depth = string.Empty;
                    }
                    else
                    {
                        hole.Depth = CadMath.Val(holeParams.Depth * 1000).ToString();
                    }

                    // As in the Counter case, the chamfer width is taken from the counterbore
                    // diameter with no clamp to zero.
                    hole.Chamfer = (CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2 * 1000).ToString();
                    hole.CounterSize = CadMath.Val(holeParams.CounterDiameter * 1000).ToString();
                    hole.CounterDepth = CadMath.Val(holeParams.CounterDepth * 1000).ToString();
                    // This case has no UseTolerance block, so Limit, Max and Min stay unset for
                    // counterbored taps. Only the counterbore tolerance can appear.
                    if (holeParams.UseCounterTolerance)
                    {
                        hole.CounterLimit = holeParams.CounterTolerance;
                        hole.CounterMax = CadMath.Val(holeParams.CounterTolMax * 1000).ToString();
                        hole.CounterMin = CadMath.Val(holeParams.CounterTolMin * 1000).ToString();
                    }
                    break;

                case CadConst.HoleType.PipeTap:
                    holeCaption = "PIPE";
                    // The pipe case writes size, tap name and tolerance first. The pitch, tap
                    // depth and chamfer fields follow after the tolerance block.
                    hole.Size = CadMath.Val(holeParams.Diameter * 1000).ToString();
                    hole.Depth = CadMath.Val(holeParams.Depth).ToString();
                    hole.TapName = holeParams.TapSize;

                    if (holeParams.UseTolerance)
                    {
                        hole.Limit = holeParams.Tolerance;
                        hole.Max = CadMath.Val(holeParams.TolMax * 1000).ToString();
                        hole.Min = CadMath.Val(holeParams.TolMin * 1000).ToString();
                    }

                    // Depth is assigned a second time here, now multiplied by 1000. Because it
                    // comes later, this is the value GetHoleDescription receives.
                    hole.Depth = CadMath.Val(holeParams.Depth * 1000).ToString();
                    hole.TapPitch = CadMath.Val(holeParams.Pitch * 1000).ToString();
                    // Unlike the Tap and CounterTap cases, a zero tap depth is not turned into an
                    // empty string here, so it is formatted like any other value.
                    hole.TapDepth = CadMath.Val(holeParams.TapDepth * 1000).ToString();
                    // The chamfer width is measured against TapDiameter, halved after CadMath.Val
                    // and multiplied by 1000, with no clamp to zero.
                    hole.Chamfer = (CadMath.Val(holeParams.UpperChamferDiameter - holeParams.TapDiameter) / 2 * 1000).ToString();
                    break;

                case CadConst.HoleType.Plate:
                    holeCaption = "PLATE";
                    hole.Size = CadMath.Val(holeParams.Diameter * 1000).ToString();
                    hole.Depth = CadMath.Val(holeParams.Depth * 1000).ToString();
                    // For plates, the upper chamfer diameter itself is used as the chamfer value,
                    // not half its difference from the hole diameter. Only negatives are
                    // corrected, to 0.
                    double topChamfer4 = holeParams.UpperChamferDiameter;
                    if (topChamfer4 < 0)
                    {
                        topChamfer4 = 0;
                    }
                    hole.Chamfer = CadUty.MmString(topChamfer4);
                    break;

                case CadConst.HoleType.Tap:
                    holeCaption = "TAP";
                    hole.Size = CadMath.Val(holeParams.Diameter * 1000).ToString();
                    hole.Depth = CadMath.Val(holeParams.Depth * 1000).ToString();
                    // The tap name is read from Size, not TapSize as in the CounterTap case.
                    hole.TapName = holeParams.Size;
                    hole.TapPitch = CadMath.Val(holeParams.Pitch * 1000).ToString();

                    // As in the counterbored tap, a non-positive tap depth after scaling leaves
                    // TapDepth empty so it is left out of the label. The drilled Depth above has
                    // no such check.
                    if (CadMath.Val(holeParams.TapDepth * 1000) <= 0)
                    {
                        hole.TapDepth = string.Empty;
                    }
                    else
                    {
                        hole.TapDepth = CadMath.Val(holeParams.TapDepth * 1000).ToString();
                    }

                    // The chamfer width is half the difference between the upper chamfer diameter
                    // and the hole diameter, multiplied by 1000, and it is not clamped to zero.
                    hole.Chamfer = (CadMath.Val(holeParams.UpperChamferDiameter - holeParams.Diameter) / 2 * 1000).ToString();
                    break;
            }

            // GetHoleDescription joins the caption and whichever fields the chosen case filled
            // into the final label text.
            string holeName = hole.GetHoleDescription(holeCaption);
            // Counts of 2 or more get a prefix: a count of 3 yields "3-" followed by the
            // description. A count of 1, and likewise 0 or a negative number, returns the
            // description alone.
            if (holeCount >= 2)
            {
                return holeCount.ToString() + Hyphen + holeName;
            }
            else
            {
                return holeName;
            }
        }

        #region コントロールのイベント処理

        /// <summary>
        /// ザグリタップ穴のザグリ径を変更する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudCBTHCBDiameter_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown raises ValueChanged whenever Value actually changes, whether from the
            // keyboard, the spin buttons or code. UpdateCBTHCBoreTolerance therefore runs on every
            // such change.
            UpdateCBTHCBoreTolerance();
        }

        /// <summary>
        /// 通常穴の穴径を変更する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudNHHoleDiameter_ValueChanged(object sender, EventArgs e)
        {
            // Each edit to the normal-hole diameter is followed at once by UpdateNHTolerance, so
            // the tolerance shown tracks the diameter without a separate refresh.
            UpdateNHTolerance();
        }

        /// <summary>
        /// ザグリ穴のザグリ径を変更する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudCBHDiameter_ValueChanged(object sender, EventArgs e)
        {
            // Changes to the counterbore diameter drive UpdateCBHCBoreTolerance, separately from
            // the pilot-hole diameter handled below.
            UpdateCBHCBoreTolerance();
        }

        /// <summary>
        /// ザグリ穴の下穴径を変更する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudCBHDiameterUH_ValueChanged(object sender, EventArgs e)
        {
            // The pilot-hole diameter has its own handler calling UpdateCBHTolerance, so the
            // counterbore and pilot-hole tolerances are refreshed independently.
            UpdateCBHTolerance();
        }

        /// <summary>
        /// フォームを閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //位置を保存
            IniFile.ChangeHole_FormLocation2 = Location;
        }

        #endregion

        #region 下穴角度の制御
        /// <summary>
        /// Checks the bottom angle as shown in the box each time its text changes, so the text
        /// checked is the one the key has just made. A positive number passes silently. Zero or a
        /// negative number shows Message18. Text that does not parse shows Message17.
        /// </summary>
        private void nudTHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            // Text is read instead of Value because Text changes with each keystroke, while Value
            // is only updated after the control validates. The check therefore sees what the user
            // is typing now.
            string msg = ((NumericUpDown)sender).Text;
            // The initial 0 is not used, since TryParse always assigns the out value.
            double dLimit = 0;

            // TryParse uses the current culture, so a comma or point decimal is accepted according
            // to regional settings. An empty box, for example after the user deletes all the text,
            // fails the parse and shows Message17.
            if (System.Double.TryParse(msg, out dLimit) == true)
            {
                // Any positive value ends the handler at once, so Application.DoEvents at the end
                // runs only after one of the two message boxes.
                if (0 < dLimit)
                    return;
                // The box is owned by this form and is modal. It appears on each offending
                // keystroke, for example when 0 is typed as the first digit of a number.
                MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
            }
            else
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
            }

            // Application.DoEvents lets Windows process pending messages after the message box
            // closes, before the handler returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Same rule as nudTHBottomAngle_TextChanged, applied to the counterbored-tap bottom-angle
        /// box. The six bottom-angle handlers here are separate copies, so a change to the rule has
        /// to be made in each of them.
        /// </summary>
        private void nudCBTHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            // The cast requires that only a NumericUpDown is wired to this handler. Any other
            // sender throws InvalidCastException.
            string msg = ((NumericUpDown)sender).Text;
            double dLimit = 0;

            if (System.Double.TryParse(msg, out dLimit) == true)
            {
                if (0 < dLimit)
                    return;
                MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
            }
            else
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Same positive-only check, for the normal-hole bottom angle. Zero and negative values
        /// warn with Message18, text that does not parse with Message17.
        /// </summary>
        private void nudNHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            string msg = ((NumericUpDown)sender).Text;
            double dLimit = 0;

            if (System.Double.TryParse(msg, out dLimit) == true)
            {
                if (0 < dLimit)
                    return;
                MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
            }
            else
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Same positive-only check, for the counterbored-hole bottom angle, with the same two
        /// messages and the same order of checks.
        /// </summary>
        private void nudCBHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            string msg = ((NumericUpDown)sender).Text;
            double dLimit = 0;

            if (System.Double.TryParse(msg, out dLimit) == true)
            {
                if (0 < dLimit)
                    return;
                MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
            }
            else
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Same positive-only check, for the tap-plate bottom-angle box.
        /// </summary>
        private void nudPTBottomAngle_TextChanged(object sender, EventArgs e)
        {
            string msg = ((NumericUpDown)sender).Text;
            double dLimit = 0;

            if (System.Double.TryParse(msg, out dLimit) == true)
            {
                if (0 < dLimit)
                    return;
                MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
            }
            else
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Same positive-only check, for the remaining bottom-angle box. Like the others, a
        /// positive parse returns without any message.
        /// </summary>
        private void nudPHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            string msg = ((NumericUpDown)sender).Text;
            double dLimit = 0;

            if (System.Double.TryParse(msg, out dLimit) == true)
            {
                if (0 < dLimit)
                    return;
                MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
            }
            else
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
            }

            Application.DoEvents();
        }
        #endregion

        #region テキストを選択状態にする
        /// <summary>
        /// Select(start, length) on a NumericUpDown selects a range in its text area. Starting at 0
        /// with the full text length selects everything, so the next key typed replaces the old
        /// number. On an empty box the length is 0 and nothing is selected.
        /// </summary>
        private void SelectAllInNumericUpDown(NumericUpDown numericUpDown)
        {
            //すべて選択
            numericUpDown.Select(0, numericUpDown.Text.Length);
        }

        //タッピング
        private void nudTHDiameter_Click(object sender, EventArgs e)
        {
            // Each box is wired to both Click and Enter. Enter covers focus arriving by Tab, and
            // Click covers a mouse click, which would otherwise drop a caret into the text after
            // focus was gained. Every handler casts sender and must only be attached to
            // NumericUpDown controls.
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHPitch_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHPitch_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHDiameterBT_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHDiameterBT_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHDepthBT_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHDepthBT_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHChamferTop_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHChamferTop_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHChamferTopAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHChamferBottom_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHChamferBottom_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        //ザグリタップ
        private void nudCBTHCBDiameter_Click(object sender, EventArgs e)
        {
            // Counterbored tap boxes, using the same select-all pattern. Like the tap group, these
            // include the counterbore tolerance limits, so entering a tolerance also starts with
            // its text fully selected.
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHCBDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHCBDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHCBDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHCBTolMax_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHCBTolMax_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHCBTolMin_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHCBTolMin_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHThreadDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHThreadDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHPitch_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHPitch_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHThreadDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHThreadDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHBTDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHBTDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHBTDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHBTDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHChamferTop_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHChamferTop_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHChamferTopAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHChamferBottom_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHChamferBottom_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBTHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        //nh
        private void nudNHHoleDiameter_Click(object sender, EventArgs e)
        {
            // Normal-hole boxes. Selecting the hole diameter here does not by itself change Value,
            // so UpdateNHTolerance runs only once a new number is actually committed.
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHHoleDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHHoleDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHTolMax_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHTolMax_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHTolMin_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHTolMin_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHChamferTop_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHChamferTop_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHChamferTopAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHChamferBottom_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHChamferBottom_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        //capscrew
        private void nudCBHDiameter_Click(object sender, EventArgs e)
        {
            // Counterbored-hole boxes, covering both the counterbore and pilot-hole dimensions
            // with their separate tolerance limits.
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHCBTolMax_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHCBTolMax_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHCBTolMin_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHCBTolMin_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHDiameterUH_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHDiameterUH_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHDepthUH_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHDepthUH_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHUHTolMax_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHUHTolMax_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHUHTolMin_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHUHTolMin_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferTop_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferTop_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferTopAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferBottom_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferBottom_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        //tapping plate
        private void nudPTDiameter_Click(object sender, EventArgs e)
        {
            // Tap-plate boxes, using the same select-all pattern as the groups above.
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudPTDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudPTPitch_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudPTPitch_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudPTThreadDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudPTThreadDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudPTBTDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudPTBTDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        /// <summary>
        /// The depth box of the tap-plate group is handled for mouse clicks like the rest. Its cast
        /// assumes the sender is a NumericUpDown.
        /// </summary>
        private void nudPTBTDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        #endregion

    }
}
