/*
 * Dialog values move one way: the selected tab's controls are copied into one HoleParams value,
 * and the used edge centres go into a list of BuryHoleParam. Both are then handed to the document,
 * face, sketch and feature objects of the CAD layer. The edge list and the face are shared state
 * in AppGlobal that must be set before this handler runs, and the active document comes from Uty.
 * The order of steps matters: fills run before the sketch, the one-point sketch is made before
 * CreateHoles, and the extra points are added only once the feature exists. _close is set to true
 * right before Close is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ralvador.Tech.MW;
using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.RecogFeature
{
    public partial class HoleParamForm : Form
    {

        /// <summary>
        /// Reads the settings of the selected tab, checks them and, if all pass, fills the used
        /// circular edges on the selected face. It then creates one hole feature that has a sketch
        /// point at every edge centre, names it, colours it and closes the dialog. On any failed
        /// check it shows a message and returns, so the dialog stays open for correction.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // The tab order must match the case numbers below: 0 tapped, 1 counterbored tapped, 2
            // plain, 3 counterbored, 4 pipe tap, 5 plate. Any other index builds nothing into the
            // parameters, and the defaults of HoleParams go on to CreateHoles.
            int TabIndex = tabHoles.SelectedIndex;

            // A fresh HoleParams is made on each click, so any field the chosen case does not set
            // keeps its default. For example, the tapped case never sets CounterDiameter, and the
            // plain case never sets TapDiameter or Pitch.
            HoleParams sHoleParams = new HoleParams();

            // Each case reads only the controls of its own tab, whose names share one prefix: TH,
            // CBTH, NH, CBH, PT or PH. Values are read in a fixed order, and the first failed
            // check returns at once, so the later fields of that tab are never read.
            switch (TabIndex)
            {
                case 0:                         //タップ
                    sHoleParams.HoleType = CadConst.HoleType.Tap;

                    //規格
                    switch(((string)cboTHStandard.SelectedItem).ToUpper())
                    {
                        // The standard text is upper-cased before matching, so "iso" or "Ansi"
                        // also match. Any other text leaves StandardType at its HoleParams
                        // default.
                        case "ISO":
                            sHoleParams.StandardType = CadConst.StandardType.Iso;
                            break;
                        case "ANSI":
                            sHoleParams.StandardType = CadConst.StandardType.AnsiInch;
                            break;
                    }

                    //サイズ
                    if (cboTHSize.SelectedIndex < 0)
                    {
                        // DoEvents lets pending window messages run after the message box closes
                        // and before the handler returns.
                        MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    // The size is kept as the list text itself, not as its index. The index check
                    // just above ensures there is an entry to read.
                    sHoleParams.Size = (string)cboTHSize.SelectedItem;

                    //ネジ径
                    sHoleParams.TapDiameter = Convert.ToDouble(nudTHDiameter.Value) / 1000;
                    // Values from the numeric boxes are divided by 1000 before they are stored, so
                    // 6 in the box becomes 0.006. The check runs on the scaled value, which is
                    // positive exactly when the typed value is.
                    if (sHoleParams.TapDiameter <= 0)
                    {
                        // Each rejection shows its own message from Lang, and the same message
                        // number is reused for the same field on every tab. For example, Message9
                        // is used for every thread diameter and Message10 for every pitch.
                        MessageBox.Show(this, Lang.Message9, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //ピッチ
                    sHoleParams.Pitch = Convert.ToDouble(nudTHPitch.Value) / 1000;
                    // Pitch has no method choice, so zero or less is always rejected. A typed
                    // pitch of 1 is stored as 0.001.
                    if (sHoleParams.Pitch <= 0)
                    {
                        MessageBox.Show(this, Lang.Message10, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //ネジ深さ
                    sHoleParams.TapDepth = Convert.ToDouble(nudTHDepth.Value) / 1000;
                    // The depth method index maps to a value passed to CreateHoles. Index 0 uses
                    // the typed depth, which must be positive. Index 1 stores 0 and index 2 stores
                    // -1, and for those two the typed value is ignored. The same 0 / -1 mapping is
                    // used for every depth combo box in this method.
                    switch (cboTHDepth.SelectedIndex)
                    {
                        case 0:
                            if (sHoleParams.TapDepth <= 0)
                            {
                                MessageBox.Show(this, Lang.Message4, "RALVADOR CAD.CAF");
                                Application.DoEvents();
                                return;
                            }
                            break;
                        case 1:
                            sHoleParams.TapDepth = 0;
                            break;
                        case 2:
                            sHoleParams.TapDepth = -1;
                            break;
                    }

                    //底部径
                    sHoleParams.Diameter = Convert.ToDouble(nudTHDiameterBT.Value) / 1000;
                    // The bottom diameter is checked on its own and is not compared with the
                    // thread diameter read earlier.
                    if (sHoleParams.Diameter <= 0)
                    {
                        MessageBox.Show(this, Lang.Message11, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //底部深さ 
                    sHoleParams.Depth = Convert.ToDouble(nudTHDepthBT.Value) / 1000;
                    switch (cboTHDepthBT.SelectedIndex)
                    {
                        case 0:
                            // The bottom depth is only required when the thread depth was typed,
                            // because with method 1 or 2 the TapDepth is 0 or -1. So a zero bottom
                            // depth passes when the thread depth came from method 1 or 2.
                            if ((sHoleParams.TapDepth > 0) && (sHoleParams.Depth <= 0))
                            {
                                MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
                                Application.DoEvents();
                                return;
                            }
                            break;
                        case 1:
                            sHoleParams.Depth = 0;
                            break;
                        case 2:
                            sHoleParams.Depth = -1;
                            break;
                    }
                    // Angles are entered in degrees and stored in radians.
                    sHoleParams.BottomAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudTHBottomAngle.Value));

                    //ネジ実体
                    switch (cboTHThread.SelectedIndex)
                    {
                        // Index 0 means no thread body and index 1 means one. With no selection,
                        // or any other index, ThreadExists keeps its default.
                        case 0:
                            sHoleParams.ThreadExists = false;
                            break;
                        case 1:
                            sHoleParams.ThreadExists = true;
                            break;
                    }

                    //開口部ザグリ径
                    if (nudTHChamferTop.Value <= 0)
                        sHoleParams.UpperChamferDiameter = 0;
                    else
                        sHoleParams.UpperChamferDiameter = 2 * Convert.ToDouble(nudTHChamferTop.Value) / 1000 + sHoleParams.TapDiameter;
                    // The upper chamfer diameter set just above adds twice the typed chamfer to
                    // the tap diameter. A chamfer of 0.5 on a tap of 6 gives 2 × 0.5 / 1000 +
                    // 0.006 = 0.007. A chamfer of zero or less gives 0, and the angle is still
                    // stored.
                    sHoleParams.UpperChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudTHChamferTopAngle.Value));

                    //底部ザグリ径
                    if (nudTHChamferBottom.Value <= 0)
                        sHoleParams.LowerChamferDiameter = 0;
                    else
                        sHoleParams.LowerChamferDiameter = 2 * Convert.ToDouble(nudTHChamferBottom.Value) / 1000 + sHoleParams.Diameter;
                    // The lower chamfer grows from the bottom diameter instead of the tap
                    // diameter, so Diameter must already be read by this point. A bottom of 5 with
                    // a chamfer of 0.5 gives 0.006.
                    sHoleParams.LowerChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudTHChamferBottomAngle.Value));

                    //下穴径
                    sHoleParams.BeforehandDiameter = Convert.ToDouble(nudTHCastHoleDiameter.Value) / 1000;
                    // The cast hole diameter has no check, so zero passes. The hole colour is the
                    // back colour of this tab's colour label, and it is applied to the feature
                    // later only outside Inventor mode.
                    sHoleParams.Color = lblTHHoleColorValue.BackColor;

                    break;
                case 1:                         //カウンターボア・タップ
                    // This case reads two sizes from two lists, the counterbore size first and
                    // then the thread size. Each list must have a selection, or the handler stops.
                    sHoleParams.HoleType = CadConst.HoleType.CounterTap;

                    //規格
                    switch (((string)cboCBTHStandard.SelectedItem).ToUpper())
                    {
                        case "ISO":
                            sHoleParams.StandardType = CadConst.StandardType.Iso;
                            break;
                        case "ANSI":
                            sHoleParams.StandardType = CadConst.StandardType.AnsiInch;
                            break;
                    }

                    //座ぐりサイズ
                    if (cboCBTHCBSize.SelectedIndex < 0)
                    {
                        MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    sHoleParams.CounterSize = (string) cboCBTHCBSize.SelectedItem;

                    //座ぐり径
                    sHoleParams.CounterDiameter = Convert.ToDouble(nudCBTHCBDiameter.Value) / 1000;
                    // The counterbore diameter is checked alone. It is not compared with the
                    // thread diameter or the bottom diameter read later.
                    if(sHoleParams.CounterDiameter<=0)
                    {
                        MessageBox.Show(this, Lang.Message12, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //座ぐり公差
                    sHoleParams.CounterTolerance = "";
                    // Tolerance index 0 turns the tolerance off. Index 1 turns it on with an empty
                    // name and only the typed max/min values. Index 2 and up also pass the
                    // selected item text as the tolerance name.
                    switch (cboCBTHCBTolerance.SelectedIndex)
                    {
                        case 0:
                            sHoleParams.UseCounterTolerance = false;
                            break;
                        default:
                            sHoleParams.UseCounterTolerance = true;

                            if (cboCBTHCBTolerance.SelectedIndex != 1)
                            {
                                sHoleParams.CounterTolerance = (string)cboCBTHCBTolerance.SelectedItem;
                            }
                            // The limits are scaled like the other lengths, so a typed 0.02
                            // becomes 0.00002. No check is made that max is above min or that
                            // either one is non-zero.
                            sHoleParams.CounterTolMax = Convert.ToDouble(nudCBTHCBTolMax.Value) / 1000;
                            sHoleParams.CounterTolMin = Convert.ToDouble(nudCBTHCBTolMin.Value) / 1000;
                            break;
                    }

                    //座ぐり深さ
                    sHoleParams.CounterDepth = Convert.ToDouble(nudCBTHCBDepth.Value) / 1000;
                    // Counterbore depth has no depth method choice, so it must be typed and
                    // positive.
                    if (sHoleParams.CounterDepth <= 0)
                    {
                        MessageBox.Show(this, Lang.Message6, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //ネジサイズ
                    if (cboCBTHThreadSize.SelectedIndex < 0)
                    {
                        // The thread size list has its own selection check. It shows the same
                        // message as the counterbore size list, so the message does not tell which
                        // list is empty.
                        MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    // Size and TapSize both take the thread size here. The counterbore size was
                    // stored separately above.
                    sHoleParams.Size = (string)cboCBTHThreadSize.SelectedItem;
                    sHoleParams.TapSize = (string) cboCBTHThreadSize.SelectedItem;

                    //ネジ径
                    sHoleParams.TapDiameter = Convert.ToDouble(nudCBTHThreadDiameter.Value) / 1000;
                    if (sHoleParams.TapDiameter <= 0)
                    {
                        MessageBox.Show(this, Lang.Message9, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //ピッチ
                    sHoleParams.Pitch = Convert.ToDouble(nudCBTHPitch.Value) / 1000;
                    if (sHoleParams.Pitch <= 0)
                    {
                        MessageBox.Show(this, Lang.Message10, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //ネジ深さ
                    sHoleParams.TapDepth = Convert.ToDouble(nudCBTHThreadDepth.Value) / 1000;
                    switch (cboCBTHThreadDepth.SelectedIndex)
                    {
                        case 0:
                            if (sHoleParams.TapDepth <= 0)
                            {
                                MessageBox.Show(this, Lang.Message4, "RALVADOR CAD.CAF");
                                Application.DoEvents();
                                return;
                            }
                            break;
                        case 1:
                            sHoleParams.TapDepth = 0;
                            break;
                        case 2:
                            sHoleParams.TapDepth = -1;
                            break;
                    }

                    //底部径
                    sHoleParams.Diameter = Convert.ToDouble(nudCBTHBTDiameter.Value) / 1000;
                    if (sHoleParams.Diameter <= 0)
                    {
                        MessageBox.Show(this, Lang.Message11, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //底部深さ 
                    sHoleParams.Depth = Convert.ToDouble(nudCBTHBTDepth.Value) / 1000;
                    switch (cboCBTHBTDepth.SelectedIndex)
                    {
                        case 0:
                            if ((sHoleParams.TapDepth > 0) && (sHoleParams.Depth <= 0))
                            {
                                MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
                                Application.DoEvents();
                                return;
                            }
                            break;
                        case 1:
                            sHoleParams.Depth = 0;
                            break;
                        case 2:
                            sHoleParams.Depth = -1;
                            break;
                    }
                    // The conversion goes through CadMath.DegreeToRadian, so a bottom angle of 118
                    // is stored as about 2.0595.
                    sHoleParams.BottomAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudCBTHBottomAngle.Value));

                    //開口部ザグリ径
                    if (nudCBTHChamferTop.Value <= 0)
                        sHoleParams.UpperChamferDiameter = 0;
                    else
                        sHoleParams.UpperChamferDiameter = 2 * Convert.ToDouble(nudCBTHChamferTop.Value) / 1000 + sHoleParams.CounterDiameter;
                    // On this tab the upper chamfer grows from the counterbore diameter, not the
                    // tap diameter, so it sits around the counterbore opening. A counterbore of 11
                    // with a chamfer of 0.5 gives 0.012.
                    sHoleParams.UpperChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudCBTHChamferTopAngle.Value));

                    //底部ザグリ径
                    if (nudCBTHChamferBottom.Value <= 0)
                        sHoleParams.LowerChamferDiameter = 0;
                    else
                        sHoleParams.LowerChamferDiameter = 2 * Convert.ToDouble(nudCBTHChamferBottom.Value) / 1000 + sHoleParams.Diameter;
                    sHoleParams.LowerChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudCBTHChamferBottomAngle.Value));

                    //下穴径
                    sHoleParams.BeforehandDiameter = Convert.ToDouble(nudCBTHCastHoleDiameter.Value) / 1000;
                    sHoleParams.Color = lblCBTHHoleColorValue.BackColor;

                    break;
                case 2:                         //ノーマル
                    // A plain hole uses Diameter and Depth for the hole itself and sets no thread,
                    // pitch, tap size or counterbore fields.
                    sHoleParams.HoleType = CadConst.HoleType.Normal;

                    //規格
                    switch (((string)cboNHStandard.SelectedItem).ToUpper())
                    {
                        case "ISO":
                            sHoleParams.StandardType = CadConst.StandardType.Iso;
                            break;
                        case "ANSI":
                            sHoleParams.StandardType = CadConst.StandardType.AnsiInch;
                            break;
                    }

                    //サイズ
                    if (cboNHSize.SelectedIndex < 0)
                    {
                        MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    sHoleParams.Size = (string)cboNHSize.SelectedItem;

                    //穴径
                    sHoleParams.Diameter = Convert.ToDouble(nudNHHoleDiameter.Value) / 1000;
                    if (sHoleParams.Diameter <= 0)
                    {
                        MessageBox.Show(this, Lang.Message13, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //穴深度
                    sHoleParams.Depth = Convert.ToDouble(nudNHHoleDepth.Value) / 1000;
                    // The plain hole depth uses the same 0 and -1 mapping. Only method 0 checks
                    // the typed value, and it uses Message7 rather than the bottom depth message.
                    switch (cboNHHoleDepthMethod.SelectedIndex)
                    {
                        case 0:
                            if (sHoleParams.Depth <= 0)
                            {
                                MessageBox.Show(this, Lang.Message7, "RALVADOR CAD.CAF");
                                Application.DoEvents();
                                return;
                            }
                            break;
                        case 1:
                            sHoleParams.Depth = 0;
                            break;
                        case 2:
                            sHoleParams.Depth = -1;
                            break;
                    }

                    //底部角度
                    sHoleParams.BottomAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudNHBottomAngle.Value));

                    //穴径公差
                    sHoleParams.Tolerance = "";
                    // The hole tolerance fills UseTolerance, Tolerance, TolMax and TolMin, not the
                    // Counter fields. It follows the same index rules as the counterbore
                    // tolerance: 0 off, 1 on without a name, 2 and up on with the item text.
                    switch (cboNHTolerance.SelectedIndex)
                    {
                        case 0:
                            sHoleParams.UseTolerance = false;
                            break;
                        default:
                            sHoleParams.UseTolerance = true;

                            if (cboNHTolerance.SelectedIndex != 1)
                            {
                                sHoleParams.Tolerance = (string)cboNHTolerance.SelectedItem;
                            }
                            sHoleParams.TolMax = Convert.ToDouble(nudNHTolMax.Value) / 1000;
                            sHoleParams.TolMin = Convert.ToDouble(nudNHTolMin.Value) / 1000;
                            break;
                    }

                    //開口部ザグリ径
                    if (nudNHChamferTop.Value <= 0)
                        sHoleParams.UpperChamferDiameter = 0;
                    else
                        sHoleParams.UpperChamferDiameter = 2 * Convert.ToDouble(nudNHChamferTop.Value) / 1000 + sHoleParams.Diameter;
                    // Both chamfers on a plain hole grow from the same hole diameter, so equal
                    // typed chamfers give equal diameters. A hole of 8 with 0.5 at each end gives
                    // 0.009 at the top and at the bottom.
                    sHoleParams.UpperChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudNHChamferTopAngle.Value));

                    //底部ザグリ径
                    if (nudNHChamferBottom.Value <= 0)
                        sHoleParams.LowerChamferDiameter = 0;
                    else
                        sHoleParams.LowerChamferDiameter = 2 * Convert.ToDouble(nudNHChamferBottom.Value) / 1000 + sHoleParams.Diameter;
                    sHoleParams.LowerChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudNHChamferBottomAngle.Value));

                    //下穴径
                    sHoleParams.BeforehandDiameter = Convert.ToDouble(nudNHCastHoleDiameter.Value) / 1000;
                    sHoleParams.Color = lblNHHoleColorValue.BackColor;

                    break;
                case 3:                         //カウンターボア
                    // A counterbore hole has a counterbore and a lower hole. Diameter and Depth
                    // describe the lower hole and are read after the counterbore values.
                    sHoleParams.HoleType = CadConst.HoleType.Counter;

                    //規格
                    switch (((string)cboCBHStandard.SelectedItem).ToUpper())
                    {
                        case "ISO":
                            sHoleParams.StandardType = CadConst.StandardType.Iso;
                            break;
                        case "ANSI":
                            sHoleParams.StandardType = CadConst.StandardType.AnsiInch;
                            break;
                    }

                    //サイズ
                    if (cboCBHSize.SelectedIndex < 0)
                    {
                        MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    sHoleParams.Size = (string)cboCBHSize.SelectedItem;
                    // This hole type has one size list, so the counterbore size is the same as the
                    // hole size.
                    sHoleParams.CounterSize = sHoleParams.Size;

                    //座ぐり径
                    sHoleParams.CounterDiameter = Convert.ToDouble(nudCBHDiameter.Value) / 1000;
                    if (sHoleParams.CounterDiameter <= 0)
                    {
                        MessageBox.Show(this, Lang.Message12, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //座ぐり公差
                    sHoleParams.CounterTolerance = "";
                    switch (cboCBHCBTolerance.SelectedIndex)
                    {
                        case 0:
                            sHoleParams.UseCounterTolerance = false;
                            break;
                        default:
                            sHoleParams.UseCounterTolerance = true;

                            if (cboCBHCBTolerance.SelectedIndex != 1)
                            {
                                sHoleParams.CounterTolerance = (string)cboCBHCBTolerance.SelectedItem;
                            }
                            sHoleParams.CounterTolMax = Convert.ToDouble(nudCBHCBTolMax.Value) / 1000;
                            sHoleParams.CounterTolMin = Convert.ToDouble(nudCBHCBTolMin.Value) / 1000;
                            break;
                    }

                    //座ぐり深さ
                    sHoleParams.CounterDepth = Convert.ToDouble(nudCBHDepth.Value) / 1000;
                    if (sHoleParams.CounterDepth <= 0)
                    {
                        MessageBox.Show(this, Lang.Message6, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //底部径
                    sHoleParams.Diameter = Convert.ToDouble(nudCBHDiameterUH.Value) / 1000;
                    if (sHoleParams.Diameter <= 0)
                    {
                        // The lower hole diameter uses Message14, not the bottom diameter message
                        // of the tapped tabs.
                        MessageBox.Show(this, Lang.Message14, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //底部深さ 
                    sHoleParams.Depth = Convert.ToDouble(nudCBHDepthUH.Value) / 1000;
                    switch (cboCBHDepthUH.SelectedIndex)
                    {
                        case 0:
                            // Unlike the tapped tabs, method 0 here always needs a positive depth,
                            // because there is no thread depth that could relax the check.
                            if (sHoleParams.Depth <= 0)
                            {
                                MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
                                Application.DoEvents();
                                return;
                            }
                            break;
                        case 1:
                            sHoleParams.Depth = 0;
                            break;
                        case 2:
                            sHoleParams.Depth = -1;
                            break;
                    }
                    sHoleParams.BottomAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudCBHBottomAngle.Value));

                    //底部径公差
                    sHoleParams.Tolerance = "";
                    // This tolerance is for the lower hole and goes into the plain tolerance
                    // fields. The counterbore tolerance above goes into the Counter fields, so
                    // both can be set at once.
                    switch (cboCBHUHTolerance.SelectedIndex)
                    {
                        case 0:
                            sHoleParams.UseTolerance = false;
                            break;
                        default:
                            sHoleParams.UseTolerance = true;

                            if (cboCBHUHTolerance.SelectedIndex != 1)
                            {
                                sHoleParams.Tolerance = (string)cboCBHUHTolerance.SelectedItem;
                            }
                            sHoleParams.TolMax = Convert.ToDouble(nudCBHUHTolMax.Value) / 1000;
                            sHoleParams.TolMin = Convert.ToDouble(nudCBHUHTolMin.Value) / 1000;
                            break;
                    }

                    //開口部ザグリ径
                    if (nudCBHChamferTop.Value <= 0)
                        sHoleParams.UpperChamferDiameter = 0;
                    else
                        sHoleParams.UpperChamferDiameter = 2 * Convert.ToDouble(nudCBHChamferTop.Value) / 1000 + sHoleParams.CounterDiameter;
                    sHoleParams.UpperChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudCBHChamferTopAngle.Value));

                    //底部ザグリ径
                    if (nudCBHChamferBottom.Value <= 0)
                        sHoleParams.LowerChamferDiameter = 0;
                    else
                        sHoleParams.LowerChamferDiameter = 2 * Convert.ToDouble(nudCBHChamferBottom.Value) / 1000 + sHoleParams.Diameter;
                    sHoleParams.LowerChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudCBHChamferBottomAngle.Value));

                    //下穴径
                    sHoleParams.BeforehandDiameter = Convert.ToDouble(nudCBHCastHoleDiameter.Value) / 1000;
                    sHoleParams.Color = lblCBHHoleColorValue.BackColor;

                    break;
                case 4:                         //パイプタップ
                    sHoleParams.HoleType = CadConst.HoleType.PipeTap;

                    //規格
                    switch (((string)cboPTStandard.SelectedItem).ToUpper())
                    {
                        case "ISO":
                            sHoleParams.StandardType = CadConst.StandardType.Iso;
                            break;
                        case "ANSI":
                            sHoleParams.StandardType = CadConst.StandardType.AnsiInch;
                            break;
                    }

                    //サイズ
                    if (cboPTSize.SelectedIndex < 0)
                    {
                        MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    // The pipe tap has one size list, and its text is stored in both Size and
                    // TapSize. The counterbore size is left at its default.
                    sHoleParams.Size = (string)cboPTSize.SelectedItem;
                    sHoleParams.TapSize = (string)cboPTSize.SelectedItem;

                    //ネジ径
                    sHoleParams.TapDiameter = Convert.ToDouble(nudPTDiameter.Value) / 1000;
                    if (sHoleParams.TapDiameter <= 0)
                    {
                        MessageBox.Show(this, Lang.Message9, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //ピッチ
                    sHoleParams.Pitch = Convert.ToDouble(nudPTPitch.Value) / 1000;
                    if (sHoleParams.Pitch <= 0)
                    {
                        MessageBox.Show(this, Lang.Message10, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //ネジ深さ
                    sHoleParams.TapDepth = Convert.ToDouble(nudPTThreadDepth.Value) / 1000;
                    // Pipe taps have no depth method choice, so the thread depth must always be
                    // typed and positive.
                    if (sHoleParams.TapDepth <= 0)
                    {
                        MessageBox.Show(this, Lang.Message4, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //底部径
                    sHoleParams.Diameter = Convert.ToDouble(nudPTBTDiameter.Value) / 1000;
                    if (sHoleParams.Diameter <= 0)
                    {
                        MessageBox.Show(this, Lang.Message11, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //底部深さ 
                    sHoleParams.Depth = Convert.ToDouble(nudPTBTDepth.Value) / 1000;
                    // This check does not look at TapDepth. By this point TapDepth has already
                    // been proven positive, so method 0 always needs a positive bottom depth.
                    switch (cboPTBTDepth.SelectedIndex)
                    {
                        case 0:
                            if (sHoleParams.Depth <= 0)
                            {
                                MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
                                Application.DoEvents();
                                return;
                            }
                            break;
                        case 1:
                            sHoleParams.Depth = 0;
                            break;
                        case 2:
                            sHoleParams.Depth = -1;
                            break;
                    }
                    sHoleParams.BottomAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudPTBottomAngle.Value));

                    //ネジ実体
                    switch (cboPTThread.SelectedIndex)
                    {
                        case 0:
                            sHoleParams.ThreadExists = false;
                            break;
                        case 1:
                            sHoleParams.ThreadExists = true;
                            break;
                    }

                    //開口部ザグリ径
                    if (nudPTChamferTop.Value <= 0)
                        sHoleParams.UpperChamferDiameter = 0;
                    else
                        sHoleParams.UpperChamferDiameter = 2 * Convert.ToDouble(nudPTChamferTop.Value) / 1000 + sHoleParams.TapDiameter;
                    sHoleParams.UpperChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudPTChamferTopAngle.Value));

                    //底部ザグリ径
                    if (nudPTChamferBottom.Value <= 0)
                        sHoleParams.LowerChamferDiameter = 0;
                    else
                        sHoleParams.LowerChamferDiameter = 2 * Convert.ToDouble(nudPTChamferBottom.Value) / 1000 + sHoleParams.Diameter;
                    sHoleParams.LowerChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudPTChamferBottomAngle.Value));

                    //下穴径
                    sHoleParams.BeforehandDiameter = Convert.ToDouble(nudPTCastHoleDiameter.Value) / 1000;
                    sHoleParams.Color = lblPTHoleColorValue.BackColor;

                    break;
                case 5:                         //プレート部
                    // The plate case uses the chamfer fields in its own way. UpperChamferDiameter
                    // and UpperChamferAngle hold the plate diameter and angle, and the only
                    // chamfer is stored as the lower one, grown from the hole diameter.
                    sHoleParams.HoleType = CadConst.HoleType.Plate;

                    //規格
                    switch (((string)cboPHStandard.SelectedItem).ToUpper())
                    {
                        case "ISO":
                            sHoleParams.StandardType = CadConst.StandardType.Iso;
                            break;
                        case "ANSI":
                            sHoleParams.StandardType = CadConst.StandardType.AnsiInch;
                            break;
                    }

                    //サイズ
                    if (cboPHSize.SelectedIndex < 0)
                    {
                        MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    sHoleParams.Size = (string)cboPHSize.SelectedItem;

                    //プレート径
                    sHoleParams.UpperChamferDiameter = Convert.ToDouble(nudPHPlateDiameter.Value) / 1000;
                    // The plate diameter is a direct value, not a chamfer width, so it is neither
                    // doubled nor added to another diameter. A typed 20 becomes 0.02.
                    if (sHoleParams.UpperChamferDiameter <= 0)
                    {
                        MessageBox.Show(this, Lang.Message15, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    sHoleParams.UpperChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudPHAngle.Value));

                    //穴径
                    sHoleParams.Diameter = Convert.ToDouble(nudPHDiameter.Value) / 1000;
                    if (sHoleParams.Diameter <= 0)
                    {
                        MessageBox.Show(this, Lang.Message16, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //埋込寸法
                    sHoleParams.PlateEmbed = Convert.ToDouble(nudPHEmbed.Value) / 1000;

                    //穴深度
                    sHoleParams.Depth = Convert.ToDouble(nudPHDepth.Value) / 1000;
                    // PlateEmbed, read just above, has no check here. The depth that follows uses
                    // the usual 0 and -1 mapping, with method 0 requiring a positive typed value.
                    switch(cboPHDepth.SelectedIndex)
                    {
                        case 0:
                            if (sHoleParams.Depth <= 0)
                            {
                                MessageBox.Show(this, Lang.Message7, "RALVADOR CAD.CAF");
                                Application.DoEvents();
                                return;
                            }
                            break;
                        case 1:
                            sHoleParams.Depth = 0;
                            break;
                        case 2:
                            sHoleParams.Depth = -1;
                            break;
                    }

                    //底部角度
                    sHoleParams.BottomAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudPHBottomAngle.Value));

                    //開口部ザグリ径
                    if (nudPHChamfer.Value <= 0)
                        sHoleParams.LowerChamferDiameter = 0;
                    else
                        sHoleParams.LowerChamferDiameter = 2 * Convert.ToDouble(nudPHChamfer.Value) / 1000 + sHoleParams.Diameter;
                    // With a hole of 10 and a chamfer of 1, the lower chamfer diameter is 2 × 1 /
                    // 1000 + 0.01 = 0.012.
                    sHoleParams.LowerChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudPHChamferAngle.Value));

                    //下穴径
                    sHoleParams.BeforehandDiameter = Convert.ToDouble(nudPHCastHoleDiameter.Value) / 1000;
                    sHoleParams.Color = lblPHHoleColorValue.BackColor;

                    break;
            }

            // The document check comes after the input checks, so input errors are reported even
            // with no part open. Both failures here show the same message.
            BraraTiaDocument Doc = Uty.ActiveDocument;
            if (Doc == null)
            {
                MessageBox.Show(this, "部品ドキュメントを開いてください。", "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            // A document that exists but has any type other than Part is rejected with the same
            // text.
            if (Doc.DocumentType != CadConst.DocumentType.Part)
            {
                MessageBox.Show(this, "部品ドキュメントを開いてください。", "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            // The edge list and the face come from the earlier selection stored globally. This
            // method does not check either of them.
            TargetEdgeList TList = AppGlobal.TargetEdgeList;

            //選択された面
            BraraTiaFace TargetFace = AppGlobal.SelectedFace;

            // 選択されたエッジの座標値リストを作成
            List<BuryHoleParam> OpenCenterList = new List<BuryHoleParam>();
            // Only edges marked Use are taken. Each is read as a circle, and its centre and radius
            // are stored in list order.
            for (int i = 0; i < TList.Count; ++i)
            {
                if (TList[i].Use)
                {
                    // These start at zero and are filled by GetCircleParams through ref. The
                    // normal vector is read but not used.
                    CadPoint stCenter = new CadPoint(0, 0, 0);
                    CadVector stVector = new CadVector(0, 0, 0);
                    double Radius = 0;

                    // The centre, normal and radius come back through the ref arguments and are
                    // used as returned.
                    TList[i].Edge.GetCircleParams(ref stCenter, ref stVector, ref Radius);
                    BuryHoleParam stPos = new BuryHoleParam();

                    // The centre is split into three coordinates, because BuryHole and the
                    // CadPoint constructor below take them separately.
                    stPos.CenterX = stCenter.X;
                    stPos.CenterY = stCenter.Y;
                    stPos.CenterZ = stCenter.Z;
                    stPos.Radius = Radius;

                    // Entries keep the order of TList, so the first used edge supplies the single
                    // point of the initial sketch.
                    OpenCenterList.Add(stPos);
                }
            }

            // Every edge is filled on the face before the sketch is made, so the hole feature is
            // built on the filled face.
            for (int i = 0; i < OpenCenterList.Count; ++i)
            {
                // Each fill uses the shared target face with the edge's own centre and radius. A
                // list that holds the same edge twice calls BuryHole once for each entry.
                Doc.BuryHole(OpenCenterList[i].CenterX, OpenCenterList[i].CenterY, OpenCenterList[i].CenterZ, OpenCenterList[i].Radius, TargetFace);
            }

            // At least one used edge is required, because the first centre is read without a count
            // check. This sketch gets only the first centre, and the rest are added to the
            // feature's own sketch after the hole exists.
            BraraTiaSketch TargetSketch = TargetFace.InsertSketch();
            TargetSketch.CreatePoint(new CadPoint(OpenCenterList[0].CenterX, OpenCenterList[0].CenterY, OpenCenterList[0].CenterZ));
            // Editing of the new sketch is ended before CreateHoles is called on it.
            TargetSketch.ExitEdit();

            // A single feature is created from the one-point sketch. Every parameter gathered
            // above goes into it, including the 0 / -1 depth values and the empty tolerance names.
            BraraTiaFeature stFeature = TargetSketch.CreateHoles("IMAOCADCAFHOLE",
                sHoleParams.HoleType,
                sHoleParams.StandardType,
                sHoleParams.Size,
                sHoleParams.Diameter,
                sHoleParams.Depth,
                sHoleParams.UseTolerance,
                sHoleParams.Tolerance,
                sHoleParams.TolMax,
                sHoleParams.TolMin,
                sHoleParams.CounterSize,
                sHoleParams.CounterDiameter,
                sHoleParams.CounterDepth,
                sHoleParams.UseCounterTolerance,
                sHoleParams.CounterTolerance,
                sHoleParams.CounterTolMax,
                sHoleParams.CounterTolMin,
                sHoleParams.TapDiameter,
                sHoleParams.TapDepth,
                sHoleParams.Pitch,
                sHoleParams.ThreadExists,
                sHoleParams.PlateEmbed,
                sHoleParams.UpperChamferDiameter,
                sHoleParams.UpperChamferAngle,
                sHoleParams.LowerChamferDiameter,
                sHoleParams.LowerChamferAngle,
                sHoleParams.BottomAngle,
                sHoleParams.BeforehandDiameter,
                false);

            // A null result skips naming and colouring, but the document is still rebuilt and the
            // dialog closed.
            if (stFeature != null)
            {
                // The extra points go into the feature's own sketch, reached through stFeature,
                // not into TargetSketch.
                BraraTiaSketch TSketch = stFeature.Sketch;

                // Only the extra centres, from index 1 on, are added. Index 0 is already in the
                // sketch.
                if (OpenCenterList.Count > 1)
                {
                    for (int i = 1; i < OpenCenterList.Count; ++i)
                    {
                        TSketch.CreatePoint(new CadPoint(OpenCenterList[i].CenterX, OpenCenterList[i].CenterY, OpenCenterList[i].CenterZ));
                    }

                    // Any failure while leaving sketch edit is ignored, so the feature update and
                    // naming still run.
                    try
                    {
                        TSketch.ExitEdit();
                    }
                    catch { }
                }

                // The update runs before the points are read back, so the count reflects the
                // points just added.
                stFeature.Update();

                //穴名称を作成
                BraraTiaSketchPoint[] points = stFeature.Sketch.GetUserPoints();
                // The name uses the point count in the feature sketch, not the number of edges, so
                // any points the sketch already had are counted too.
                int count = points.Length;
                // MakeHoleName receives the point count and the whole parameter set. Three used
                // edges give a count of three when the feature sketch held no other points.
                string holeName = MakeHoleName(count, sHoleParams);

                //Featureネーム
                string FeatureName = string.Empty;
                // Suffixes 1 to 5000 are tried in turn. The name is only kept if reading it back
                // gives the same text, which means the CAD side accepted it. If none is accepted,
                // FeatureName stays empty and the attribute is not renamed.
                for (int i = 1; i <= 5000; ++i)
                {
                    // Each candidate is set and then read back. With a base name of X the tries
                    // are "X 1", "X 2" and so on, until one reads back unchanged or 5000 is
                    // passed.
                    stFeature.Name = holeName + " " + i;
                    if (stFeature.Name == holeName + " " + i)
                    {
                        FeatureName = stFeature.Name;
                        break;
                    }
                }

                //属性名
                if (Uty.App.CadType != CadConst.CadType.Inventor)
                {
                    // The attribute is renamed only when a suffix was accepted, because the new
                    // attribute name is built from FeatureName.
                    if (!string.IsNullOrEmpty(FeatureName))
                    {
                        // A null result or an empty array from GetAttributes skips the rename.
                        BraraTiaAttribute[] atts = stFeature.GetAttributes();
                        if (atts != null && atts.Length > 0)
                        {
                            // Only the first attribute is renamed. It is tied to the feature by
                            // the feature name plus "HoleAttrib".
                            atts[0].Name = FeatureName + "HoleAttrib";
                        }
                    }
                }

                // Inventor mode also keeps the default colour. Otherwise the colour comes from the
                // colour label of the chosen tab.
                if (Uty.App.CadType != CadConst.CadType.Inventor)
                {
                    stFeature.Color = sHoleParams.Color;
                }
            }

            // The rebuild runs before the screen refresh so the fills and the new feature are
            // shown. Both run whether or not a feature was created.
            Doc.Rebuild();
            Doc.UpdateScreen();

            // The dialog closes only after a full run. Every failed check above returns before
            // this line.
            _close = true;
            // _close is set before Close is called, so it is already true while the form is
            // closing.
            Close();
        }
    }
}
