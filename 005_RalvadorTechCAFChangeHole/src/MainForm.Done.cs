/*
 * Turns the settings on the selected hole tab into one HoleParams, checks them, and then replaces
 * the current feature in the active part document with a new hole feature built from them. Each
 * tab fills only the fields its hole type uses: lengths are read from numeric controls and divided
 * by 1000, and angles are converted from degrees to radians. A check that fails shows a message
 * and returns, so nothing is created and the form stays open. Once the checks pass, CreateHoles is
 * called on a new sketch, and on success the old feature is deleted and the new hole is named, its
 * first attribute renamed and its colour set. The document is then rebuilt and redrawn, and the
 * form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.ChangeHole
{
	/// <summary>
	/// メイン画面
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 完了ボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDone_Click(object sender, System.EventArgs e)
		{
			// 穴パターンへの変更　形状作成
			// 新規登録する穴の形状作成
			int holeType = tabHoles.SelectedIndex;
			HoleParams hParam;
			// 穴編集用のパラメータへ値を格納
			hParam = new HoleParams();
			// The selected tab index picks the hole type: 0 tap, 1 counterbored tap, 2 plain, 3
			// counterbored, 4 pipe tap, 5 plate. For an index outside 0 to 5 no case runs and the
			// HoleParams keeps the values it was constructed with.
			switch (holeType )
			{
				case 0:		// 止め穴
					hParam.HoleType = CadConst.HoleType.Tap;

					// The standard name is compared without regard to case. A name other than ISO
					// or ANSI leaves StandardType as the new HoleParams set it.
					switch((cboTHStandard.SelectedItem as string).ToUpper())
					{
						case "ISO":
							hParam.StandardType = CadConst.StandardType.Iso;
							break;
						case "ANSI":
							hParam.StandardType = CadConst.StandardType.AnsiInch;
							break;
					}
					// パラメータを格納
					if (cboTHSize.SelectedIndex < 0)
					{
						// Every failed check follows this pattern: show the message with the form
						// as owner, let pending window messages run, and return before any
						// document is touched.
						MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Size = cboTHSize.SelectedItem as string;
					// Values are divided by 1000 before they are stored, so a control value of 6
					// becomes 0.006. The same scaling is used for every length on every tab.
					hParam.TapDiameter = System.Convert.ToDouble(nudTHDiameter.Value) / 1000;
					if (hParam.TapDiameter <= 0)
					{
						MessageBox.Show(this, Lang.Message9, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Pitch = System.Convert.ToDouble(nudTHPitch.Value) / 1000;
					if (hParam.Pitch <= 0)
					{
						MessageBox.Show(this, Lang.Message10, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.TapDepth = System.Convert.ToDouble(nudTHDepth.Value) / 1000;
					// The depth method combo sets how TapDepth is stored. Index 0 keeps the typed
					// depth and requires it to be above zero, index 1 stores 0 and index 2 stores
					// -1. CreateHoles receives these sentinel values unchanged.
					switch (cboTHDepth.SelectedIndex)
					{
						case 0:
							if (hParam.TapDepth <= 0)
							{
								MessageBox.Show(this, Lang.Message4, "RALVADOR CAD.CAF");
								Application.DoEvents();
								return;
							}
							break;
						case 1:
							hParam.TapDepth = 0;
							break;
						case 2:
							hParam.TapDepth = -1;
							break;
					}
					hParam.Diameter = System.Convert.ToDouble(nudTHDiameterBT.Value) / 1000;
					if (hParam.Diameter <= 0)
					{
						MessageBox.Show(this, Lang.Message11, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Depth = System.Convert.ToDouble(nudTHDepthBT.Value) / 1000;
					switch (cboTHDepthBT.SelectedIndex)
					{
						case 0:
							// The body depth only has to be positive when the tap depth is a real
							// positive value. When the tap depth method stored 0 or -1, a zero
							// body depth is accepted.
							if (hParam.TapDepth > 0 && hParam.Depth <= 0)
							{
								MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
								Application.DoEvents();
								return;
							}
							break;
						case 1:
							hParam.Depth = 0;
							break;
						case 2:
							hParam.Depth = -1;
							break;
					}
					// Angles stay in degrees in the controls and are converted only here. They are
					// not range-checked, so any value the control allows is passed on.
					hParam.BottomAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudTHBottomAngle.Value));
					// Any ThreadExists index other than 0 or 1 leaves the field as it was
					// constructed.
					switch (cboTHThread.SelectedIndex)
					{
						case 0:
							hParam.ThreadExists = false;
							break;
						case 1:
							hParam.ThreadExists = true;
							break;
					}
					// A chamfer value of zero or less switches the chamfer off by storing a
					// diameter of 0.
					if (nudTHChamferTop.Value <= 0)
					{
						hParam.UpperChamferDiameter = 0;
					}
					else
					{
						// The chamfer value is a width on each side, so it is doubled and added to
						// the hole diameter. For example, 0.5 with a Diameter of 0.006 gives
						// 2*0.5/1000 + 0.006 = 0.007.
						hParam.UpperChamferDiameter = 2 * System.Convert.ToDouble(nudTHChamferTop.Value) / 1000 + hParam.Diameter;
					}
					hParam.UpperChamferAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudTHChamferTopAngle.Value));
					if (nudTHChamferBottom.Value <= 0)
					{
						hParam.LowerChamferDiameter = 0;
					}
					else
					{
						hParam.LowerChamferDiameter = 2 * System.Convert.ToDouble(nudTHChamferBottom.Value) / 1000 + hParam.Diameter;
					}
					hParam.LowerChamferAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudTHChamferBottomAngle.Value));
					// The beforehand diameter is scaled but not validated, so zero is passed
					// through.
					hParam.BeforehandDiameter = System.Convert.ToDouble(nudTHCastHoleDiameter.Value) / 1000;
					// The hole colour is taken from the background of the colour preview label,
					// not from a separate field.
					hParam.Color = lblTHHoleColorValue.BackColor;
					break;
				case 1:		// 座繰り付止め穴
					hParam.HoleType = CadConst.HoleType.CounterTap;

					switch ((cboCBTHStandard.SelectedItem as string).ToUpper())
					{
						case "ISO":
							hParam.StandardType = CadConst.StandardType.Iso;
							break;
						case "ANSI":
							hParam.StandardType = CadConst.StandardType.AnsiInch;
							break;
					}
					// パラメータを格納
					if (cboCBTHCBSize.SelectedIndex < 0)
					{
						MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					// On this tab the counterbore size and the thread size come from separate
					// combos, unlike tab 3 where one size serves both.
					hParam.CounterSize = cboCBTHCBSize.SelectedItem as string;

					hParam.CounterDiameter = System.Convert.ToDouble(nudCBTHCBDiameter.Value) / 1000;
					if (hParam.CounterDiameter <= 0)
					{
						MessageBox.Show(this, Lang.Message12, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					// The tolerance string is cleared first so that index 0 or index 1 sends an
					// empty name.
					hParam.CounterTolerance = "";
					switch (cboCBTHCBTolerance.SelectedIndex)
					{
						case 0:
							hParam.UseCounterTolerance = false;
							break;
						default:
							hParam.UseCounterTolerance = true;
							// Index 0 turns the tolerance off. Index 1 turns it on with no named
							// tolerance, using only the max and min values. Any higher index also
							// uses the combo text as the tolerance name. Max and min are read
							// whenever the tolerance is on.
							if (cboCBTHCBTolerance.SelectedIndex != 1)
								hParam.CounterTolerance = cboCBTHCBTolerance.SelectedItem as string;
							hParam.CounterTolMax = System.Convert.ToDouble(nudCBTHCBTolMax.Value) / 1000;
							hParam.CounterTolMin = System.Convert.ToDouble(nudCBTHCBTolMin.Value) / 1000;
							break;
					}
					hParam.CounterDepth = System.Convert.ToDouble(nudCBTHCBDepth.Value) / 1000;
					if (hParam.CounterDepth <= 0)
					{
						MessageBox.Show(this, Lang.Message6, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					// The thread size check comes after the counterbore checks, so a missing
					// counterbore size or a bad counterbore value is reported first.
					if (cboCBTHThreadSize.SelectedIndex < 0)
					{
						MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					// Size and TapSize both get the thread size string on this tab.
					hParam.Size = cboCBTHThreadSize.SelectedItem as string;
					hParam.TapSize = cboCBTHThreadSize.SelectedItem as string;
					hParam.TapDiameter = System.Convert.ToDouble(nudCBTHThreadDiameter.Value) / 1000;
					if (hParam.TapDiameter <= 0)
					{
						MessageBox.Show(this, Lang.Message9, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Pitch = System.Convert.ToDouble(nudCBTHPitch.Value) / 1000;
					if (hParam.Pitch <= 0)
					{
						MessageBox.Show(this, Lang.Message10, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.TapDepth = System.Convert.ToDouble(nudCBTHThreadDepth.Value) / 1000;
					switch (cboCBTHThreadDepth.SelectedIndex)
					{
						case 0:
							if (hParam.TapDepth <= 0)
							{
								MessageBox.Show(this, Lang.Message4, "RALVADOR CAD.CAF");
								Application.DoEvents();
								return;
							}
							break;
						case 1:
							hParam.TapDepth = 0;
							break;
						case 2:
							hParam.TapDepth = -1;
							break;
					}
					hParam.Diameter = System.Convert.ToDouble(nudCBTHBTDiameter.Value) / 1000;
					if (hParam.Diameter <= 0)
					{
						MessageBox.Show(this, Lang.Message11, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Depth = System.Convert.ToDouble(nudCBTHBTDepth.Value) / 1000;
					switch (cboCBTHBTDepth.SelectedIndex)
					{
						case 0:
							// This is the same rule as on the tap tab: a zero body depth is
							// rejected only when TapDepth is positive.
							if (hParam.TapDepth > 0 && hParam.Depth <= 0)
							{
								MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
								Application.DoEvents();
								return;
							}
							break;
						case 1:
							hParam.Depth = 0;
							break;
						case 2:
							hParam.Depth = -1;
							break;
					}
					hParam.BottomAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudCBTHBottomAngle.Value));
					if (nudCBTHChamferTop.Value <= 0)
					{
						hParam.UpperChamferDiameter = 0;
					}
					else
					{
						// Here the top chamfer grows from the counterbore diameter, since that is
						// the opening at the top. The bottom chamfer below still grows from the
						// body Diameter.
						hParam.UpperChamferDiameter = 2 * System.Convert.ToDouble(nudCBTHChamferTop.Value) / 1000 + hParam.CounterDiameter;
					}
					hParam.UpperChamferAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudCBTHChamferTopAngle.Value));
					if (nudCBTHChamferBottom.Value <= 0)
					{
						hParam.LowerChamferDiameter = 0;
					}
					else
					{
						// For example, a bottom chamfer of 0.2 with a Diameter of 0.005 gives
						// 0.0004 + 0.005 = 0.0054.
						hParam.LowerChamferDiameter = 2 * System.Convert.ToDouble(nudCBTHChamferBottom.Value) / 1000 + hParam.Diameter;
					}
					hParam.LowerChamferAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudCBTHChamferBottomAngle.Value));
					hParam.BeforehandDiameter = System.Convert.ToDouble(nudCBTHCastHoleDiameter.Value) / 1000;
					hParam.Color = lblCBTHHoleColorValue.BackColor;
					break;
				case 2:		// 加工穴
					hParam.HoleType = CadConst.HoleType.Normal;

					switch ((cboNHStandard.SelectedItem as string).ToUpper())
					{
						case "ISO":
							hParam.StandardType = CadConst.StandardType.Iso;
							break;
						case "ANSI":
							hParam.StandardType = CadConst.StandardType.AnsiInch;
							break;
					}
					// パラメータを格納
					if (cboNHSize.SelectedIndex < 0)
					{
						MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Size = cboNHSize.SelectedItem as string;
					hParam.Diameter = System.Convert.ToDouble(nudNHHoleDiameter.Value) / 1000;
					if (hParam.Diameter <= 0)
					{
						MessageBox.Show(this, Lang.Message13, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Depth = System.Convert.ToDouble(nudNHHoleDepth.Value) / 1000;
					// The plain hole has no tap fields, so the depth method combo applies directly
					// to Depth: 0 means it must be positive, 1 stores 0 and 2 stores -1.
					switch (cboNHHoleDepthMethod.SelectedIndex)
					{
						case 0:
							if (hParam.Depth <= 0)
							{
								MessageBox.Show(this, Lang.Message7, "RALVADOR CAD.CAF");
								Application.DoEvents();
								return;
							}
							break;
						case 1:
							hParam.Depth = 0;
							break;
						case 2:
							hParam.Depth = -1;
							break;
					}
					hParam.BottomAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudNHBottomAngle.Value));
					hParam.Tolerance = "";
					switch (cboNHTolerance.SelectedIndex)
					{
						case 0:
							hParam.UseTolerance = false;
							break;
						default:
							hParam.UseTolerance = true;
							if (cboNHTolerance.SelectedIndex != 1)
								hParam.Tolerance = cboNHTolerance.SelectedItem as string;
							hParam.TolMax = System.Convert.ToDouble(nudNHTolMax.Value) / 1000;
							hParam.TolMin = System.Convert.ToDouble(nudNHTolMin.Value) / 1000;
							break;
					}
					if (nudNHChamferTop.Value <= 0)
					{
						hParam.UpperChamferDiameter = 0;
					}
					else
					{
						hParam.UpperChamferDiameter = 2 * System.Convert.ToDouble(nudNHChamferTop.Value) / 1000 + hParam.Diameter;
					}
					hParam.UpperChamferAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudNHChamferTopAngle.Value));
					if (nudNHChamferBottom.Value <= 0)
					{
						hParam.LowerChamferDiameter = 0;
					}
					else
					{
						hParam.LowerChamferDiameter = 2 * System.Convert.ToDouble(nudNHChamferBottom.Value) / 1000 + hParam.Diameter;
					}
					hParam.LowerChamferAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudNHChamferBottomAngle.Value));
					hParam.BeforehandDiameter = System.Convert.ToDouble(nudNHCastHoleDiameter.Value) / 1000;
					hParam.Color = lblNHHoleColorValue.BackColor;
					break;
				case 3:		// 座繰り穴
					hParam.HoleType = CadConst.HoleType.Counter;

					switch ((cboCBHStandard.SelectedItem as string).ToUpper())
					{
						case "ISO":
							hParam.StandardType = CadConst.StandardType.Iso;
							break;
						case "ANSI":
							hParam.StandardType = CadConst.StandardType.AnsiInch;
							break;
					}
					// パラメータを格納
					if (cboCBHSize.SelectedIndex < 0)
					{
						MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Size = cboCBHSize.SelectedItem as string;
					// A counterbored hole without thread uses one size for both the through part
					// and the counterbore.
					hParam.CounterSize = hParam.Size;

					hParam.CounterDiameter = System.Convert.ToDouble(nudCBHDiameter.Value) / 1000;
					if (hParam.CounterDiameter <= 0)
					{
						MessageBox.Show(this, Lang.Message12, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.CounterTolerance = "";
					switch (cboCBHCBTolerance.SelectedIndex)
					{
						case 0:
							hParam.UseCounterTolerance = false;
							break;
						default:
							hParam.UseCounterTolerance = true;
							if (cboCBHCBTolerance.SelectedIndex != 1)
								hParam.CounterTolerance = cboCBHCBTolerance.SelectedItem as string;
							hParam.CounterTolMax = System.Convert.ToDouble(nudCBHCBTolMax.Value) / 1000;
							hParam.CounterTolMin = System.Convert.ToDouble(nudCBHCBTolMin.Value) / 1000;
							break;
					}
					hParam.CounterDepth = System.Convert.ToDouble(nudCBHDepth.Value) / 1000;
					if (hParam.CounterDepth <= 0)
					{
						MessageBox.Show(this, Lang.Message6, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					// The under-hole diameter and depth are checked after the counterbore checks.
					// They fill Diameter and Depth, the same fields the body of the other types
					// uses.
					hParam.Diameter = System.Convert.ToDouble(nudCBHDiameterUH.Value) / 1000;
					if (hParam.Diameter <= 0)
					{
						MessageBox.Show(this, Lang.Message14, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Depth = System.Convert.ToDouble(nudCBHDepthUH.Value) / 1000;
					switch (cboCBHDepthUH.SelectedIndex)
					{
						case 0:
							// Unlike the tap tabs, the under-hole depth here must be positive
							// whenever method 0 is chosen, because there is no tap depth to depend
							// on.
							if (hParam.Depth <= 0)
							{
								MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
								Application.DoEvents();
								return;
							}
							break;
						case 1:
							hParam.Depth = 0;
							break;
						case 2:
							hParam.Depth = -1;
							break;
					}
					hParam.BottomAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudCBHBottomAngle.Value));
					hParam.Tolerance = "";
					// The under-hole tolerance uses the same index rules as the counterbore
					// tolerance, but it fills the plain Tolerance fields.
					switch (cboCBHUHTolerance.SelectedIndex)
					{
						case 0:
							hParam.UseTolerance = false;
							break;
						default:
							hParam.UseTolerance = true;
							if (cboCBHUHTolerance.SelectedIndex != 1)
								hParam.Tolerance = cboCBHUHTolerance.SelectedItem as string;
							hParam.TolMax = System.Convert.ToDouble(nudCBHUHTolMax.Value) / 1000;
							hParam.TolMin = System.Convert.ToDouble(nudCBHUHTolMin.Value) / 1000;
							break;
					}
					if (nudCBHChamferTop.Value <= 0)
					{
						hParam.UpperChamferDiameter = 0;
					}
					else
					{
						// As on tab 1, the top chamfer is built on the counterbore diameter. For
						// example, 0.3 with a CounterDiameter of 0.011 gives 0.0006 + 0.011 =
						// 0.0116.
						hParam.UpperChamferDiameter = 2 * System.Convert.ToDouble(nudCBHChamferTop.Value) / 1000 + hParam.CounterDiameter;
					}
					hParam.UpperChamferAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudCBHChamferTopAngle.Value));
					if (nudCBHChamferBottom.Value <= 0)
					{
						hParam.LowerChamferDiameter = 0;
					}
					else
					{
						hParam.LowerChamferDiameter = 2 * System.Convert.ToDouble(nudCBHChamferBottom.Value) / 1000 + hParam.Diameter;
					}
					hParam.LowerChamferAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudCBHChamferBottomAngle.Value));
					hParam.BeforehandDiameter = System.Convert.ToDouble(nudCBHCastHoleDiameter.Value) / 1000;
					hParam.Color = lblCBHHoleColorValue.BackColor;
					break;

				case 4:		// プレートタップ穴
					hParam.HoleType = CadConst.HoleType.PipeTap;

					switch ((cboPTStandard.SelectedItem as string).ToUpper())
					{
						case "ISO":
							hParam.StandardType = CadConst.StandardType.Iso;
							break;
						case "ANSI":
							hParam.StandardType = CadConst.StandardType.AnsiInch;
							break;
					}
					// パラメータを格納
					if (cboPTSize.SelectedIndex < 0)
					{
						MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Size = cboPTSize.SelectedItem as string;
					hParam.TapSize = cboPTSize.SelectedItem as string;
					hParam.TapDiameter = System.Convert.ToDouble(nudPTDiameter.Value) / 1000;
					if (hParam.TapDiameter <= 0)
					{
						MessageBox.Show(this, Lang.Message9, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Pitch = System.Convert.ToDouble(nudPTPitch.Value) / 1000;
					if (hParam.Pitch <= 0)
					{
						MessageBox.Show(this, Lang.Message10, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.TapDepth = System.Convert.ToDouble(nudPTThreadDepth.Value) / 1000;
					// The pipe tap tab has no depth method combo, so its thread depth must always
					// be positive.
					if (hParam.TapDepth <= 0)
					{
						MessageBox.Show(this, Lang.Message4, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Diameter = System.Convert.ToDouble(nudPTBTDiameter.Value) / 1000;
					if (hParam.Diameter <= 0)
					{
						MessageBox.Show(this, Lang.Message11, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Depth = System.Convert.ToDouble(nudPTBTDepth.Value) / 1000;
					// The body depth method still applies here. Since TapDepth is always positive
					// on this tab, method 0 always requires a positive Depth.
					switch (cboPTBTDepth.SelectedIndex)
					{
						case 0:
							if (hParam.Depth <= 0)
							{
								MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
								Application.DoEvents();
								return;
							}
							break;
						case 1:
							hParam.Depth = 0;
							break;
						case 2:
							hParam.Depth = -1;
							break;
					}
					hParam.BottomAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudPTBottomAngle.Value));
					switch (cboPTThread.SelectedIndex)
					{
						case 0:
							hParam.ThreadExists = false;
							break;
						case 1:
							hParam.ThreadExists = true;
							break;
					}
					if (nudPTChamferTop.Value <= 0)
					{
						hParam.UpperChamferDiameter = 0;
					}
					else
					{
						// Here the top chamfer grows from the tap diameter and the bottom chamfer
						// from the body Diameter.
						hParam.UpperChamferDiameter = 2 * System.Convert.ToDouble(nudPTChamferTop.Value) / 1000 + hParam.TapDiameter;
					}
					hParam.UpperChamferAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudPTChamferTopAngle.Value));
					if (nudPTChamferBottom.Value <= 0)
					{
						hParam.LowerChamferDiameter = 0;
					}
					else
					{
						hParam.LowerChamferDiameter = 2 * System.Convert.ToDouble(nudPTChamferBottom.Value) / 1000 + hParam.Diameter;
					}
					hParam.LowerChamferAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudPTChamferBottomAngle.Value));
					hParam.BeforehandDiameter = System.Convert.ToDouble(nudPTCastHoleDiameter.Value) / 1000;
					hParam.Color = lblPTHoleColorValue.BackColor;
					break;
				case 5:		// プレート穴
					hParam.HoleType = CadConst.HoleType.Plate;

					switch ((cboPHStandard.SelectedItem as string).ToUpper())
					{
						case "ISO":
							hParam.StandardType = CadConst.StandardType.Iso;
							break;
						case "ANSI":
							hParam.StandardType = CadConst.StandardType.AnsiInch;
							break;
					}
					// パラメータを格納
					if (cboPHSize.SelectedIndex < 0)
					{
						MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.Size = cboPHSize.SelectedItem as string;
					// On the plate tab the plate diameter and angle are stored in the upper
					// chamfer fields, so CreateHoles receives them through the same arguments that
					// carry chamfers on the other tabs.
					hParam.UpperChamferDiameter = System.Convert.ToDouble(nudPHPlateDiameter.Value) / 1000;
					if (hParam.UpperChamferDiameter <= 0)
					{
						MessageBox.Show(this, Lang.Message15, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					hParam.UpperChamferAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudPHAngle.Value));
					hParam.Diameter = System.Convert.ToDouble(nudPHDiameter.Value) / 1000;
					if (hParam.Diameter <= 0)
					{
						MessageBox.Show(this, Lang.Message16, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					// The embed value is scaled but not checked, so zero or a negative value is
					// passed through.
					hParam.PlateEmbed = System.Convert.ToDouble(nudPHEmbed.Value) / 1000;
					hParam.Depth = System.Convert.ToDouble(nudPHDepth.Value) / 1000;
					switch (cboPHDepth.SelectedIndex)
					{
						case 0:
							if (hParam.Depth <= 0)
							{
								MessageBox.Show(this, Lang.Message7, "RALVADOR CAD.CAF");
								Application.DoEvents();
								return;
							}
							break;
						case 1:
							hParam.Depth = 0;
							break;
						case 2:
							hParam.Depth = -1;
							break;
					}
					hParam.BottomAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudPHBottomAngle.Value));
					// The plate tab has a single chamfer, which fills only the lower chamfer
					// fields.
					if (nudPHChamfer.Value <= 0)
					{
						hParam.LowerChamferDiameter = 0;
					}
					else
					{
						hParam.LowerChamferDiameter = 2 * System.Convert.ToDouble(nudPHChamfer.Value) / 1000 + hParam.Diameter;
					}
					hParam.LowerChamferAngle = CadMath.DegreeToRadian(System.Convert.ToDouble(nudPHChamferAngle.Value));
					hParam.BeforehandDiameter = System.Convert.ToDouble(nudPHCastHoleDiameter.Value) / 1000;
					hParam.Color = lblPHHoleColorValue.BackColor;
					break;
			}
			
			// 穴形状へ変更処理
			BraraTiaDocument doc = Common.Uty.ActiveDocument;
			// The document is checked only after all tab values pass, so a bad value is reported
			// before a missing document.
			if (doc == null)
			{
				MessageBox.Show(this, Lang.Message8, "RALVADOR CAD.CAF");
				Application.DoEvents();
				return;
			}
			// Only part documents are accepted, and both this failure and a
			// missing document show the same message.
			if (doc.DocumentType != CadConst.DocumentType.Part &&
				doc.DocumentType != CadConst.DocumentType.Part)
			{
				MessageBox.Show(this, Lang.Message8, "RALVADOR CAD.CAF");
				Application.DoEvents();
				return;
			}
			// A new sketch is created for the hole before anything is deleted.
			BraraTiaSketch sketch = AppGlobal.Feature.CreateSketchByHole();
			// Every HoleParams field is passed, including those the current tab never set. Those
			// keep the values the new HoleParams was constructed with, or the empty strings set
			// above.
			BraraTiaFeature hole = sketch.CreateHoles("IMAOCADCAFHOLE", hParam.HoleType, hParam.StandardType, hParam.Size,
				hParam.Diameter, hParam.Depth, hParam.UseTolerance, hParam.Tolerance, hParam.TolMax, hParam.TolMin, hParam.CounterSize, hParam.CounterDiameter, hParam.CounterDepth, hParam.UseCounterTolerance,
				hParam.CounterTolerance, hParam.CounterTolMax, hParam.CounterTolMin, hParam.TapDiameter, hParam.TapDepth, hParam.Pitch, hParam.ThreadExists, hParam.PlateEmbed, hParam.UpperChamferDiameter, hParam.UpperChamferAngle,
				hParam.LowerChamferDiameter, hParam.LowerChamferAngle, hParam.BottomAngle, hParam.BeforehandDiameter, true);

			// 連続穴を作成した場合には、個々の穴に名称をつける
			// The old hole is deleted only once its replacement exists, so a failed creation keeps it.
			if (hole != null)
			{
				AppGlobal.Feature.Delete(false);
				// The number of user points on the new hole's sketch is passed to MakeHoleName
				// along with the parameters, so the base name can reflect how many holes were
				// placed.
				BraraTiaSketchPoint[] points = hole.Sketch.GetUserPoints();
				int ctPoints = points.Length;
				string strHoleBaseName = this.MakeHoleName(ctPoints, hParam);
				string strAttribBaseName = string.Empty;

				// Each suffix from 1 to 5000 is tried in turn. The first name that reads back
				// exactly as it was assigned is kept, for example "base 1" if that sticks and
				// otherwise "base 2". If none reads back unchanged, strAttribBaseName stays empty
				// and the attribute is not renamed.
				for (int i = 1; i <= 5000; i++)
				{
					hole.Name = strHoleBaseName + " " + i.ToString();
					if (hole.Name == (strHoleBaseName + " " + i.ToString()))
					{
						strAttribBaseName = hole.Name;
						break;
					}
				}

                // Both the attribute naming and the colour are skipped for the Inventor CAD type.
                if (Common.Uty.App.CadType != CadConst.CadType.Inventor)
                {
                    // The attribute is renamed only when a hole name was accepted, because the
                    // attribute name is built from it.
                    if (!string.IsNullOrEmpty(strAttribBaseName))
                    {
                        // 属性
                        BraraTiaAttribute[] atts = hole.GetAttributes();
                        // Only the first attribute is renamed, to the accepted hole name followed
                        // by "HoleAttrib". A null or empty array is skipped.
                        if (atts != null)
                        {
                            if (atts.Length > 0)
                            {
                                atts[0].Name = strAttribBaseName + "HoleAttrib";
                            }
                        }
                    }
                }

                if (Common.Uty.App.CadType != CadConst.CadType.Inventor)
                {
                    // The colour taken from the tab's preview label is applied after naming and
                    // under the same CadType condition.
                    hole.Color = hParam.Color;
                }
			}

            // These calls run even when CreateHoles returned null, because only the delete,
            // naming, attribute and colour steps depend on the hole.
            doc.Rebuild();
            doc.UpdateScreen();
            // The form closes after the rebuild whether or not a hole was created. Only the
            // earlier validation returns keep it open.
            this.Close();
		}
	}
}
