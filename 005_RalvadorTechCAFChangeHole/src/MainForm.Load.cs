/*
 * Fills the hole-editing form, when it loads, from the hole feature that is currently selected.
 * MainForm_Load restores the window position and runs the six tab setup methods. It then reads
 * AppGlobal.Feature in one of two ways. When GetAttributes returns an array, the name of the first
 * parameter of the first attribute picks the hole kind, and further values are looked up by name
 * on that attribute. When it returns null, the Hashtable from GetHoleParams is read and its
 * HoleType entry picks the kind. Each kind writes the controls of its own tab and records that
 * tab's index in selectedIndex, which is applied to tabHoles as the last step.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.ChangeHole
{
	/// <summary>
	/// メインフォームクラス
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// フォーム初期化時の処理
		/// </summary>
		/// <param name="sender">イベント発行元</param>
		/// <param name="e">イベント引数</param>
		private void MainForm_Load(object sender, EventArgs e)
		{
			// The saved window position from IniFile is applied first; it does not depend on any
			// of the hole data read below.
			this.Location = IniFile.ChangeHole_FormLocation2;

			// コントロール内容の初期化
			this.SetupTabPageNormalHole();
			// These setup calls, with the one above, all finish before any hole value is read, so
			// the assignments further down are the last writes to these controls and no setup call
			// runs after them.
			this.SetupTabPageTappedHole();
			this.SetupTabPageCounterBoreHole();
			this.SetupTabPagePlateHole();
			this.SetupTabPagePipeTapHole();
			this.SetupTabPageCounterBoreTappedHole();

			// 選択中の穴情報をコントロールに表示させる
			BraraTiaAttribute[] attrs = AppGlobal.Feature.GetAttributes();
			// Tab index to open at the end. It stays 0, the tab the Tap cases use, when neither
			// switch below has a matching case, so an unknown hole kind opens that tab with its
			// controls as setup left them.
			int selectedIndex = 0;
			// A non-null attribute array selects the by-name branch, and from here on only the
			// first attribute, attrs[0], is read.
			if (attrs != null)
			{
				// The name of the first parameter, not its value, tells the hole kind; a first
				// parameter named "Tap" sends control to the Tap case. The remaining values are
				// fetched from attrs[0] by name, not by position in this array.
				BraraTiaAttributeParam[] param = attrs[0].GetParams();
				// One string is reused for every lookup in the cases below, so each read replaces
				// the previous text before it is parsed or assigned.
				string paramValue;
				// Kinds map to tabs as Hole and AccuracyHole to 2, Tap to 0, the four CBore kinds
				// to 3, TCBore and TCBoreAccuracy to 1, PlateHole to 5 and PipeHole to 4. Names
				// are compared exactly and case-sensitively, so "tap" matches no case and leaves
				// index 0.
				switch (param[0].Name)
				{
						// 基本穴
					case "Hole":
						// Plain and accuracy holes share tab 2 and the same controls; they differ
						// only in how the tolerance combo and its two limits are filled.
						selectedIndex = 2;

						// 穴規格
						paramValue = attrs[0].GetParamValueByName("Standard").ToUpper();
						// The value is upper-cased first, so "AnsiInch", "ansiinch" and "ANSIINCH"
						// all become "ANSI" before being offered to the standard combo, while any
						// other standard is passed on in upper case, for example "jis" as "JIS".
						if (paramValue.ToUpper() == "ANSIINCH")
						{
							paramValue = "ANSI";
						}
						// The combo is selected by item value, so the text must equal one of the
						// combo's items for that item to become selected.
						cboNHStandard.SelectedItem = paramValue;

						// 穴あけボーリング
						paramValue = attrs[0].GetParamValueByName("TapSize");
						// The size is taken as raw text and matched against the size combo's items
						// with no parsing and no case change, unlike the standard above.
						cboNHSize.SelectedItem = paramValue;

						// 穴径
						paramValue = attrs[0].GetParamValueByName("HoleDia");
						// TryParse leaves holeDia at 0 when the text is missing, empty or not a
						// number, so "" and "abc" both show a diameter of 0 while "12.5" shows
						// 12.5.
						decimal.TryParse(paramValue, out decimal holeDia);
						// NumericUpDown.Value throws when given a value outside the control's
						// Minimum and Maximum, so each parsed number assigned in this method has
						// to fit the range of the control it goes to.
						this.nudNHHoleDiameter.Value = holeDia;

						// 穴深さ指定
						int holeDepEndCond;
						paramValue = attrs[0].GetParamValueByName("HoleDepthEndCond");
						// The end condition text decides the depth method combo: "0" selects index
						// 1, "-1" selects index 2, and anything else selects index 0 and records
						// the condition as 1.
						switch (paramValue)
						{
							case "0":
								holeDepEndCond = 0;
								this.cboNHHoleDepthMethod.SelectedIndex = 1;
								break;
							case "-1":
								holeDepEndCond = -1;
								this.cboNHHoleDepthMethod.SelectedIndex = 2;
								break;
							// The default arm takes every other string, so a missing value, "1",
							// "2" or an empty string all behave the same here.
							default:
								holeDepEndCond = 1;
								this.cboNHHoleDepthMethod.SelectedIndex = 0;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("HoleDeep");
						decimal.TryParse(paramValue, out decimal holeDeep);
						// A depth exactly equal to 9999999999 is not shown as a number: the depth
						// box gets 0 and the method follows the recorded end condition. Any other
						// parsed depth, including 0 from unreadable text, goes into the box
						// unchanged.
						if (holeDeep == 9999999999m)
						{
							this.nudNHHoleDepth.Value = 0m;
							// This chain applies the same mapping as the switch above, 0 to index
							// 1, negative to index 2 and otherwise index 0, so condition "-1" with
							// depth 9999999999 ends with index 2 and a depth of 0.
							if (holeDepEndCond == 0)
							{
								this.cboNHHoleDepthMethod.SelectedIndex = 1;
							}
							else if (holeDepEndCond < 0)
							{
								this.cboNHHoleDepthMethod.SelectedIndex = 2;
							}
							else
							{
								this.cboNHHoleDepthMethod.SelectedIndex = 0;
							}
						}
						else
						{
							// For an ordinary depth the method chosen by the switch is kept;
							// condition "0" with depth "25" shows index 1 and a depth of 25.
							this.nudNHHoleDepth.Value = holeDeep;
						}

						// 穴先角度
						paramValue = attrs[0].GetParamValueByName("DrillAngle");
						decimal.TryParse(paramValue, out decimal drillAngle);
						// Zero, negative and unparseable angles are replaced with 118, so "" and
						// "-5" both show 118 while "90" shows 90.
						if (drillAngle <= 0)
						{
							drillAngle = 118;
						}
						this.nudNHBottomAngle.Value = drillAngle;

						// 穴公差
						this.cboNHTolerance.SelectedIndex = 0;
						// A plain hole carries no tolerance data here, so the tolerance combo is
						// set to index 0 and both limits to 0, replacing whatever setup put in
						// them.
						this.nudNHTolMax.Value = 0m;
						this.nudNHTolMin.Value = 0m;

						// 面取り上径
						paramValue = attrs[0].GetParamValueByName("ChamferUp");
						decimal.TryParse(paramValue, out decimal chamUp);
						// Only negative diameters are clamped; 0 and positive values pass through,
						// so "-0.5" shows 0 and "1.5" shows 1.5.
						if (chamUp < 0)
						{
							chamUp = 0;
						}
						this.nudNHChamferTop.Value = chamUp;

						// 面取り上角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngUp");
						decimal.TryParse(paramValue, out decimal chamAng);
						// A negative upper chamfer angle becomes 0 in this branch, whereas the
						// Hashtable branch further down replaces a non-positive angle with 90.
						if (chamAng < 0)
						{
							chamAng = 0;
						}
						this.nudNHChamferTopAngle.Value = chamAng;

						// 面取り下径
						paramValue = attrs[0].GetParamValueByName("ChamferDown");
						decimal.TryParse(paramValue, out decimal chamDown);
						// Same clamp as the upper chamfer: a negative lower chamfer diameter is
						// shown as 0 and any other value as parsed.
						if (chamDown < 0)
						{
							chamDown = 0;
						}
						this.nudNHChamferBottom.Value = chamDown;

						// 面取り下角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngDown");
						decimal.TryParse(paramValue, out decimal chamAngD);
						// A negative lower chamfer angle becomes 0; unparseable text already
						// yields 0 from TryParse, so both end up the same.
						if (chamAngD < 0)
						{
							chamAngD = 0;
						}
						this.nudNHChamferBottomAngle.Value = chamAngD;

						// 鋳抜き径
						paramValue = attrs[0].GetParamValueByName("Inuki");
						// "Inuki" is read like the chamfer values and shown with negatives clamped
						// to 0, for example "-3" as 0 and "20" as 20.
						decimal.TryParse(paramValue, out decimal inuki);
						if (inuki < 0)
						{
							inuki = 0;
						}
						this.nudNHCastHoleDiameter.Value = inuki;
						break;

						// 精穴
					case "AccuracyHole":
						// Same tab and controls as the Hole case; the tolerance section below is
						// the only part read differently.
						selectedIndex = 2;

						// 穴規格
						paramValue = attrs[0].GetParamValueByName("Standard").ToUpper();
						// Standard normalisation matches the Hole case: upper-case first, then
						// ANSIINCH becomes ANSI.
						if (paramValue.ToUpper() == "ANSIINCH")
						{
							paramValue = "ANSI";
						}
						cboNHStandard.SelectedItem = paramValue;

						// 穴あけボーリング
						paramValue = attrs[0].GetParamValueByName("TapSize");
						cboNHSize.SelectedItem = paramValue;

						// 穴径
						paramValue = attrs[0].GetParamValueByName("HoleDia");
						decimal.TryParse(paramValue, out decimal accHoleDia);
						this.nudNHHoleDiameter.Value = accHoleDia;

						// 穴深さ指定
						int holeDepEndCondNHA;
						// Same end-condition mapping as the plain hole, recorded in
						// holeDepEndCondNHA for the depth step below.
						paramValue = attrs[0].GetParamValueByName("HoleDepthEndCond");
						switch (paramValue)
						{
							case "0":
								holeDepEndCondNHA = 0;
								this.cboNHHoleDepthMethod.SelectedIndex = 1;
								break;
							case "-1":
								holeDepEndCondNHA = -1;
								this.cboNHHoleDepthMethod.SelectedIndex = 2;
								break;
							default:
								holeDepEndCondNHA = 1;
								this.cboNHHoleDepthMethod.SelectedIndex = 0;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("HoleDeep");
						decimal.TryParse(paramValue, out decimal accHoleDep);
						// As in the Hole case, a depth of 9999999999 shows 0 and keeps the method
						// given by the condition.
						if (accHoleDep == 9999999999m)
						{
							this.nudNHHoleDepth.Value = 0m;
							if (holeDepEndCondNHA == 0)
							{
								this.cboNHHoleDepthMethod.SelectedIndex = 1;
							}
							else if (holeDepEndCondNHA < 0)
							{
								this.cboNHHoleDepthMethod.SelectedIndex = 2;
							}
							else
							{
								this.cboNHHoleDepthMethod.SelectedIndex = 0;
							}
						}
						else
						{
							this.nudNHHoleDepth.Value = accHoleDep;
						}

						// 穴先角度
						paramValue = attrs[0].GetParamValueByName("DrillAngle");
						decimal.TryParse(paramValue, out decimal accDrillAngle);
						// Angles of 0 or below, including unreadable text, default to 118 here
						// too.
						if (accDrillAngle <= 0)
						{
							accDrillAngle = 118;
						}
						this.nudNHBottomAngle.Value = accDrillAngle;

						// 穴公差
						paramValue = attrs[0].GetParamValueByName("Accuracy");
						// A null or empty Accuracy selects tolerance index 1; any other text
						// selects the combo item equal to that text.
						if (string.IsNullOrEmpty(paramValue))
						{
							this.cboNHTolerance.SelectedIndex = 1;
						}
						else
						{
							this.cboNHTolerance.SelectedItem = paramValue;
						}

						// 穴公差(＋)
						paramValue = attrs[0].GetParamValueByName("Max");
						// Max and Min are parsed with no clamping, so a negative limit such as
						// "-0.01" is shown as given and a missing one shows 0.
						decimal.TryParse(paramValue, out decimal tolMax);
						this.nudNHTolMax.Value = tolMax;

						// 穴公差(－)
						paramValue = attrs[0].GetParamValueByName("Min");
						// The lower limit follows the same rules as the upper limit, read from the
						// Min entry.
						decimal.TryParse(paramValue, out decimal tolMin);
						this.nudNHTolMin.Value = tolMin;

						// 面取り上径
						paramValue = attrs[0].GetParamValueByName("ChamferUp");
						decimal.TryParse(paramValue, out decimal accChamUp);
						if (accChamUp < 0)
						{
							accChamUp = 0;
						}
						this.nudNHChamferTop.Value = accChamUp;

						// 面取り上角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngUp");
						decimal.TryParse(paramValue, out decimal accChamAng);
						if (accChamAng < 0)
						{
							accChamAng = 0;
						}
						this.nudNHChamferTopAngle.Value = accChamAng;

						// 面取り下径
						paramValue = attrs[0].GetParamValueByName("ChamferDown");
						decimal.TryParse(paramValue, out decimal accChamDown);
						if (accChamDown < 0)
						{
							accChamDown = 0;
						}
						this.nudNHChamferBottom.Value = accChamDown;

						// 面取り下角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngDown");
						decimal.TryParse(paramValue, out decimal accChamAngD);
						if (accChamAngD < 0)
						{
							accChamAngD = 0;
						}
						this.nudNHChamferBottomAngle.Value = accChamAngD;

						// 鋳抜き径
						paramValue = attrs[0].GetParamValueByName("Inuki");
						decimal.TryParse(paramValue, out decimal accInuki);
						if (accInuki < 0)
						{
							accInuki = 0;
						}
						this.nudNHCastHoleDiameter.Value = accInuki;
						break;

						// タップ穴
					case "Tap":
						// A tap hole has two depth pairs, one for the thread (TapDepthEndCond and
						// TapDeep) and one for the drilled hole (HoleDepthEndCond and HoleDeep),
						// each handled with the same mapping and 9999999999 check.
						selectedIndex = 0;

						// 穴規格
						paramValue = attrs[0].GetParamValueByName("Standard").ToUpper();
						if (paramValue.ToUpper() == "ANSIINCH")
						{
							paramValue = "ANSI";
						}
						// The tap standard is normalised like the other kinds before it is matched
						// against cboTHStandard.
						cboTHStandard.SelectedItem = paramValue;

						// タップ/ボーリング
						paramValue = attrs[0].GetParamValueByName("TapSize");
						cboTHSize.SelectedItem = paramValue;

						// ネジ径
						paramValue = attrs[0].GetParamValueByName("TapDia");
						// Thread diameter and pitch come from TapDia and TapPitch and are shown as
						// parsed, with no clamp or default.
						decimal.TryParse(paramValue, out decimal tapDia);
						this.nudTHDiameter.Value = tapDia;

						// ネジピッチ
						paramValue = attrs[0].GetParamValueByName("TapPitch");
						decimal.TryParse(paramValue, out decimal tapPitch);
						this.nudTHPitch.Value = tapPitch;

						// ネジ穴深さ指定
						int tapDepEndCond;
						// The thread end condition drives cboTHDepth with the usual mapping: "0"
						// to 1, "-1" to 2, anything else to 0.
						paramValue = attrs[0].GetParamValueByName("TapDepthEndCond");
						switch (paramValue)
						{
							case "0":
								tapDepEndCond = 0;
								this.cboTHDepth.SelectedIndex = 1;
								break;
							case "-1":
								tapDepEndCond = -1;
								this.cboTHDepth.SelectedIndex = 2;
								break;
							default:
								tapDepEndCond = 1;
								this.cboTHDepth.SelectedIndex = 0;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("TapDeep");
						decimal.TryParse(paramValue, out decimal tapDeep);
						// A thread depth of 9999999999 shows as 0 with the method taken from
						// tapDepEndCond; a missing condition with TapDeep 9999999999 gives index 0
						// and a depth of 0.
						if (tapDeep == 9999999999m)
						{
							this.nudTHDepth.Value = 0m;
							if (tapDepEndCond == 0)
							{
								this.cboTHDepth.SelectedIndex = 1;
							}
							else if (tapDepEndCond < 0)
							{
								this.cboTHDepth.SelectedIndex = 2;
							}
							else
							{
								this.cboTHDepth.SelectedIndex = 0;
							}
						}
						else
						{
							this.nudTHDepth.Value = tapDeep;
						}

						// 穴径
						paramValue = attrs[0].GetParamValueByName("Hole");
						// The "Hole" entry holds the drilled hole diameter for the tap and goes to
						// nudTHDiameterBT, not to the thread diameter box.
						decimal.TryParse(paramValue, out decimal tapHole);
						this.nudTHDiameterBT.Value = tapHole;

						// 穴深さ指定
						int holeDepEndCondTH;
						paramValue = attrs[0].GetParamValueByName("HoleDepthEndCond");
						// The drilled hole has its own method combo and depth box, driven by
						// HoleDepthEndCond and HoleDeep apart from the thread settings above.
						switch (paramValue)
						{
							case "0":
								holeDepEndCondTH = 0;
								this.cboTHDepthBT.SelectedIndex = 1;
								break;
							case "-1":
								holeDepEndCondTH = -1;
								this.cboTHDepthBT.SelectedIndex = 2;
								break;
							default:
								holeDepEndCondTH = 1;
								this.cboTHDepthBT.SelectedIndex = 0;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("HoleDeep");
						decimal.TryParse(paramValue, out decimal tapHoleDep);
						if (tapHoleDep == 9999999999m)
						{
							this.nudTHDepthBT.Value = 0m;
							if (holeDepEndCondTH == 0)
							{
								this.cboTHDepthBT.SelectedIndex = 1;
							}
							else if (holeDepEndCondTH < 0)
							{
								this.cboTHDepthBT.SelectedIndex = 2;
							}
							else
							{
								this.cboTHDepthBT.SelectedIndex = 0;
							}
						}
						else
						{
							this.nudTHDepthBT.Value = tapHoleDep;
						}

						// 穴先角度
						paramValue = attrs[0].GetParamValueByName("DrillAngle");
						decimal.TryParse(paramValue, out decimal tapDrillAngle);
						// Only an exact 0 is replaced with 118 here; unlike the Hole cases, a
						// negative parsed angle such as -10 is passed to the control as it is.
						if (tapDrillAngle == 0)
						{
							tapDrillAngle = 118;
						}
						this.nudTHBottomAngle.Value = tapDrillAngle;

						// ネジ山
						paramValue = attrs[0].GetParamValueByName("HoleTxt");
						// HoleTxt is read as a number, and any positive value selects thread combo
						// index 1, while 0, a negative value, missing text or non-numeric text
						// selects index 0.
						decimal.TryParse(paramValue, out decimal tapHoleTxt);
						if (tapHoleTxt > 0)
						{
							this.cboTHThread.SelectedIndex = 1;
						}
						else
						{
							this.cboTHThread.SelectedIndex = 0;
						}

						// 面取り上径
						paramValue = attrs[0].GetParamValueByName("ChamferUp");
						// The tap's chamfer values use the same negative-to-0 clamp as the plain
						// hole.
						decimal.TryParse(paramValue, out decimal tapChamUp);
						if (tapChamUp < 0)
						{
							tapChamUp = 0;
						}
						this.nudTHChamferTop.Value = tapChamUp;

						// 面取り上角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngUp");
						decimal.TryParse(paramValue, out decimal tapChamAng);
						if (tapChamAng < 0)
						{
							tapChamAng = 0;
						}
						this.nudTHChamferTopAngle.Value = tapChamAng;

						// 面取り下径
						paramValue = attrs[0].GetParamValueByName("ChamferDown");
						decimal.TryParse(paramValue, out decimal tapChamDown);
						if (tapChamDown < 0)
						{
							tapChamDown = 0;
						}
						this.nudTHChamferBottom.Value = tapChamDown;

						// 面取り下角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngDown");
						decimal.TryParse(paramValue, out decimal tapChamAngD);
						if (tapChamAngD < 0)
						{
							tapChamAngD = 0;
						}
						this.nudTHChamferBottomAngle.Value = tapChamAngD;

						// 鋳抜き径
						paramValue = attrs[0].GetParamValueByName("Inuki");
						decimal.TryParse(paramValue, out decimal tapInuki);
						if (tapInuki < 0)
						{
							tapInuki = 0;
						}
						this.nudTHCastHoleDiameter.Value = tapInuki;
						break;

						// 座繰り穴
					case "CBore":
						// All four counterbore kinds open tab 3 and fill the same controls; they
						// differ only in which of the two tolerance groups, counterbore and UH, is
						// read and which is reset.
						selectedIndex = 3;

						// 穴規格
						paramValue = attrs[0].GetParamValueByName("Standard").ToUpper();
						if (paramValue.ToUpper() == "ANSIINCH")
						{
							paramValue = "ANSI";
						}
						cboCBHStandard.SelectedItem = paramValue;

						// 座ぐり/ボーリング
						paramValue = attrs[0].GetParamValueByName("TapSize");
						// The size text is selected as it is; the ANSIINCH mapping applies only to
						// the standard.
						cboCBHSize.SelectedItem = paramValue;

						// 座ぐり穴径
						paramValue = attrs[0].GetParamValueByName("CBoreDia");
						// CBoreDia is the counterbore diameter, kept apart from HoleDia, which
						// fills the UH diameter box below.
						decimal.TryParse(paramValue, out decimal cbHoleDia);
						this.nudCBHDiameter.Value = cbHoleDia;

						// 座ぐり公差
						this.cboCBHCBTolerance.SelectedIndex = 0;
						// Plain CBore has no counterbore tolerance data, so that combo is reset to
						// index 0 with both limits 0.
						this.nudCBHCBTolMax.Value = 0m;
						this.nudCBHCBTolMin.Value = 0m;

						// 座ぐり穴深さ
						paramValue = attrs[0].GetParamValueByName("CBoreDeep");
						// The counterbore depth has no end condition and no 9999999999 check; the
						// parsed value is shown directly, 0 when missing.
						decimal.TryParse(paramValue, out decimal cbHoleDep);
						this.nudCBHDepth.Value = cbHoleDep;

						// 上穴径
						paramValue = attrs[0].GetParamValueByName("HoleDia");
						decimal.TryParse(paramValue, out decimal uHoleDia);
						this.nudCBHDiameterUH.Value = uHoleDia;

						// 穴深さ指定
						int holeDepEndCondC;
						// Here the end condition drives cboCBHDepthUH, the method combo of the UH
						// hole, with the usual mapping.
						paramValue = attrs[0].GetParamValueByName("HoleDepthEndCond");
						switch (paramValue)
						{
							case "0":
								holeDepEndCondC = 0;
								this.cboCBHDepthUH.SelectedIndex = 1;
								break;
							case "-1":
								holeDepEndCondC = -1;
								this.cboCBHDepthUH.SelectedIndex = 2;
								break;
							default:
								holeDepEndCondC = 1;
								this.cboCBHDepthUH.SelectedIndex = 0;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("HoleDeep");
						decimal.TryParse(paramValue, out decimal uHoleDep);
						// A UH depth of 9999999999 shows 0 with the method from holeDepEndCondC.
						if (uHoleDep == 9999999999m)
						{
							this.nudCBHDepthUH.Value = 0m;
							if (holeDepEndCondC == 0)
							{
								this.cboCBHDepthUH.SelectedIndex = 1;
							}
							else if (holeDepEndCondC < 0)
							{
								this.cboCBHDepthUH.SelectedIndex = 2;
							}
							else
							{
								this.cboCBHDepthUH.SelectedIndex = 0;
							}
						}
						else
						{
							this.nudCBHDepthUH.Value = uHoleDep;
						}

						// 穴先角度
						paramValue = attrs[0].GetParamValueByName("DrillAngle");
						decimal.TryParse(paramValue, out decimal cbDrillAngle);
						// As in the Tap case, only an exact 0 angle becomes 118; negative angles
						// are kept.
						if (cbDrillAngle == 0)
						{
							cbDrillAngle = 118;
						}
						this.nudCBHBottomAngle.Value = cbDrillAngle;

						// 穴公差
						this.cboCBHUHTolerance.SelectedIndex = 0;
						// The UH tolerance group is reset too, so plain CBore leaves both
						// tolerance groups at index 0 with zero limits.
						this.nudCBHUHTolMax.Value = 0m;
						this.nudCBHUHTolMin.Value = 0m;

						// 面取り上径
						paramValue = attrs[0].GetParamValueByName("ChamferUp");
						decimal.TryParse(paramValue, out decimal chamUCb);
						if (chamUCb < 0)
						{
							chamUCb = 0;
						}
						this.nudCBHChamferTop.Value = chamUCb;

						// 面取り上角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngUp");
						decimal.TryParse(paramValue, out decimal chamAngUCb);
						if (chamAngUCb < 0)
						{
							chamAngUCb = 0;
						}
						this.nudCBHChamferTopAngle.Value = chamAngUCb;

						// 面取り下径
						paramValue = attrs[0].GetParamValueByName("ChamferDown");
						decimal.TryParse(paramValue, out decimal chamDCb);
						if (chamDCb < 0)
						{
							chamDCb = 0;
						}
						this.nudCBHChamferBottom.Value = chamDCb;

						// 面取り下角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngDown");
						decimal.TryParse(paramValue, out decimal chamAngDCb);
						if (chamAngDCb < 0)
						{
							chamAngDCb = 0;
						}
						this.nudCBHChamferBottomAngle.Value = chamAngDCb;

						// 鋳抜き径
						paramValue = attrs[0].GetParamValueByName("Inuki");
						decimal.TryParse(paramValue, out decimal inukiCb);
						if (inukiCb < 0)
						{
							inukiCb = 0;
						}
						this.nudCBHCastHoleDiameter.Value = inukiCb;
						break;

						// 座繰り穴(上穴精度あり)
					case "CBoreUpAccuracy":
						// CBoreUpAccuracy reads the counterbore tolerance group and resets the UH
						// tolerance group further down.
						selectedIndex = 3;

						// 穴規格
						paramValue = attrs[0].GetParamValueByName("Standard").ToUpper();
						if (paramValue.ToUpper() == "ANSIINCH")
						{
							paramValue = "ANSI";
						}
						cboCBHStandard.SelectedItem = paramValue;

						// 座ぐり/ボーリング
						paramValue = attrs[0].GetParamValueByName("TapSize");
						cboCBHSize.SelectedItem = paramValue;

						// 座ぐり穴径
						paramValue = attrs[0].GetParamValueByName("CBoreDia");
						decimal.TryParse(paramValue, out decimal acbHoleDia);
						this.nudCBHDiameter.Value = acbHoleDia;

						// 座ぐり公差
						paramValue = attrs[0].GetParamValueByName("CBoreAccuracy");
						// A missing or empty CBoreAccuracy selects index 1 in the counterbore
						// tolerance combo; other text selects the item equal to it.
						if (string.IsNullOrEmpty(paramValue))
						{
							this.cboCBHCBTolerance.SelectedIndex = 1;
						}
						else
						{
							this.cboCBHCBTolerance.SelectedItem = paramValue;
						}

						// 座ぐり公差(＋)
						paramValue = attrs[0].GetParamValueByName("CBoreMax");
						// CBoreMax and CBoreMin fill the counterbore limits as parsed, 0 when
						// missing or unreadable.
						decimal.TryParse(paramValue, out decimal acbTolMax);
						this.nudCBHCBTolMax.Value = acbTolMax;

						// 座ぐり公差(－)
						paramValue = attrs[0].GetParamValueByName("CBoreMin");
						decimal.TryParse(paramValue, out decimal acbTolMin);
						this.nudCBHCBTolMin.Value = acbTolMin;

						// 座ぐり穴深さ
						paramValue = attrs[0].GetParamValueByName("CBoreDeep");
						decimal.TryParse(paramValue, out decimal acbHoleDep);
						this.nudCBHDepth.Value = acbHoleDep;

						// 上穴径
						paramValue = attrs[0].GetParamValueByName("HoleDia");
						decimal.TryParse(paramValue, out decimal auHoleDia);
						this.nudCBHDiameterUH.Value = auHoleDia;

						// 穴深さ指定
						int holeDepEndCondCBA;
						paramValue = attrs[0].GetParamValueByName("HoleDepthEndCond");
						switch (paramValue)
						{
							case "0":
								holeDepEndCondCBA = 0;
								this.cboCBHDepthUH.SelectedIndex = 1;
								break;
							case "-1":
								holeDepEndCondCBA = -1;
								this.cboCBHDepthUH.SelectedIndex = 2;
								break;
							default:
								holeDepEndCondCBA = 1;
								this.cboCBHDepthUH.SelectedIndex = 0;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("HoleDeep");
						decimal.TryParse(paramValue, out decimal auHoleDep);
						if (auHoleDep == 9999999999m)
						{
							this.nudCBHDepthUH.Value = 0m;
							if (holeDepEndCondCBA == 0)
							{
								this.cboCBHDepthUH.SelectedIndex = 1;
							}
							else if (holeDepEndCondCBA < 0)
							{
								this.cboCBHDepthUH.SelectedIndex = 2;
							}
							else
							{
								this.cboCBHDepthUH.SelectedIndex = 0;
							}
						}
						else
						{
							this.nudCBHDepthUH.Value = auHoleDep;
						}

						// 穴先角度
						paramValue = attrs[0].GetParamValueByName("DrillAngle");
						decimal.TryParse(paramValue, out decimal acbDrillAngle);
						if (acbDrillAngle == 0)
						{
							acbDrillAngle = 118;
						}
						this.nudCBHBottomAngle.Value = acbDrillAngle;

						// 穴公差
						this.cboCBHUHTolerance.SelectedIndex = 0;
						// In this kind the UH tolerance group is reset to index 0 and zero limits,
						// the reverse of CBoreUnderAccuracy.
						this.nudCBHUHTolMax.Value = 0m;
						this.nudCBHUHTolMin.Value = 0m;

						// 面取り上径
						paramValue = attrs[0].GetParamValueByName("ChamferUp");
						decimal.TryParse(paramValue, out decimal achamUCb);
						if (achamUCb < 0)
						{
							achamUCb = 0;
						}
						this.nudCBHChamferTop.Value = achamUCb;

						// 面取り上角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngUp");
						decimal.TryParse(paramValue, out decimal achamAngUCb);
						if (achamAngUCb < 0)
						{
							achamAngUCb = 0;
						}
						this.nudCBHChamferTopAngle.Value = achamAngUCb;

						// 面取り下径
						paramValue = attrs[0].GetParamValueByName("ChamferDown");
						decimal.TryParse(paramValue, out decimal achamDCb);
						if (achamDCb < 0)
						{
							achamDCb = 0;
						}
						this.nudCBHChamferBottom.Value = achamDCb;

						// 面取り下角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngDown");
						decimal.TryParse(paramValue, out decimal achamAngDCb);
						if (achamAngDCb < 0)
						{
							achamAngDCb = 0;
						}
						this.nudCBHChamferBottomAngle.Value = achamAngDCb;

						// 鋳抜き径
						paramValue = attrs[0].GetParamValueByName("Inuki");
						decimal.TryParse(paramValue, out decimal inukiACB);
						if (inukiACB < 0)
						{
							inukiACB = 0;
						}
						this.nudCBHCastHoleDiameter.Value = inukiACB;
						break;

						// 座繰り穴(下穴精度あり)
					case "CBoreUnderAccuracy":
						// CBoreUnderAccuracy mirrors CBoreUpAccuracy: the counterbore tolerance
						// group is reset and the UH tolerance group is read.
						selectedIndex = 3;

						// 穴規格
						paramValue = attrs[0].GetParamValueByName("Standard").ToUpper();
						if (paramValue.ToUpper() == "ANSIINCH")
						{
							paramValue = "ANSI";
						}
						cboCBHStandard.SelectedItem = paramValue;

						// 座ぐり/ボーリング
						paramValue = attrs[0].GetParamValueByName("TapSize");
						cboCBHSize.SelectedItem = paramValue;

						// 座ぐり穴径
						paramValue = attrs[0].GetParamValueByName("CBoreDia");
						decimal.TryParse(paramValue, out decimal cbcbHoleDia);
						this.nudCBHDiameter.Value = cbcbHoleDia;

						// 座ぐり公差
						this.cboCBHCBTolerance.SelectedIndex = 0;
						// Counterbore tolerance is cleared here because this kind reads only the
						// UH tolerance.
						this.nudCBHCBTolMax.Value = 0m;
						this.nudCBHCBTolMin.Value = 0m;

						// 座ぐり穴深さ
						paramValue = attrs[0].GetParamValueByName("CBoreDeep");
						decimal.TryParse(paramValue, out decimal cbcbHoleDep);
						this.nudCBHDepth.Value = cbcbHoleDep;

						// 上穴径
						paramValue = attrs[0].GetParamValueByName("HoleDia");
						decimal.TryParse(paramValue, out decimal cbUHoleDia);
						this.nudCBHDiameterUH.Value = cbUHoleDia;

						// 穴深さ指定
						int holeDepEndCondCBCB;
						paramValue = attrs[0].GetParamValueByName("HoleDepthEndCond");
						switch (paramValue)
						{
							case "0":
								holeDepEndCondCBCB = 0;
								this.cboCBHDepthUH.SelectedIndex = 1;
								break;
							case "-1":
								holeDepEndCondCBCB = -1;
								this.cboCBHDepthUH.SelectedIndex = 2;
								break;
							default:
								holeDepEndCondCBCB = 1;
								this.cboCBHDepthUH.SelectedIndex = 0;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("HoleDeep");
						decimal.TryParse(paramValue, out decimal cbUHoleDep);
						if (cbUHoleDep == 9999999999m)
						{
							this.nudCBHDepthUH.Value = 0m;
							if (holeDepEndCondCBCB == 0)
							{
								this.cboCBHDepthUH.SelectedIndex = 1;
							}
							else if (holeDepEndCondCBCB < 0)
							{
								this.cboCBHDepthUH.SelectedIndex = 2;
							}
							else
							{
								this.cboCBHDepthUH.SelectedIndex = 0;
							}
						}
						else
						{
							this.nudCBHDepthUH.Value = cbUHoleDep;
						}

						// 穴先角度
						paramValue = attrs[0].GetParamValueByName("DrillAngle");
						decimal.TryParse(paramValue, out decimal cbcbDrillAngle);
						if (cbcbDrillAngle == 0)
						{
							cbcbDrillAngle = 118;
						}
						this.nudCBHBottomAngle.Value = cbcbDrillAngle;

						// 穴公差
						paramValue = attrs[0].GetParamValueByName("CHoleAccuracy");
						// CHoleAccuracy, CHoleMax and CHoleMin feed the UH tolerance group; an
						// empty accuracy selects index 1, as for the other tolerance combos.
						if (string.IsNullOrEmpty(paramValue))
						{
							this.cboCBHUHTolerance.SelectedIndex = 1;
						}
						else
						{
							this.cboCBHUHTolerance.SelectedItem = paramValue;
						}

						// 穴公差(＋)
						paramValue = attrs[0].GetParamValueByName("CHoleMax");
						decimal.TryParse(paramValue, out decimal cbUTolMax);
						this.nudCBHUHTolMax.Value = cbUTolMax;

						// 穴公差(－)
						paramValue = attrs[0].GetParamValueByName("CHoleMin");
						decimal.TryParse(paramValue, out decimal cbUTolMin);
						this.nudCBHUHTolMin.Value = cbUTolMin;

						// 面取り上径
						paramValue = attrs[0].GetParamValueByName("ChamferUp");
						decimal.TryParse(paramValue, out decimal cbchamUCb);
						if (cbchamUCb < 0)
						{
							cbchamUCb = 0;
						}
						this.nudCBHChamferTop.Value = cbchamUCb;

						// 面取り上角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngUp");
						decimal.TryParse(paramValue, out decimal cbchamAngUCb);
						if (cbchamAngUCb < 0)
						{
							cbchamAngUCb = 0;
						}
						this.nudCBHChamferTopAngle.Value = cbchamAngUCb;

						// 面取り下径
						paramValue = attrs[0].GetParamValueByName("ChamferDown");
						decimal.TryParse(paramValue, out decimal cbchamDCb);
						if (cbchamDCb < 0)
						{
							cbchamDCb = 0;
						}
						this.nudCBHChamferBottom.Value = cbchamDCb;

						// 面取り下角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngDown");
						decimal.TryParse(paramValue, out decimal cbchamAngDCb);
						if (cbchamAngDCb < 0)
						{
							cbchamAngDCb = 0;
						}
						this.nudCBHChamferBottomAngle.Value = cbchamAngDCb;

						// 鋳抜き径
						paramValue = attrs[0].GetParamValueByName("Inuki");
						decimal.TryParse(paramValue, out decimal inukiCBC);
						if (inukiCBC < 0)
						{
							inukiCBC = 0;
						}
						this.nudCBHCastHoleDiameter.Value = inukiCBC;
						break;

						// 座繰り穴(上下穴精度あり)
					case "CBoreAccuracy":
						// CBoreAccuracy reads both tolerance groups, counterbore and UH, so
						// neither is reset in this case.
						selectedIndex = 3;

						// 穴規格
						paramValue = attrs[0].GetParamValueByName("Standard").ToUpper();
						if (paramValue.ToUpper() == "ANSIINCH")
						{
							paramValue = "ANSI";
						}
						cboCBHStandard.SelectedItem = paramValue;

						// 座ぐり/ボーリング
						paramValue = attrs[0].GetParamValueByName("TapSize");
						cboCBHSize.SelectedItem = paramValue;

						// 座ぐり穴径
						paramValue = attrs[0].GetParamValueByName("CBoreDia");
						decimal.TryParse(paramValue, out decimal cbbHoleDia);
						this.nudCBHDiameter.Value = cbbHoleDia;

						// 座ぐり公差
						paramValue = string.Empty;
						// The counterbore tolerance is found by scanning from index 1, because in
						// this case param[0] is itself named "CBoreAccuracy"; a scan from 0 would
						// stop at that first parameter.
						for (int i = 1; i < param.Length; i++)
						{
							if (param[i].Name == "CBoreAccuracy")
							{
								// The first match after index 0 wins and the loop stops; with
								// parameters [CBoreAccuracy, CBoreDia, CBoreAccuracy="X"] the
								// value "X" is used.
								paramValue = param[i].Value;
								break;
							}
						}
						// When no later parameter has that name, paramValue stays empty and index
						// 1 is selected, as in the other accuracy cases.
						if (string.IsNullOrEmpty(paramValue))
						{
							this.cboCBHCBTolerance.SelectedIndex = 1;
						}
						else
						{
							this.cboCBHCBTolerance.SelectedItem = paramValue;
						}

						// 座ぐり公差(＋)
						paramValue = attrs[0].GetParamValueByName("CBoreMax");
						decimal.TryParse(paramValue, out decimal bcbTolMax);
						this.nudCBHCBTolMax.Value = bcbTolMax;

						// 座ぐり公差(－)
						paramValue = attrs[0].GetParamValueByName("CBoreMin");
						decimal.TryParse(paramValue, out decimal bcbTolMin);
						this.nudCBHCBTolMin.Value = bcbTolMin;

						// 座ぐり穴深さ
						paramValue = attrs[0].GetParamValueByName("CBoreDeep");
						decimal.TryParse(paramValue, out decimal bcbHoleDep);
						this.nudCBHDepth.Value = bcbHoleDep;

						// 上穴径
						paramValue = attrs[0].GetParamValueByName("HoleDia");
						decimal.TryParse(paramValue, out decimal bUHoleDia);
						this.nudCBHDiameterUH.Value = bUHoleDia;

						// 穴深さ指定
						int holeDepEndCondBC;
						paramValue = attrs[0].GetParamValueByName("HoleDepthEndCond");
						switch (paramValue)
						{
							case "0":
								holeDepEndCondBC = 0;
								this.cboCBHDepthUH.SelectedIndex = 1;
								break;
							case "-1":
								holeDepEndCondBC = -1;
								this.cboCBHDepthUH.SelectedIndex = 2;
								break;
							default:
								holeDepEndCondBC = 1;
								this.cboCBHDepthUH.SelectedIndex = 0;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("HoleDeep");
						decimal.TryParse(paramValue, out decimal bUHoleDep);
						if (bUHoleDep == 9999999999m)
						{
							this.nudCBHDepthUH.Value = 0m;
							if (holeDepEndCondBC == 0)
							{
								this.cboCBHDepthUH.SelectedIndex = 1;
							}
							else if (holeDepEndCondBC < 0)
							{
								this.cboCBHDepthUH.SelectedIndex = 2;
							}
							else
							{
								this.cboCBHDepthUH.SelectedIndex = 0;
							}
						}
						else
						{
							this.nudCBHDepthUH.Value = bUHoleDep;
						}

						// 穴先角度
						paramValue = attrs[0].GetParamValueByName("DrillAngle");
						decimal.TryParse(paramValue, out decimal bcbDrillAngle);
						if (bcbDrillAngle == 0)
						{
							bcbDrillAngle = 118;
						}
						this.nudCBHBottomAngle.Value = bcbDrillAngle;

						// 穴公差
						paramValue = attrs[0].GetParamValueByName("CHoleAccuracy");
						// The UH tolerance is read by name as in CBoreUnderAccuracy, since only
						// the counterbore entry shares its name with the kind.
						if (string.IsNullOrEmpty(paramValue))
						{
							this.cboCBHUHTolerance.SelectedIndex = 1;
						}
						else
						{
							this.cboCBHUHTolerance.SelectedItem = paramValue;
						}

						// 穴公差(＋)
						paramValue = attrs[0].GetParamValueByName("CHoleMax");
						decimal.TryParse(paramValue, out decimal bUTolMax);
						this.nudCBHUHTolMax.Value = bUTolMax;

						// 穴公差(－)
						paramValue = attrs[0].GetParamValueByName("CHoleMin");
						decimal.TryParse(paramValue, out decimal bUTolMin);
						this.nudCBHUHTolMin.Value = bUTolMin;

						// 面取り上径
						paramValue = attrs[0].GetParamValueByName("ChamferUp");
						decimal.TryParse(paramValue, out decimal bchamUCb);
						if (bchamUCb < 0)
						{
							bchamUCb = 0;
						}
						this.nudCBHChamferTop.Value = bchamUCb;

						// 面取り上角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngUp");
						decimal.TryParse(paramValue, out decimal bchamAngUCb);
						if (bchamAngUCb < 0)
						{
							bchamAngUCb = 0;
						}
						this.nudCBHChamferTopAngle.Value = bchamAngUCb;

						// 面取り下径
						paramValue = attrs[0].GetParamValueByName("ChamferDown");
						decimal.TryParse(paramValue, out decimal bchamDCb);
						if (bchamDCb < 0)
						{
							bchamDCb = 0;
						}
						this.nudCBHChamferBottom.Value = bchamDCb;

						// 面取り下角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngDown");
						decimal.TryParse(paramValue, out decimal bchamAngDCb);
						if (bchamAngDCb < 0)
						{
							bchamAngDCb = 0;
						}
						this.nudCBHChamferBottomAngle.Value = bchamAngDCb;

						// 鋳抜き径
						paramValue = attrs[0].GetParamValueByName("Inuki");
						decimal.TryParse(paramValue, out decimal inukiBC);
						if (inukiBC < 0)
						{
							inukiBC = 0;
						}
						this.nudCBHCastHoleDiameter.Value = inukiBC;
						break;

						// 座繰りタップ穴
					case "TCBore":
						// TCBore opens tab 1 and fills three groups of controls: a counterbore, a
						// thread and a drilled hole.
						selectedIndex = 1;

						// 穴規格
						paramValue = attrs[0].GetParamValueByName("Standard").ToUpper();
						if (paramValue.ToUpper() == "ANSIINCH")
						{
							paramValue = "ANSI";
						}
						this.cboCBTHStandard.SelectedItem = paramValue;

						// 座ぐり/ボーリング
						paramValue = attrs[0].GetParamValueByName("BoreSize");
						// The counterbore size comes from BoreSize, while TapSize is kept for the
						// thread size further down, so the two combos can show different sizes.
						this.cboCBTHCBSize.SelectedItem = paramValue;

						// 座ぐり径
						paramValue = attrs[0].GetParamValueByName("BoreDia");
						// BoreDia and BoreDeep fill the counterbore diameter and depth as parsed,
						// with no 9999999999 check on the depth.
						decimal.TryParse(paramValue, out decimal tcbDia);
						this.nudCBTHCBDiameter.Value = tcbDia;

						// 座ぐり穴深さ
						paramValue = attrs[0].GetParamValueByName("BoreDeep");
						decimal.TryParse(paramValue, out decimal tcbDep);
						this.nudCBTHCBDepth.Value = tcbDep;

						// 座ぐり公差
						this.cboCBTHCBTolerance.SelectedIndex = 0;
						// This kind has no counterbore tolerance data, so that combo goes to index
						// 0 and both limits to 0.
						this.nudCBTHCBTolMax.Value = 0m;
						this.nudCBTHCBTolMin.Value = 0m;

						// ネジタップ/ボーリング
						paramValue = attrs[0].GetParamValueByName("TapSize");
						// TapSize selects the thread size combo here, not the counterbore size.
						this.cboCBTHThreadSize.SelectedItem = paramValue;

						// ネジ径
						paramValue = attrs[0].GetParamValueByName("TapDia");
						decimal.TryParse(paramValue, out decimal tapDiaC);
						this.nudCBTHThreadDiameter.Value = tapDiaC;

						// ネジピッチ
						paramValue = attrs[0].GetParamValueByName("TapPitch");
						decimal.TryParse(paramValue, out decimal tapPitchC);
						this.nudCBTHPitch.Value = tapPitchC;

						// ネジ穴深さ指定
						int tapDepEndCondC;
						// The thread end condition drives cboCBTHThreadDepth with the usual
						// mapping.
						paramValue = attrs[0].GetParamValueByName("TapDepthEndCond");
						switch (paramValue)
						{
							case "0":
								tapDepEndCondC = 0;
								this.cboCBTHThreadDepth.SelectedIndex = 1;
								break;
							case "-1":
								tapDepEndCondC = -1;
								this.cboCBTHThreadDepth.SelectedIndex = 2;
								break;
							default:
								tapDepEndCondC = 1;
								this.cboCBTHThreadDepth.SelectedIndex = 0;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("TapDeep");
						decimal.TryParse(paramValue, out decimal tapDeepC);
						// A thread depth of 9999999999 shows 0 and keeps the method from
						// tapDepEndCondC.
						if (tapDeepC == 9999999999m)
						{
							this.nudCBTHThreadDepth.Value = 0m;
							if (tapDepEndCondC == 0)
							{
								this.cboCBTHThreadDepth.SelectedIndex = 1;
							}
							else if (tapDepEndCondC < 0)
							{
								this.cboCBTHThreadDepth.SelectedIndex = 2;
							}
							else
							{
								this.cboCBTHThreadDepth.SelectedIndex = 0;
							}
						}
						else
						{
							this.nudCBTHThreadDepth.Value = tapDeepC;
						}

						// 穴あけボーリング径
						paramValue = attrs[0].GetParamValueByName("Hole");
						// "Hole" again holds the drilled diameter, written here to
						// nudCBTHBTDiameter.
						decimal.TryParse(paramValue, out decimal tapHoleC);
						this.nudCBTHBTDiameter.Value = tapHoleC;

						// 穴深さ指定
						int holeDepEndCondTC;
						// The drilled hole's end condition drives cboCBTHBTDepth apart from the
						// thread's method above.
						paramValue = attrs[0].GetParamValueByName("HoleDepthEndCond");
						switch (paramValue)
						{
							case "0":
								holeDepEndCondTC = 0;
								this.cboCBTHBTDepth.SelectedIndex = 1;
								break;
							case "-1":
								holeDepEndCondTC = -1;
								this.cboCBTHBTDepth.SelectedIndex = 2;
								break;
							default:
								holeDepEndCondTC = 1;
								this.cboCBTHBTDepth.SelectedIndex = 0;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("HoleDeep");
						decimal.TryParse(paramValue, out decimal tapHoleDepC);
						if (tapHoleDepC == 9999999999m)
						{
							this.nudCBTHBTDepth.Value = 0m;
							if (holeDepEndCondTC == 0)
							{
								this.cboCBTHBTDepth.SelectedIndex = 1;
							}
							else if (holeDepEndCondTC < 0)
							{
								this.cboCBTHBTDepth.SelectedIndex = 2;
							}
							else
							{
								this.cboCBTHBTDepth.SelectedIndex = 0;
							}
						}
						else
						{
							this.nudCBTHBTDepth.Value = tapHoleDepC;
						}

						// 穴先角度
						paramValue = attrs[0].GetParamValueByName("DrillAngle");
						decimal.TryParse(paramValue, out decimal tapDrillAngleC);
						// Only an exact 0 angle becomes 118, as in the other tap and counterbore
						// cases.
						if (tapDrillAngleC == 0)
						{
							tapDrillAngleC = 118;
						}
						this.nudCBTHBottomAngle.Value = tapDrillAngleC;

						// 面取り上径
						paramValue = attrs[0].GetParamValueByName("ChamferUp");
						decimal.TryParse(paramValue, out decimal tapChamUpC);
						if (tapChamUpC < 0)
						{
							tapChamUpC = 0;
						}
						this.nudCBTHChamferTop.Value = tapChamUpC;

						// 面取り上角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngUp");
						decimal.TryParse(paramValue, out decimal tapChamAngC);
						if (tapChamAngC < 0)
						{
							tapChamAngC = 0;
						}
						this.nudCBTHChamferTopAngle.Value = tapChamAngC;

						// 面取り下径
						paramValue = attrs[0].GetParamValueByName("ChamferDown");
						decimal.TryParse(paramValue, out decimal tapChamDownC);
						if (tapChamDownC < 0)
						{
							tapChamDownC = 0;
						}
						this.nudCBTHChamferBottom.Value = tapChamDownC;

						// 面取り下角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngDown");
						decimal.TryParse(paramValue, out decimal tapChamAngDC);
						if (tapChamAngDC < 0)
						{
							tapChamAngDC = 0;
						}
						this.nudCBTHChamferBottomAngle.Value = tapChamAngDC;

						// 鋳抜き径
						paramValue = attrs[0].GetParamValueByName("Inuki");
						decimal.TryParse(paramValue, out decimal tapInukiC);
						if (tapInukiC < 0)
						{
							tapInukiC = 0;
						}
						this.nudCBTHCastHoleDiameter.Value = tapInukiC;
						break;

						// 座繰りタップ穴(座ぐり精度あり)
					case "TCBoreAccuracy":
						// TCBoreAccuracy fills the same controls as TCBore and also reads
						// BoreAccuracy, BoreMax and BoreMin for the counterbore tolerance.
						selectedIndex = 1;

						// 穴規格
						paramValue = attrs[0].GetParamValueByName("Standard").ToUpper();
						if (paramValue.ToUpper() == "ANSIINCH")
						{
							paramValue = "ANSI";
						}
						this.cboCBTHStandard.SelectedItem = paramValue;

						// 座ぐり/ボーリング
						paramValue = attrs[0].GetParamValueByName("BoreSize");
						this.cboCBTHCBSize.SelectedItem = paramValue;

						// 座ぐり径
						paramValue = attrs[0].GetParamValueByName("BoreDia");
						decimal.TryParse(paramValue, out decimal atcbDia);
						this.nudCBTHCBDiameter.Value = atcbDia;

						// 座ぐり穴深さ
						paramValue = attrs[0].GetParamValueByName("BoreDeep");
						decimal.TryParse(paramValue, out decimal atcbDep);
						this.nudCBTHCBDepth.Value = atcbDep;

						// 座ぐり公差
						paramValue = attrs[0].GetParamValueByName("BoreAccuracy");
						// A missing or empty BoreAccuracy selects index 1; other text selects the
						// item equal to it.
						if (string.IsNullOrEmpty(paramValue))
						{
							this.cboCBTHCBTolerance.SelectedIndex = 1;
						}
						else
						{
							this.cboCBTHCBTolerance.SelectedItem = paramValue;
						}

						// 座ぐり公差(＋)
						paramValue = attrs[0].GetParamValueByName("BoreMax");
						// BoreMax and BoreMin are shown as parsed, with no clamp.
						decimal.TryParse(paramValue, out decimal atcbTolMax);
						this.nudCBTHCBTolMax.Value = atcbTolMax;

						// 座ぐり公差(－)
						paramValue = attrs[0].GetParamValueByName("BoreMin");
						decimal.TryParse(paramValue, out decimal atcbTolMin);
						this.nudCBTHCBTolMin.Value = atcbTolMin;

						// ネジタップ/ボーリング
						paramValue = attrs[0].GetParamValueByName("TapSize");
						this.cboCBTHThreadSize.SelectedItem = paramValue;

						// ネジ径
						paramValue = attrs[0].GetParamValueByName("TapDia");
						decimal.TryParse(paramValue, out decimal atapDiaC);
						this.nudCBTHThreadDiameter.Value = atapDiaC;

						// ネジピッチ
						paramValue = attrs[0].GetParamValueByName("TapPitch");
						decimal.TryParse(paramValue, out decimal atapPitchC);
						this.nudCBTHPitch.Value = atapPitchC;

						// ネジ穴深さ指定
						int tapDepEndCondCBTA;
						paramValue = attrs[0].GetParamValueByName("TapDepthEndCond");
						switch (paramValue)
						{
							case "0":
								tapDepEndCondCBTA = 0;
								this.cboCBTHThreadDepth.SelectedIndex = 1;
								break;
							case "-1":
								tapDepEndCondCBTA = -1;
								this.cboCBTHThreadDepth.SelectedIndex = 2;
								break;
							default:
								tapDepEndCondCBTA = 1;
								this.cboCBTHThreadDepth.SelectedIndex = 0;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("TapDeep");
						decimal.TryParse(paramValue, out decimal atapDeepC);
						if (atapDeepC == 9999999999m)
						{
							this.nudCBTHThreadDepth.Value = 0m;
							if (tapDepEndCondCBTA == 0)
							{
								this.cboCBTHThreadDepth.SelectedIndex = 1;
							}
							else if (tapDepEndCondCBTA < 0)
							{
								this.cboCBTHThreadDepth.SelectedIndex = 2;
							}
							else
							{
								this.cboCBTHThreadDepth.SelectedIndex = 0;
							}
						}
						else
						{
							this.nudCBTHThreadDepth.Value = atapDeepC;
						}

						// 穴あけボーリング径
						paramValue = attrs[0].GetParamValueByName("Hole");
						decimal.TryParse(paramValue, out decimal atapHoleC);
						this.nudCBTHBTDiameter.Value = atapHoleC;

						// 穴深さ指定
						int holeDepEndCondCBT;
						paramValue = attrs[0].GetParamValueByName("HoleDepthEndCond");
						switch (paramValue)
						{
							case "0":
								holeDepEndCondCBT = 0;
								this.cboCBTHBTDepth.SelectedIndex = 1;
								break;
							case "-1":
								holeDepEndCondCBT = -1;
								this.cboCBTHBTDepth.SelectedIndex = 2;
								break;
							default:
								holeDepEndCondCBT = 1;
								this.cboCBTHBTDepth.SelectedIndex = 0;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("HoleDeep");
						decimal.TryParse(paramValue, out decimal atapHoleDepC);
						if (atapHoleDepC == 9999999999m)
						{
							this.nudCBTHBTDepth.Value = 0m;
							if (holeDepEndCondCBT == 0)
							{
								this.cboCBTHBTDepth.SelectedIndex = 1;
							}
							else if (holeDepEndCondCBT < 0)
							{
								this.cboCBTHBTDepth.SelectedIndex = 2;
							}
							else
							{
								this.cboCBTHBTDepth.SelectedIndex = 0;
							}
						}
						else
						{
							this.nudCBTHBTDepth.Value = atapHoleDepC;
						}

						// 穴先角度
						paramValue = attrs[0].GetParamValueByName("DrillAngle");
						decimal.TryParse(paramValue, out decimal atapDrillAngleC);
						if (atapDrillAngleC == 0)
						{
							atapDrillAngleC = 118;
						}
						this.nudCBTHBottomAngle.Value = atapDrillAngleC;

						// 面取り上径
						paramValue = attrs[0].GetParamValueByName("ChamferUp");
						decimal.TryParse(paramValue, out decimal atapChamUpC);
						if (atapChamUpC < 0)
						{
							atapChamUpC = 0;
						}
						this.nudCBTHChamferTop.Value = atapChamUpC;

						// 面取り上角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngUp");
						decimal.TryParse(paramValue, out decimal atapChamAngC);
						if (atapChamAngC < 0)
						{
							atapChamAngC = 0;
						}
						this.nudCBTHChamferTopAngle.Value = atapChamAngC;

						// 面取り下径
						paramValue = attrs[0].GetParamValueByName("ChamferDown");
						decimal.TryParse(paramValue, out decimal atapChamDownC);
						if (atapChamDownC < 0)
						{
							atapChamDownC = 0;
						}
						this.nudCBTHChamferBottom.Value = atapChamDownC;

						// 面取り下角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngDown");
						decimal.TryParse(paramValue, out decimal atapChamAngDC);
						if (atapChamAngDC < 0)
						{
							atapChamAngDC = 0;
						}
						this.nudCBTHChamferBottomAngle.Value = atapChamAngDC;

						// 鋳抜き径
						paramValue = attrs[0].GetParamValueByName("Inuki");
						decimal.TryParse(paramValue, out decimal atapInukiC);
						if (atapInukiC < 0)
						{
							atapInukiC = 0;
						}
						this.nudCBTHCastHoleDiameter.Value = atapInukiC;
						break;

						// プレート穴
					case "PlateHole":
						// PlateHole opens tab 5; several of its boxes are filled from entries
						// named after chamfers.
						selectedIndex = 5;

						// 穴規格
						paramValue = attrs[0].GetParamValueByName("Standard").ToUpper();
						if (paramValue.ToUpper() == "ANSIINCH")
						{
							paramValue = "ANSI";
						}
						this.cboPHStandard.SelectedItem = paramValue;

						// プレート穴/タップ/ボーリング
						paramValue = attrs[0].GetParamValueByName("TapSize");
						this.cboPHSize.SelectedItem = paramValue;

						// プレート径
						paramValue = attrs[0].GetParamValueByName("ChamferUp");
						// The plate diameter is taken from the ChamferUp entry, not from PlateDia,
						// which fills the hole diameter box below.
						decimal.TryParse(paramValue, out decimal plateDia);
						this.nudPHPlateDiameter.Value = plateDia;

						// プレート径角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngUp");
						// The plate angle comes from ChamferAngUp with no clamp or default, so a
						// missing value shows 0.
						decimal.TryParse(paramValue, out decimal plateAng);
						this.nudPHAngle.Value = plateAng;

						// 穴径
						paramValue = attrs[0].GetParamValueByName("PlateDia");
						// PlateDia fills nudPHDiameter, the hole diameter box, as parsed.
						decimal.TryParse(paramValue, out decimal pHoleDia);
						this.nudPHDiameter.Value = pHoleDia;

						// プレート殺し深さ
						paramValue = attrs[0].GetParamValueByName("PlateChamDeep");
						// PlateChamDeep fills nudPHEmbed as parsed, 0 when missing.
						decimal.TryParse(paramValue, out decimal plateEmDep);
						this.nudPHEmbed.Value = plateEmDep;

						// プレート穴深さ指定
						int holeDepEndCondP;
						paramValue = attrs[0].GetParamValueByName("PlateDepthEndCond");
						// Only the default arm sets cboPHDepth; "0" and "-1" just record the
						// condition, and the combo is set in the depth step that follows.
						switch (paramValue)
						{
							case "0":
								holeDepEndCondP = 0;
								break;
							case "-1":
								holeDepEndCondP = -1;
								break;
							default:
								holeDepEndCondP = 1;
								this.cboPHDepth.SelectedIndex = 0;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("PlateDeep");
						decimal.TryParse(paramValue, out decimal plateDep);
						// For a depth of 9999999999 the combo follows the recorded condition and
						// the box shows 0.
						if (plateDep == 9999999999m)
						{
							this.nudPHDepth.Value = 0m;
							if (holeDepEndCondP == 0)
							{
								this.cboPHDepth.SelectedIndex = 1;
							}
							else if (holeDepEndCondP < 0)
							{
								this.cboPHDepth.SelectedIndex = 2;
							}
							else
							{
								this.cboPHDepth.SelectedIndex = 0;
							}
						}
						else
						{
							// For any other depth the combo is set to index 0 whatever the
							// condition was; condition "0" with PlateDeep "8" shows index 0 and a
							// depth of 8.
							this.cboPHDepth.SelectedIndex = 0;
							this.nudPHDepth.Value = plateDep;
						}

						// 穴先角度
						paramValue = attrs[0].GetParamValueByName("DrillAngle");
						decimal.TryParse(paramValue, out decimal pDrillAngle);
						// An exact 0 angle becomes 118 and other values are kept.
						if (pDrillAngle == 0)
						{
							pDrillAngle = 118;
						}
						this.nudPHBottomAngle.Value = pDrillAngle;

						// 穴下径
						paramValue = attrs[0].GetParamValueByName("ChamferDown");
						// ChamferDown fills the lower hole diameter box nudPHChamfer, with
						// negatives clamped to 0.
						decimal.TryParse(paramValue, out decimal pHoleDiaD);
						if (pHoleDiaD < 0)
						{
							pHoleDiaD = 0;
						}
						this.nudPHChamfer.Value = pHoleDiaD;

						// 穴下角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngDown");
						decimal.TryParse(paramValue, out decimal pHoleDiaAngD);
						if (pHoleDiaAngD < 0)
						{
							pHoleDiaAngD = 0;
						}
						this.nudPHChamferAngle.Value = pHoleDiaAngD;

						// 鋳抜き径
						paramValue = attrs[0].GetParamValueByName("Inuki");
						decimal.TryParse(paramValue, out decimal pInuki);
						if (pInuki < 0)
						{
							pInuki = 0;
						}
						this.nudPHCastHoleDiameter.Value = pInuki;
						break;

						// パイプタップ穴
					case "PipeHole":
						// PipeHole opens tab 4, with pipe thread boxes and a drilled hole depth
						// pair.
						selectedIndex = 4;

						// 穴規格
						paramValue = attrs[0].GetParamValueByName("Standard").ToUpper();
						if (paramValue.ToUpper() == "ANSIINCH")
						{
							paramValue = "ANSI";
						}
						this.cboPTStandard.SelectedItem = paramValue;

						// パイプタップ/ボーリング
						paramValue = attrs[0].GetParamValueByName("TapSize");
						this.cboPTSize.SelectedItem = paramValue;

						// パイプ径
						paramValue = attrs[0].GetParamValueByName("PipeDia");
						// PipeDia, PipePitch and PipeDeep fill the pipe thread boxes as parsed;
						// the thread depth has no end condition.
						decimal.TryParse(paramValue, out decimal pipeDia);
						this.nudPTDiameter.Value = pipeDia;

						// ネジピッチ
						paramValue = attrs[0].GetParamValueByName("PipePitch");
						decimal.TryParse(paramValue, out decimal pipePitch);
						this.nudPTPitch.Value = pipePitch;

						// ネジ深さ
						paramValue = attrs[0].GetParamValueByName("PipeDeep");
						decimal.TryParse(paramValue, out decimal pipeDep);
						this.nudPTThreadDepth.Value = pipeDep;

						// 穴径
						paramValue = attrs[0].GetParamValueByName("HoleDia");
						// HoleDia fills the drilled hole diameter box nudPTBTDiameter.
						decimal.TryParse(paramValue, out decimal pipeHole);
						this.nudPTBTDiameter.Value = pipeHole;

						// 穴深さ指定
						int holeDepEndCondPT;
						paramValue = attrs[0].GetParamValueByName("HoleDepthEndCond");
						// This switch only records the condition; cboPTBTDepth is assigned in the
						// depth step below.
						switch (paramValue)
						{
							case "0":
								holeDepEndCondPT = 0;
								break;
							case "-1":
								holeDepEndCondPT = -1;
								break;
							default:
								holeDepEndCondPT = 1;
								break;
						}
						paramValue = attrs[0].GetParamValueByName("HoleDeep");
						decimal.TryParse(paramValue, out decimal pipeHoleDep);
						// A depth of 9999999999 shows 0 and picks the method from the recorded
						// condition.
						if (pipeHoleDep == 9999999999m)
						{
							this.nudPTBTDepth.Value = 0m;
							if (holeDepEndCondPT == 0)
							{
								this.cboPTBTDepth.SelectedIndex = 1;
							}
							else if (holeDepEndCondPT < 0)
							{
								this.cboPTBTDepth.SelectedIndex = 2;
							}
							else
							{
								this.cboPTBTDepth.SelectedIndex = 0;
							}
						}
						else
						{
							this.nudPTBTDepth.Value = pipeHoleDep;
							// For any other depth the combo goes to index 0 regardless of the
							// condition; condition "-1" with HoleDeep "30" shows index 0 and a
							// depth of 30.
							this.cboPTBTDepth.SelectedIndex = 0;
						}

						// 穴先角度
						paramValue = attrs[0].GetParamValueByName("DrillAngle");
						decimal.TryParse(paramValue, out decimal pipeDrillAngle);
						if (pipeDrillAngle == 0)
						{
							pipeDrillAngle = 118;
						}
						this.nudPTBottomAngle.Value = pipeDrillAngle;

						// ネジ山
						paramValue = attrs[0].GetParamValueByName("HoleTxt");
						// A positive HoleTxt selects thread combo index 1 and anything else index
						// 0, as in the Tap case.
						decimal.TryParse(paramValue, out decimal pipeHoleTxt);
						if (pipeHoleTxt > 0)
						{
							this.cboPTThread.SelectedIndex = 1;
						}
						else
						{
							this.cboPTThread.SelectedIndex = 0;
						}

						// 面取り上径
						paramValue = attrs[0].GetParamValueByName("ChamferUp");
						decimal.TryParse(paramValue, out decimal pipeChamUp);
						if (pipeChamUp < 0)
						{
							pipeChamUp = 0;
						}
						this.nudPTChamferTop.Value = pipeChamUp;

						// 面取り上角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngUp");
						decimal.TryParse(paramValue, out decimal pipeChamAng);
						if (pipeChamAng < 0)
						{
							pipeChamAng = 0;
						}
						this.nudPTChamferTopAngle.Value = pipeChamAng;

						// 面取り下径
						paramValue = attrs[0].GetParamValueByName("ChamferDown");
						decimal.TryParse(paramValue, out decimal pipeChamDown);
						if (pipeChamDown < 0)
						{
							pipeChamDown = 0;
						}
						this.nudPTChamferBottom.Value = pipeChamDown;

						// 面取り下角度
						paramValue = attrs[0].GetParamValueByName("ChamferAngDown");
						decimal.TryParse(paramValue, out decimal pipeChamAngD);
						if (pipeChamAngD < 0)
						{
							pipeChamAngD = 0;
						}
						this.nudPTChamferBottomAngle.Value = pipeChamAngD;

						// 鋳抜き径
						paramValue = attrs[0].GetParamValueByName("Inuki");
						decimal.TryParse(paramValue, out decimal pipeInuki);
						if (pipeInuki < 0)
						{
							pipeInuki = 0;
						}
						this.nudPTCastHoleDiameter.Value = pipeInuki;
						break;
				}
			}
			else
			{
				// Without attributes the hole data comes from a Hashtable, whose indexer gives
				// null for a missing key; each entry below is checked for null before ToString,
				// and a missing entry gives 0 or an empty selection.
				Hashtable holeParams = AppGlobal.Feature.GetHoleParams();
				// One decimal is reused for the reads below; each read sets it, through TryParse,
				// which yields 0 on failure, or through the explicit 0 for a missing entry.
				decimal paramValue = 0;				// 再利用
				// 穴の形状を標準の基本穴にして、該当する入力欄に入力する
				switch (holeParams["HoleType"].ToString())
				{
					// 穴
					case "Normal":
						// The Hashtable kinds are Normal, Tap, Counter, Plate and PipeTap, opening
						// tabs 2, 0, 3, 5 and 4; selectedIndex never becomes 1 in this branch.
						selectedIndex = 2;
						// 該当穴属性の穴あけタブ(基本穴)をオープン
						// 穴規格
						if (holeParams["Standard"] != null)
						{
							// The standard is upper-cased but, unlike the attribute branch, not
							// renamed from ANSIINCH, so "ansiinch" is offered as "ANSIINCH".
							this.cboNHStandard.SelectedItem = holeParams["Standard"].ToString().ToUpper();
						}
						else
						{
							// A missing standard selects the empty string, which matches an item
							// only if the combo holds an empty one.
							this.cboNHStandard.SelectedItem = "";
						}

						// 穴あけボーリング
						if (holeParams["TapSize"] != null)
						{
							this.cboNHSize.SelectedItem = holeParams["TapSize"].ToString();
						}
						else
						{
							this.cboNHSize.SelectedItem = "";
						}

						// 穴径
						if (holeParams["HoleDia"] != null)
						{
							decimal.TryParse(holeParams["HoleDia"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudNHHoleDiameter.Value = paramValue;

						// 穴深さ指定
						// 穴深さ
						if (holeParams["HoleDeep"] != null)
						{
							// HoleDeep is preferred; HoleDepth is read only when HoleDeep is
							// absent, and with both absent the depth is 0.
							decimal.TryParse(holeParams["HoleDeep"].ToString(), out paramValue);
						}
						else if (holeParams["HoleDepth"] != null)
						{
							decimal.TryParse(holeParams["HoleDepth"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// Without an end condition the method is chosen from the sign of the
						// depth.
						if (holeParams["HoleDepthEndCond"] == null)
						{
							if (paramValue < 0)
							{
								// A negative depth selects index 2 and is later shown as read, for
								// example -4 as -4.
								this.cboNHHoleDepthMethod.SelectedIndex = 2;
							}
							else if (paramValue == 0)
							{
								// A depth of 0, which includes a missing or unreadable entry,
								// selects index 1.
								this.cboNHHoleDepthMethod.SelectedIndex = 1;
							}
							else
							{
								this.cboNHHoleDepthMethod.SelectedIndex = 0;
								// Any positive depth selects index 0; 9999999999 counts as
								// positive and is shown as 0.
								if (paramValue == 9999999999m)
								{
									paramValue = 0;
								}
							}
						}
						else
						{
							// With an end condition, the method follows the condition, and a
							// marker depth is shown as 0.
							switch ((string)holeParams["HoleDepthEndCond"])
							{
								// With condition "-1" the method is index 2 and the depth is left
								// as read until the check below.
								case "-1":
									this.cboNHHoleDepthMethod.SelectedIndex = 2;
									break;
								case "0":
									this.cboNHHoleDepthMethod.SelectedIndex = 1;
									// Condition "0" selects index 1 and turns a 9999999999 depth
									// into 0.
									if (paramValue == 9999999999m)
									{
										paramValue = 0;
									}
									break;
								default:
									this.cboNHHoleDepthMethod.SelectedIndex = 0;
									break;
							}
						}
						// This last check catches 9999999999 on every path above, for example
						// condition "-1" or "1" with that depth also shows 0.
						if (paramValue == 9999999999m)
						{
							paramValue = 0;
						}
						this.nudNHHoleDepth.Value = paramValue;

						// 穴先角度
						if (holeParams["DrillAngle"] != null)
						{
							decimal.TryParse(holeParams["DrillAngle"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// An angle of 0 or below, including a missing entry, becomes 118.
						if (paramValue <= 0)
						{
							paramValue = 118m;
						}
						this.nudNHBottomAngle.Value = paramValue;

						// 穴公差
						this.cboNHTolerance.SelectedIndex = 0;
						// Normal holes in this branch carry no tolerance, so the combo goes to
						// index 0 and both limits to 0.
						this.nudNHTolMax.Value = 0;
						this.nudNHTolMin.Value = 0;

						// 面取り上径
						if (holeParams["ChamferUp"] != null)
						{
							decimal.TryParse(holeParams["ChamferUp"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// A negative upper chamfer diameter is shown as 0.
						if (paramValue <= 0)
						{
							paramValue = 0m;
						}
						this.nudNHChamferTop.Value = paramValue;

						// 面取り上角度
						if (holeParams["ChamferAngUp"] != null)
						{
							decimal.TryParse(holeParams["ChamferAngUp"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// A non-positive upper chamfer angle defaults to 90.
						if (paramValue <= 0)
						{
							paramValue = 90m;
						}
						this.nudNHChamferTopAngle.Value = paramValue;

						// 面取り下径
						if (holeParams["ChamferDown"] != null)
						{
							decimal.TryParse(holeParams["ChamferDown"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// The lower chamfer diameter is not clamped, unlike the upper one, so a
						// negative value is passed to the control as read.
						this.nudNHChamferBottom.Value = paramValue;

						// 面取り下角度
						if (holeParams["ChamferAngDown"] != null)
						{
							decimal.TryParse(holeParams["ChamferAngDown"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						if (paramValue <= 0)
						{
							paramValue = 90m;
						}
						this.nudNHChamferBottomAngle.Value = paramValue;

						// 鋳抜き径
						this.nudNHCastHoleDiameter.Value = 0m;
						break;

						// タップ穴
					case "Tap":
						// The Hashtable Tap kind opens tab 0 and fills the same controls as the
						// attribute Tap case.
						selectedIndex = 0;
						// 該当穴属性の穴あけタブ(タップ穴)をオープン
						// 穴規格
						if (holeParams["Standard"] != null)
						{
							// Standard and size are handled as in the Normal case, with no
							// ANSIINCH rename.
							this.cboTHStandard.SelectedItem = holeParams["Standard"].ToString().ToUpper();
						}
						else
						{
							this.cboTHStandard.SelectedItem = "";
						}

						// タップ/ボーリング
						if (holeParams["TapSize"] != null)
						{
							this.cboTHSize.SelectedItem = holeParams["TapSize"].ToString();
						}
						else
						{
							this.cboTHSize.SelectedItem = "";
						}

						// ネジ径
						if (holeParams["TapDia"] != null)
						{
							decimal.TryParse(holeParams["TapDia"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudTHDiameter.Value = paramValue;

						// ネジピッチ
						if (holeParams["TapPitch"] != null)
						{
							decimal.TryParse(holeParams["TapPitch"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudTHPitch.Value = paramValue;

						// ネジ穴深さ指定
						// ネジ穴深さ
						if (holeParams["TapDeep"] != null)
						{
							decimal.TryParse(holeParams["TapDeep"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// Only a positive thread depth other than 9999999999 is shown; 0,
						// negative, missing and 9999999999 all show 0.
						if (paramValue != 9999999999m && paramValue > 0)
						{
							this.nudTHDepth.Value = paramValue;
						}
						else
						{
							this.nudTHDepth.Value = 0;
						}
						if (holeParams["TapDepthEndCond"] == null)
						{
							// Without a thread end condition any positive depth, 9999999999
							// included, selects index 0, otherwise index 1; TapDeep "9999999999"
							// gives index 0 with a box of 0, and "-2" gives index 1 with 0.
							if (paramValue > 0)
							{
								this.cboTHDepth.SelectedIndex = 0;
							}
							else
							{
								this.cboTHDepth.SelectedIndex = 1;
							}
						}
						else
						{
							// The end condition entry is cast to string here, so it has to be
							// stored as a string, unlike the entries read through ToString.
							switch ((string)holeParams["TapDepthEndCond"])
							{
								case "-1":
									this.cboTHDepth.SelectedIndex = 2;
									break;
								case "0":
									this.cboTHDepth.SelectedIndex = 1;
									break;
								default:
									this.cboTHDepth.SelectedIndex = 0;
									break;
							}
						}

						// 穴径
						if (holeParams["Hole"] != null)
						{
							decimal.TryParse(holeParams["Hole"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// With no hole end condition, the method is chosen from the hole depth.
						this.nudTHDiameterBT.Value = paramValue;
						// HoleDeep is parsed into its own variable just for choosing the method; a
						// missing entry makes ?. give null, TryParse fails and holeDeepTH is 0,
						// which selects index 1 when no condition is given.
						decimal.TryParse(holeParams["HoleDeep"]?.ToString(), out decimal holeDeepTH);
						if (holeParams["HoleDepthEndCond"] == null)
						{
							if (holeDeepTH > 0)
							{
								this.cboTHDepthBT.SelectedIndex = 0;
							}
							else
							{
								this.cboTHDepthBT.SelectedIndex = 1;
							}
						}
						else
						{
							switch ((string)holeParams["HoleDepthEndCond"])
							{
								case "-1":
									this.cboTHDepthBT.SelectedIndex = 2;
									break;
								case "0":
									this.cboTHDepthBT.SelectedIndex = 1;
									break;
								default:
									this.cboTHDepthBT.SelectedIndex = 0;
									break;
							}
						}

						// 穴深さ
						if (holeParams["HoleDeep"] != null)
						{
							decimal.TryParse(holeParams["HoleDeep"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// The hole depth is read after the method is chosen, and a marker depth
						// is shown as 0.
						if (paramValue == 9999999999m)
						{
							// Only 9999999999 becomes 0 here; a negative hole depth is shown as
							// read, while the thread depth above shows 0 for the same input.
							paramValue = 0;
						}
						this.nudTHDepthBT.Value = paramValue;

						// 穴先角度
						if (holeParams["DrillAngle"] != null)
						{
							decimal.TryParse(holeParams["DrillAngle"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// Drill angles of 0 or below default to 118.
						if (paramValue <= 0)
						{
							paramValue = 118m;
						}
						this.nudTHBottomAngle.Value = paramValue;

						// ネジ山
						if (holeParams["HoleTxt"] != null)
						{
							decimal.TryParse(holeParams["HoleTxt"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// A positive HoleTxt selects thread index 1; anything else, including a
						// missing entry, selects index 0.
						if (paramValue > 0)
						{
							this.cboTHThread.SelectedIndex = 1;
						}
						else
						{
							this.cboTHThread.SelectedIndex = 0;
						}

						// 面取り上径
						if (holeParams["ChamferUp"] != null)
						{
							decimal.TryParse(holeParams["ChamferUp"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// The upper chamfer diameter is shown as read in this kind, with no clamp.
						this.nudTHChamferTop.Value = paramValue;

						// 面取り上角度
						if (holeParams["ChamferAngUp"] != null)
						{
							decimal.TryParse(holeParams["ChamferAngUp"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						if (paramValue <= 0)
						{
							paramValue = 90m;
						}
						this.nudTHChamferTopAngle.Value = paramValue;

						// 面取り下径
						if (holeParams["ChamferDown"] != null)
						{
							decimal.TryParse(holeParams["ChamferDown"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudTHChamferBottom.Value = paramValue;

						// 面取り下角度
						if (holeParams["ChamferAngDown"] != null)
						{
							decimal.TryParse(holeParams["ChamferAngDown"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						if (paramValue <= 0)
						{
							paramValue = 90m;
						}
						this.nudTHChamferBottomAngle.Value = paramValue;

						// 鋳抜き径
						this.nudTHCastHoleDiameter.Value = 0m;
						break;

						// 座繰り穴
					case "Counter":
						// The Hashtable Counter kind opens tab 3, and both tolerance groups are
						// reset because no tolerance entries are read.
						selectedIndex = 3;
						// 該当穴属性の穴あけタブ(座繰り穴)をオープン
						// 穴規格
						if (holeParams["Standard"] != null)
						{
							// Standard and size are selected as in the other Hashtable kinds.
							this.cboCBHStandard.SelectedItem = holeParams["Standard"].ToString().ToUpper();
						}
						else
						{
							this.cboCBHStandard.SelectedItem = "";
						}

						// 座ぐり/ボーリング
						if (holeParams["TapSize"] != null)
						{
							this.cboCBHSize.SelectedItem = holeParams["TapSize"].ToString();
						}
						else
						{
							this.cboCBHSize.SelectedItem = "";
						}

						// 座ぐり穴径
						if (holeParams["CBoreDia"] != null)
						{
							decimal.TryParse(holeParams["CBoreDia"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudCBHDiameter.Value = paramValue;

						// 座ぐり公差
						this.cboCBHCBTolerance.SelectedIndex = 0;
						this.nudCBHCBTolMax.Value = 0;
						this.nudCBHCBTolMin.Value = 0;

						// 座ぐり穴深さ
						if (holeParams["CBoreDeep"] != null)
						{
							decimal.TryParse(holeParams["CBoreDeep"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudCBHDepth.Value = paramValue;

						// 上穴径
						if (holeParams["HoleDia"] != null)
						{
							decimal.TryParse(holeParams["HoleDia"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudCBHDiameterUH.Value = paramValue;

						// 穴深さ指定
						if (holeParams["HoleDeep"] != null)
						{
							decimal.TryParse(holeParams["HoleDeep"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// Without a condition a positive depth selects index 0 and is shown as
						// read, with no 9999999999 check here; 0 or below selects index 1 and
						// shows 0.
						if (holeParams["HoleDepthEndCond"] == null)
						{
							if (paramValue > 0)
							{
								this.cboCBHDepthUH.SelectedIndex = 0;
								this.nudCBHDepthUH.Value = paramValue;
							}
							else
							{
								this.cboCBHDepthUH.SelectedIndex = 1;
								this.nudCBHDepthUH.Value = 0;
							}
						}
						else
						{
							// Only "0", "-1" and "1" are handled; any other condition string
							// assigns neither cboCBHDepthUH nor nudCBHDepthUH in this step.
							switch ((string)holeParams["HoleDepthEndCond"])
							{
								case "0":
									this.cboCBHDepthUH.SelectedIndex = 1;
									this.nudCBHDepthUH.Value = 0;
									break;
								case "-1":
									this.cboCBHDepthUH.SelectedIndex = 2;
									this.nudCBHDepthUH.Value = 0;
									break;
								// Only condition "1" shows the parsed depth; "0" and "-1" show 0.
								case "1":
									this.cboCBHDepthUH.SelectedIndex = 0;
									this.nudCBHDepthUH.Value = paramValue;
									break;
							}
						}

						// 穴先角度
						if (holeParams["DrillAngle"] != null)
						{
							decimal.TryParse(holeParams["DrillAngle"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						if (paramValue <= 0)
						{
							paramValue = 118m;
						}
						this.nudCBHBottomAngle.Value = paramValue;

						// 穴公差
						this.cboCBHUHTolerance.SelectedIndex = 0;
						this.nudCBHUHTolMax.Value = 0;
						this.nudCBHUHTolMin.Value = 0;

						// 面取り上径
						if (holeParams["ChamferUp"] != null)
						{
							decimal.TryParse(holeParams["ChamferUp"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// The upper chamfer diameter is not clamped in this kind.
						this.nudCBHChamferTop.Value = paramValue;

						// 面取り上角度
						if (holeParams["ChamferAngUp"] != null)
						{
							decimal.TryParse(holeParams["ChamferAngUp"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						if (paramValue <= 0)
						{
							paramValue = 90m;
						}
						this.nudCBHChamferTopAngle.Value = paramValue;

						// 面取り下径
						if (holeParams["ChamferDown"] != null)
						{
							decimal.TryParse(holeParams["ChamferDown"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudCBHChamferBottom.Value = paramValue;

						// 面取り下角度
						if (holeParams["ChamferAngDown"] != null)
						{
							decimal.TryParse(holeParams["ChamferAngDown"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						if (paramValue <= 0)
						{
							paramValue = 90m;
						}
						this.nudCBHChamferBottomAngle.Value = paramValue;

						// 鋳抜き径
						this.nudCBHCastHoleDiameter.Value = 0m;
						break;

						// プレート穴
					case "Plate":
						// The Hashtable Plate kind opens tab 5 and uses the same chamfer-named
						// entries as the attribute PlateHole case.
						selectedIndex = 5;
						// 該当穴属性の穴あけタブ(プレート穴)をオープン
						// 穴規格
						if (holeParams["Standard"] != null)
						{
							this.cboPHStandard.SelectedItem = holeParams["Standard"].ToString().ToUpper();
						}
						else
						{
							this.cboPHStandard.SelectedItem = "";
						}

						// プレート穴/タップ/ボーリング
						if (holeParams["TapSize"] != null)
						{
							this.cboPHSize.SelectedItem = holeParams["TapSize"].ToString();
						}
						else
						{
							this.cboPHSize.SelectedItem = "";
						}

						// プレート径
						if (holeParams["ChamferUp"] != null)
						{
							// As in the attribute branch, the plate diameter comes from the
							// ChamferUp entry.
							decimal.TryParse(holeParams["ChamferUp"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudPHPlateDiameter.Value = paramValue;

						// プレート径角度
						if (holeParams["ChamferAngUp"] != null)
						{
							decimal.TryParse(holeParams["ChamferAngUp"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// The plate angle gets no default, so a missing ChamferAngUp shows 0,
						// while the chamfer angles below default to 90.
						this.nudPHAngle.Value = paramValue;

						// 穴径
						if (holeParams["PlateDia"] != null)
						{
							decimal.TryParse(holeParams["PlateDia"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudPHDiameter.Value = paramValue;

						// プレート殺し深さ
						if (holeParams["PlateChamDeep"] != null)
						{
							decimal.TryParse(holeParams["PlateChamDeep"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudPHEmbed.Value = paramValue;

						// プレート穴深さ指定
						if (holeParams["PlateDepthEndCond"] == null)
						{
							// プレート穴深さ
							if (holeParams["PlateDeep"] != null)
							{
								// PlateDeep is read only when there is no end condition.
								decimal.TryParse(holeParams["PlateDeep"].ToString(), out paramValue);
							}
							else
							{
								paramValue = 0;
							}
							// A depth of 0 or below selects index 1 and shows 0; a positive depth
							// selects index 0 and is shown, for example "6" as 6.
							if (paramValue <= 0)
							{
								this.nudPHDepth.Value = 0;
								this.cboPHDepth.SelectedIndex = 1;
							}
							else
							{
								this.nudPHDepth.Value = paramValue;
								this.cboPHDepth.SelectedIndex = 0;
							}
						}
						else
						{
							// With an end condition only the combo is set; nudPHDepth is not
							// assigned in this case.
							switch ((string)holeParams["PlateDepthEndCond"])
							{
								case "-1":
									this.cboPHDepth.SelectedIndex = 2;
									break;
								case "0":
									this.cboPHDepth.SelectedIndex = 1;
									break;
								default:
									this.cboPHDepth.SelectedIndex = 0;
									break;
							}
						}
						
						// 穴先角度
						if (holeParams["DrillAngle"] != null)
						{
							decimal.TryParse(holeParams["DrillAngle"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						if (paramValue <= 0)
						{
							paramValue = 118m;
						}
						this.nudPHBottomAngle.Value = paramValue;

						// 穴下径
						if (holeParams["ChamferDown"] != null)
						{
							decimal.TryParse(holeParams["ChamferDown"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// ChamferDown fills the lower hole diameter box as read, with no clamp.
						this.nudPHChamfer.Value = paramValue;

						// 穴下角度
						if (holeParams["ChamferAngDown"] != null)
						{
							decimal.TryParse(holeParams["ChamferAngDown"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						if (paramValue <= 0)
						{
							paramValue = 90m;
						}
						this.nudPHChamferAngle.Value = paramValue;

						// 鋳抜き径
						this.nudPHCastHoleDiameter.Value = 0m;
						break;

						// パイプタップ穴
					case "PipeTap":
						// The Hashtable PipeTap kind opens tab 4.
						selectedIndex = 4;
						// 該当穴属性の穴あけタブ(パイプタップ穴)をオープン
						// 穴規格
						if (holeParams["Standard"] != null)
						{
							this.cboPTStandard.SelectedItem = holeParams["Standard"].ToString().ToUpper();
						}
						else
						{
							this.cboPTStandard.SelectedItem = "";
						}

						// パイプタップ/ボーリング
						if (holeParams["TapSize"] != null)
						{
							this.cboPTSize.SelectedItem = holeParams["TapSize"].ToString();
						}
						else
						{
							this.cboPTSize.SelectedItem = "";
						}

						// パイプ径
						if (holeParams["PipeDia"] != null)
						{
							decimal.TryParse(holeParams["PipeDia"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudPTDiameter.Value = paramValue;

						// ネジピッチ
						this.nudPTPitch.Value = 0;

						// ネジ深さ
						if (holeParams["HoleDeep"] != null)
						{
							// The thread depth reads the same HoleDeep entry as the drilled hole
							// depth below, so both boxes start from one value; the pitch box above
							// is set to 0 without reading any entry.
							decimal.TryParse(holeParams["HoleDeep"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudPTThreadDepth.Value = paramValue;

						// 穴径
						if (holeParams["HoleDia"] != null)
						{
							decimal.TryParse(holeParams["HoleDia"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudPTBTDiameter.Value = paramValue;

						// 穴深さ指定
						if (holeParams["HoleDeep"] != null)
						{
							decimal.TryParse(holeParams["HoleDeep"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						if (holeParams["HoleDepthEndCond"] == null)
						{
							// Without a condition a depth of 0 or below selects index 1 and shows
							// 0, and a positive depth selects index 0 and is shown.
							if (paramValue <= 0)
							{
								this.nudPTBTDepth.Value = 0;
								this.cboPTBTDepth.SelectedIndex = 1;
							}
							else
							{
								this.nudPTBTDepth.Value = paramValue;
								this.cboPTBTDepth.SelectedIndex = 0;
							}
						}
						else
						{
							// With a condition only the combo is set; nudPTBTDepth is not assigned
							// in that path.
							switch ((string)holeParams["HoleDepthEndCond"])
							{
								case "-1":
									this.cboPTBTDepth.SelectedIndex = 2;
									break;
								case "0":
									this.cboPTBTDepth.SelectedIndex = 1;
									break;
								default:
									this.cboPTBTDepth.SelectedIndex = 0;
									break;
							}
						}

						// 穴先角度
						if (holeParams["DrillAngle"] != null)
						{
							decimal.TryParse(holeParams["DrillAngle"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						if (paramValue <= 0)
						{
							paramValue = 118m;
						}
						this.nudPTBottomAngle.Value = paramValue;

						// ネジ山
						if (holeParams["HoleTxt"] != null)
						{
							decimal.TryParse(holeParams["HoleTxt"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						// A positive HoleTxt selects thread index 1, otherwise index 0.
						if (paramValue > 0)
						{
							this.cboPTThread.SelectedIndex = 1;
						}
						else
						{
							this.cboPTThread.SelectedIndex = 0;
						}

						// 面取り上径
						if (holeParams["ChamferUp"] != null)
						{
							decimal.TryParse(holeParams["ChamferUp"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudPTChamferTop.Value = paramValue;

						// 面取り上角度
						if (holeParams["ChamferAngUp"] != null)
						{
							decimal.TryParse(holeParams["ChamferAngUp"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						if (paramValue <= 0)
						{
							paramValue = 90m;
						}
						this.nudPTChamferTopAngle.Value = paramValue;

						// 面取り下径
						if (holeParams["ChamferDown"] != null)
						{
							decimal.TryParse(holeParams["ChamferDown"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						this.nudPTChamferBottom.Value = paramValue;

						// 面取り下角度
						if (holeParams["ChamferAngDown"] != null)
						{
							decimal.TryParse(holeParams["ChamferAngDown"].ToString(), out paramValue);
						}
						else
						{
							paramValue = 0;
						}
						if (paramValue <= 0)
						{
							paramValue = 90m;
						}
						this.nudPTChamferBottomAngle.Value = paramValue;

						// 鋳抜き径
						this.nudPTCastHoleDiameter.Value = 0m;
						break;
				}
			}
			// Assigning 1 first makes the next assignment a real change of SelectedIndex whenever
			// selectedIndex is not 1, so TabControl raises its selection-change events for the
			// target tab even if it was already selected. When selectedIndex is 1 the next line
			// changes nothing.
			this.tabHoles.SelectedIndex = 1;
			// Opens the tab recorded by whichever case ran, or tab 0 when no case matched.
			this.tabHoles.SelectedIndex = selectedIndex;
		}
	}
}
