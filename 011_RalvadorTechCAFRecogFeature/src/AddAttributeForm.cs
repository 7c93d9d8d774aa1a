/*
 * Adds a hole attribute to each hole feature of the active part. btnStart_Click reads each hole's
 * parameter table into a HoleParams record and a set of locals. It then adds an attribute named
 * "attr" whose parameters depend on the hole type, and renames the feature. Outside Inventor it
 * also renames the feature's first attribute and recolours the feature. Tapped, counter-tapped and
 * pipe holes hand their HoleParams to a modal form through the shared AppGlobal.holeParams field
 * and read the edited copy back before the attribute is written. MakeHoleName builds the feature's
 * base name from the same HoleParams through HoleDesc. The cancel button sets a flag that the
 * feature loop checks between features; Application.DoEvents calls keep the form responsive so the
 * click can arrive, and the form's position is kept in IniFile between sessions.
 */
using System;
using System.Windows.Forms;
using Ralvador.Tech.MW;
using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.RecogFeature
{
	/// <summary>
	/// This dialog walks the active part's features and gives each hole without attributes a
	/// hole attribute, a numbered name and a type colour. Tapped, counter-tapped and pipe holes are
	/// confirmed in a dialog first.
	/// </summary>
	public class AddAttributeForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer container released in Dispose; InitializeComponent as written never assigns it,
		/// so Dispose finds it null and skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#region Windowsフォームデザイナで生成されたコード 

		//デザイナで必要です。 
		public AddAttributeForm()
		{
			//Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
			// These captions replace the fixed Japanese texts set by the designer code, so they
			// must follow InitializeComponent, which both creates the controls and sets those
			// texts.
			grpProgress.Text  = Lang.Progress;
			btnStart.Text     = Lang.StartRecognition;
			btnCancel.Text    = Lang.Cancel;
		}

		//Dispose をオーバーライドしてコンポーネント一覧をクリーンアップします。 
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose (disposing true); a
			// finaliser call skips them and goes straight to the base class.
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Its Maximum is set to the number of features in btnStart_Click, and each handled feature
		/// adds one, whether it was skipped or given an attribute.
		/// </summary>
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.GroupBox grpProgress;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Set only by btnCancel_Click and read by the loop condition and after the loop in
        /// btnStart_Click; it is never reset, so after a cancel this form instance would stop any
        /// later run before its first feature.
        /// </summary>
        private bool cancelRequested;

		// メモ : 以下のプロシージャはWindows フォーム デザイナで必要です。
		// 修正には、Windows フォーム デザイナを使用してください。 
		// コード エディタは使わないでください。
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddAttributeForm));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.grpProgress = new System.Windows.Forms.GroupBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Enabled = false;
            this.progressBar1.Location = new System.Drawing.Point(15, 25);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(236, 16);
            this.progressBar1.TabIndex = 0;
            // 
            // grpProgress
            // 
            this.grpProgress.Controls.Add(this.progressBar1);
            this.grpProgress.Location = new System.Drawing.Point(12, 12);
            this.grpProgress.Name = "grpProgress";
            this.grpProgress.Size = new System.Drawing.Size(268, 60);
            this.grpProgress.TabIndex = 1;
            this.grpProgress.TabStop = false;
            this.grpProgress.Text = "進行状況";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(149, 82);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 10;
            this.btnStart.Text = "認識開始";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(68, 82);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddAttributeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 117);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddAttributeForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RALVADOR CAD.CAF";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AddAttributeForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddAttributeForm_FormClosing);
            this.grpProgress.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Restores the position that AddAttributeForm_FormClosing stored in IniFile when the form
        /// last closed.
        /// </summary>
        private void AddAttributeForm_Load(object sender, System.EventArgs e)
        {
            this.Location = IniFile.RecogFeature_FormLocation;
        }

        /// <summary>
        /// Runs on every close, including the ones started by btnStart_Click and btnCancel_Click,
        /// so the next AddAttributeForm_Load reopens the form where it was left.
        /// </summary>
        private void AddAttributeForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            IniFile.RecogFeature_FormLocation = Location;
        }

        /// <summary>
        /// Performs the whole run: it checks the active document and loops over its features,
        /// building one attribute per hole that has none and naming and colouring that hole. It
        /// then rebuilds and redraws the document and closes the form. Every DoEvents call inside
        /// the loop can run btnCancel_Click, which is how a cancel reaches the loop.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Uty.ActiveDocument is null when there is no document to work on; that case and a
            // document of another type both stop before any control is changed.
            BraraTiaDocument doc = Uty.ActiveDocument;
            if (doc == null)
            {
                // The message is modal over this form; DoEvents afterwards lets pending paint
                // messages run before returning, and the Start button stays enabled so the user
                // can retry after opening a part.
                MessageBox.Show(this, Lang.Message23, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            // Only part documents are processed. A missing document and any other type get the
            // same message.
            if (doc.DocumentType != CadConst.DocumentType.Part)
            {
                MessageBox.Show(this, Lang.Message23, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            // Start is disabled before the first DoEvents so that a second click cannot begin a
            // nested run while this one pumps messages; it is never re-enabled because a finished
            // or cancelled run closes the form.
            btnStart.Enabled = false;
            Application.DoEvents();
            // GetFeatures returns every feature of the part and holes are picked out inside the
            // loop, so the bar's Maximum counts all features, not only holes.
            BraraTiaFeature[] features = doc.GetFeatures();
            this.progressBar1.Enabled = true;
            this.progressBar1.Minimum = 0;
            this.progressBar1.Maximum = features.Length;
            // The cancel flag is tested before each feature, so a cancel takes effect between
            // features: the feature in progress, including any modal parameter form it opens, is
            // completed before the loop stops.
            for (int i = 0; i < features.Length && !cancelRequested; i++)
            {
                // Non-hole features only advance the bar. The increment and DoEvents are repeated
                // on each early continue because the increment at the end of the body is not
                // reached.
                if (features[i].IsHole == false)
                {
                    this.progressBar1.Value += 1; Application.DoEvents(); continue;
                }
                //
                BraraTiaFeature feature = features[i];
                // 穴の時のみ処理する。
                //
                BraraTiaAttribute[] attrs = feature.GetAttributes();
                // A hole that already carries at least one attribute is left untouched, which
                // keeps a second run from adding another attr; a null array and an empty one both
                // count as having no attributes.
                if (attrs != null)
                {
                    if (attrs.Length > 0)
                    {
                        this.progressBar1.Value += 1; Application.DoEvents(); continue;
                    }
                }
                //
                // 穴パラメータを取得する。
                //
                System.Collections.Hashtable hash = feature.GetHoleParams();
                // A hole without a sketch gets no attribute, name or colour, and the bar does not
                // advance for it; the assignment of Maximum after the loop still fills the bar.
                BraraTiaSketch sketch = feature.Sketch;
                if (sketch != null)
                {
                    // Only the number of user points is used: MakeHoleName puts it in front of the
                    // name when it is 2 or more.
                    BraraTiaSketchPoint[] points = sketch.GetUserPoints();
                    int pointcount = points.Length;
                    // Every local below starts at a neutral value so that each hole-type branch
                    // fills only its own subset, while the attribute switch further down can read
                    // any of them without an unassigned-variable error.
                    bool p_regenerate = false;
                    string s_tolerance = string.Empty;
                    double d_tolMax = 0;
                    double d_tolMin = 0;
                    HoleParams holeParams = new HoleParams();
                    // d_format is the scratch value reused for every lookup. Decimal.TryParse sets
                    // it to 0 when the text does not parse, so text that fails to parse behaves
                    // like a missing key, and each lookup overwrites it on both of its paths.
                    decimal d_format = 0;
                    // 標準穴
                    CadConst.HoleType p_type = CadConst.HoleType.Counter;
                    string s_standard = string.Empty;
                    string s_tapSize = string.Empty;
                    double holeDia = 0;
                    double holeDeep = 0;
                    // ﾀｯﾌﾟ
                    double normalTapTypeMemb_tapDia = 0;
                    double normalTapTypeMemb_pitch = 0;
                    double normalTapTypeMemb_tapDepth = 0;
                    bool normalTapTypeMemb_regTapHole = false;
                    // 皿穴
                    string cBoreSketchTypeMemb_s_tapName = string.Empty;
                    bool cBoreSketchTypeMemb_regCBoreTol = false;
                    string cBoreSketchTypeMemb_s_cboreTol = string.Empty;
                    double cBoreSketchTypeMemb_cboreMax = 0;
                    double cBoreSketchTypeMemb_cboreMin = 0;
                    double cBoreSketchTypeMemb_cboreDia = 0;
                    double cBoreSketchTypeMemb_cboreDeep = 0;
                    // 皿付きﾀｯﾌﾟ穴
                    string cBoreGlafTapTypeMemb_s_tapName = string.Empty;
                    bool cBoreGlafTapTypeMemb_regCBoreTol = false;
                    string cBoreGlafTapTypeMemb_s_cboreTol = string.Empty;
                    double cBoreGlafTapTypeMemb_cboreMax = 0;
                    double cBoreGlafTapTypeMemb_cboreMin = 0;
                    double cBoreGlafTapTypeMemb_cboreDia = 0;
                    double cBoreGlafTapTypeMemb_cboreDeep = 0;
                    double cBoreGlafTapTypeMemb_tapDia = 0;
                    double cBoreGlafTapTypeMemb_pitch = 0;
                    double cBoreGlafTapTypeMemb_tapDepth = 0;
                    // ﾌﾟﾚｰﾄ穴
                    double plateTypeMemb_plateDia = 0;
                    double plateTypeMemb_chamDeep = 0;
                    double plateTypeMemb_plateDeep = 0;
                    double btmAngle = 0;
                    double upChamAng = 0;
                    double upChamDia = 0;
                    double dwnChamAng = 0;
                    double dwnChamDia = 0;
                    double befoDia = 0;
                    // Each branch compares HoleType exactly, case included. Lengths read from the
                    // table are divided by 1000 on the way into holeParams, and angles go from
                    // degrees to radians; for example HoleDia "10" becomes 0.01 and DrillAngle
                    // "118" becomes about 2.0595.
                    if (hash["HoleType"].ToString() == "Normal")
                    {
                        p_type = CadConst.HoleType.Normal;
                        holeParams.HoleType = p_type;
                        // Standard is upper-cased so that "iso" and "ISO" match, and an empty or
                        // missing value becomes "ISO". In this branch there is no else case, so
                        // any other text leaves StandardType at the value HoleParams gives it by
                        // default.
                        if(hash["Standard"] == null)
                        {
                            s_standard = "";
                        }else{
                            s_standard =  hash["Standard"].ToString().ToUpper();
                        }

                        if (s_standard == "")
                        {
                            s_standard = "ISO";
                        }
                        if (s_standard == "ISO")
                        {
                            holeParams.StandardType = CadConst.StandardType.Iso;
                        }else if (s_standard == "ANSIINCH")
                        {
                            holeParams.StandardType = CadConst.StandardType.AnsiInch;
                        }
                        // The single TapSize text is copied into both Size and TapSize. The later
                        // dialogs and MakeHoleName read one or the other depending on the hole
                        // type.
                        if(hash["TapSize"] == null)
                        {
                            s_tapSize = "";
                        }else{
                            s_tapSize = hash["TapSize"].ToString();
                        }
                        holeParams.Size = s_tapSize;
                        holeParams.TapSize = s_tapSize;
                        if (hash["HoleDia"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["HoleDia"].ToString(), out d_format);
                        }
                        // For example "8.5" gives a Diameter of 0.0085, while a missing or
                        // unparsable value gives 0.
                        holeDia = Convert.ToDouble(d_format) / 1000;
                        holeParams.Diameter = holeDia;
                        // SolidWorks writes the depth of a simple hole as HoleDepth.
                        if (hash["HoleDeep"] == null) hash["HoleDeep"] = hash["HoleDepth"];
                        // Without HoleDepthEndCond, the value 9999999999, which the attribute
                        // writer below uses for a zero depth, is read back as 0. With an end
                        // condition, "0" forces 0, "-1" forces -1, and "1" or any other code keeps
                        // the parsed depth.
                        if (hash["HoleDeep"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["HoleDeep"].ToString(), out d_format);
                        }
                        if (hash["HoleDepthEndCond"] == null){
                            if(d_format == 9999999999) d_format = 0;
                        } else{
                            switch ((string)hash["HoleDepthEndCond"]){
                                case "1":
                                default:
                                    break;
                                case "0":
                                    d_format = 0;
                                    break;
                                case "-1":
                                    d_format = -1;
                                    break;
                            }
                        }
                        // Only positive depths are scaled. 0 and negative codes are kept as they
                        // are, so -1 stays -1 rather than becoming -0.001 and later selects end
                        // condition "-1". A negative depth with no end condition, for example
                        // "-5", stays -5 and is also written with "-1".
                        if(d_format > 0)
                        {
                            holeDeep = Convert.ToDouble(d_format) / 1000;
                        }else{
                            holeDeep = Convert.ToDouble(d_format);
                        }
                        holeParams.Depth = holeDeep;
						// drill_angle「ﾄﾞﾘﾙ先端角度」
                        if (hash["DrillAngle"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["DrillAngle"].ToString(), out d_format);
                        }
						// 未記入時
						if (d_format <= 0)
						{
							d_format = 118;
						}
						// A DrillAngle that is missing, unparsable, 0 or negative has become 118
						// degrees by now; the attribute later writes the radian value back in
						// degrees through CadUty.DegreeString.
						btmAngle = Convert.ToDouble(d_format);
						btmAngle = btmAngle * Math.PI / 180;
                        holeParams.BottomAngle = btmAngle;
                        // 穴公差
                        p_regenerate = false;
                        // Normal holes read no tolerance from the table: UseTolerance is false and
                        // both limits are 0, so MakeHoleName adds no tolerance part for them.
                        holeParams.UseTolerance = p_regenerate;
                        d_tolMax = 0;
                        d_tolMin = 0;
                        holeParams.TolMax = d_tolMax;
                        holeParams.TolMin = d_tolMin;
                        // 上面取り代
                        if (hash["ChamferUp"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferUp"].ToString(), out d_format);
                        }
                        // The table holds a chamfer width, while holeParams stores the resulting
                        // diameter: twice the width, scaled, plus the hole diameter. For example
                        // ChamferUp "0.5" on HoleDia "10" gives 0.001 + 0.01 = 0.011, and the
                        // attribute writer halves the difference back to 0.0005.
                        upChamDia = Convert.ToDouble(d_format * 2) / 1000 + holeDia;
                        holeParams.UpperChamferDiameter = upChamDia;
                        if (hash["ChamferAngUp"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferAngUp"].ToString(), out d_format);
                        }
                        // 未記入時
                        if (d_format <= 0)
                        {
                            d_format = 90;
                        }
                        // An angle that is missing, unparsable, 0 or negative has defaulted to 90
                        // degrees before this conversion, so a hole with no upper chamfer data
                        // still carries 90 degrees, or about 1.5708 radians.
                        upChamAng = Convert.ToDouble(d_format);
                        upChamAng = upChamAng * Math.PI / 180;
                        holeParams.UpperChamferAngle = upChamAng;
                        // 下面取り代
                        if (hash["ChamferDown"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferDown"].ToString(), out d_format);
                        }
                        // The lower chamfer follows the same width-to-diameter rule as the upper
                        // one, based on the hole diameter, so a missing ChamferDown gives a lower
                        // chamfer diameter equal to the hole diameter.
                        dwnChamDia = Convert.ToDouble(d_format * 2) / 1000 + holeDia;
                        holeParams.LowerChamferDiameter = dwnChamDia;
                        if (hash["ChamferAngDown"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferAngDown"].ToString(), out d_format);
                        }
                        // 未記入時
                        if (d_format <= 0)
                        {
                            d_format = 90;
                        }
                        dwnChamAng = Convert.ToDouble(d_format);
                        dwnChamAng = dwnChamAng * Math.PI / 180;
                        holeParams.LowerChamferAngle = dwnChamAng;
                        // 事前加工径
                        befoDia = 0;
                        // BeforehandDiameter is never taken from the table; the attribute later
                        // writes it as Inuki through CadUty.MmString.
                        holeParams.BeforehandDiameter = 0;
                        // Each hole type takes its colour from a separate setting. It is applied
                        // to the feature only when the CAD type is not Inventor.
                        holeParams.Color = IniFile.CreateHole_NormalHoleColor;

                    }else if(hash["HoleType"].ToString() == "Tap"){
                        // Tapped holes take their tap diameter, pitch and depth from TapDia,
                        // TapPitch and TapDeep. The drilled hole diameter comes from the key
                        // "Hole" rather than "HoleDia", and the values then go through
                        // TapParamForm.
                        p_type = CadConst.HoleType.Tap;
                        holeParams.HoleType = p_type;
                        if(hash["Standard"] == null)
                        {
                            s_standard = "";
                        }else{
                            s_standard =  hash["Standard"].ToString().ToUpper();
                        }
                        // Unlike the other branches, an empty Standard is not replaced by "ISO"
                        // here. It maps to Other, and the attribute below receives the standard
                        // confirmed in the dialog.
                        if (s_standard == "ISO")
                        {
                            holeParams.StandardType = CadConst.StandardType.Iso;
                        } else if (s_standard == "ANSIINCH"){
                            holeParams.StandardType = CadConst.StandardType.AnsiInch;
                        } else {
                            holeParams.StandardType = CadConst.StandardType.Other;
                        }
                        if(hash["TapSize"] == null)
                        {
                            s_tapSize = "";
                        }else{
                            s_tapSize = hash["TapSize"].ToString();
                        }
                        holeParams.Size = s_tapSize;
                        holeParams.TapSize = s_tapSize;
                        // TapDia becomes TapDiameter, which is also the base of the upper chamfer
                        // diameter built further down in this branch.
                        if (hash["TapDia"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["TapDia"].ToString(), out d_format);
                        }
                        normalTapTypeMemb_tapDia = Convert.ToDouble(d_format) / 1000;
                        holeParams.TapDiameter = normalTapTypeMemb_tapDia;
                        if (hash["TapPitch"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["TapPitch"].ToString(), out d_format);
                        }
                        // For example TapPitch "1.25" gives 0.00125; the attribute writes it back
                        // as TapPitch through CadUty.MmString.
                        normalTapTypeMemb_pitch = Convert.ToDouble(d_format) / 1000;
                        holeParams.Pitch = normalTapTypeMemb_pitch;
                        if (hash["TapDeep"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["TapDeep"].ToString(), out d_format);
                        }
                        // Without TapDepthEndCond, a zero, negative or unparsable tap depth
                        // becomes 0. With a condition, "-1" and "0" force those codes and any
                        // other code keeps the scaled value; for example "12" with "1" gives
                        // 0.012.
                        normalTapTypeMemb_tapDepth = Convert.ToDouble(d_format) / 1000;
                        if (hash["TapDepthEndCond"] == null){
                            if(d_format <= 0) normalTapTypeMemb_tapDepth = 0;
                        } else {
                            switch((string)hash["TapDepthEndCond"]){
                                case "-1":
                                    normalTapTypeMemb_tapDepth = -1;
                                    break;
                                case "0":
                                    normalTapTypeMemb_tapDepth = 0;
                                    break;
                                default:
                                    break;
                            }
                        }
                        holeParams.TapDepth = normalTapTypeMemb_tapDepth;
                        if (hash["Hole"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["Hole"].ToString(), out d_format);
                        }
                        // The drilled diameter becomes Diameter and is the base of the lower
                        // chamfer diameter, while the upper chamfer is built on the tap diameter.
                        holeDia = Convert.ToDouble(d_format) / 1000;
                        holeParams.Diameter = holeDia;
                        if (hash["HoleDeep"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["HoleDeep"].ToString(), out d_format);
                        }
                        // Here scaling happens only on the paths that keep the value. Without an
                        // end condition a positive depth is scaled and anything else becomes 0, so
                        // the -1 code arises only from HoleDepthEndCond "-1".
                        if (hash["HoleDepthEndCond"] == null){
                            if (d_format > 0){
                                holeDeep = Convert.ToDouble(d_format) / 1000;
                            }else{
                                holeDeep = 0;
                            }
                        } else {
                            switch((string)hash["HoleDepthEndCond"]){
                                case "-1":
                                    holeDeep = -1;
                                    break;
                                case "0":
                                    holeDeep = 0;
                                    break;
                                default:
                                    holeDeep = Convert.ToDouble(d_format) / 1000;
                                    break;
                            }
                        }
                        holeParams.Depth = holeDeep;
                        // drill_angle「ﾄﾞﾘﾙ先端角度」
                        if (hash["DrillAngle"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["DrillAngle"].ToString(), out d_format);
                        }
                        if (d_format <= 0)
                        {
                            d_format = 118;
                        }
                        btmAngle = Convert.ToDouble(d_format);
                        btmAngle = btmAngle * Math.PI / 180; // degree to radian
                        holeParams.BottomAngle = btmAngle;
                        // HoleTxt is read as a number: any positive value marks the thread as
                        // present, and 0, a negative value, a missing key or unparsable text mark
                        // it absent.
                        if (hash["HoleTxt"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["HoleTxt"].ToString(), out d_format);
                        }
                        // makeup「ﾈｼﾞﾒｲｸ」
                        if (d_format > 0)
                        {
                            holeParams.ThreadExists = true;
                        }else{
                            holeParams.ThreadExists = false;
                        }
                        // 上面取り代
                        if (hash["ChamferUp"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferUp"].ToString(), out d_format);
                        }
                        // A tapped hole's upper chamfer is built on the tap diameter and its lower
                        // one on the drilled diameter. The attribute writer subtracts the same
                        // bases when it halves them back to widths.
                        upChamDia = Convert.ToDouble(d_format * 2) / 1000 + normalTapTypeMemb_tapDia;
                        holeParams.UpperChamferDiameter = upChamDia;
                        // 上面取り角度
                        if (hash["ChamferAngUp"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferAngUp"].ToString(), out d_format);
                        }
                        // 未記入時
                        if (d_format <= 0)
                        {
                            d_format = 90;
                        }
                        upChamAng = Convert.ToDouble(d_format);
                        upChamAng = upChamAng * Math.PI / 180;
                        holeParams.UpperChamferAngle = upChamAng;
                        // 下面取り代
                        if (hash["ChamferDown"] == null)
                        {
                            d_format = 0;
                        }
                        else
                        {
                            Decimal.TryParse(hash["ChamferDown"].ToString(), out d_format);
                        }
                        dwnChamDia = Convert.ToDouble(d_format * 2) / 1000 + holeDia;
                        holeParams.LowerChamferDiameter = dwnChamDia;
                        // 下面取り角度
                        if (hash["ChamferAngDown"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferAngDown"].ToString(), out d_format);
                        }
                        // 未記入時
						if (d_format <= 0)
						{
							d_format = 90;
						}
                        dwnChamAng = Convert.ToDouble(d_format);
                        dwnChamAng = dwnChamAng * Math.PI / 180;
                        holeParams.LowerChamferAngle = dwnChamAng;
                        // 事前加工径
                        befoDia = 0;
                        holeParams.BeforehandDiameter = befoDia;
                        // Each hole type takes its colour from its own IniFile setting; holeParams
                        // carries it through the dialog, so the dialog can change the colour the
                        // feature finally gets.
                        holeParams.Color = IniFile.CreateHole_TappedHoleColor;
                        // 穴情報ﾌｫｰﾑに穴ﾊﾟﾗﾒｰﾀを設定する。
                        AppGlobal.holeParams = holeParams;
                        // The hand-off to TapParamForm goes through AppGlobal.holeParams, which
                        // must be set before the form is shown and is read back from the same
                        // field after ShowDialog returns. The ShowDialog return value is not used,
                        // so the run continues with whatever the field holds afterwards.
                        using (TapParamForm f = new TapParamForm())
                        {
                            // ShowDialog blocks this loop until the form closes; DoEvents then
                            // processes pending messages, such as a queued cancel click, before
                            // the loop goes on.
                            f.ShowDialog(this);
                            Application.DoEvents();
                            holeParams = AppGlobal.holeParams;
                        }
                        // The attribute below is written from these locals, so they take the
                        // values confirmed in the dialog. No chamfer (0) gives a width of 0 there.
                        s_standard = holeParams.StandardType.ToString().ToUpper();
                        // Tap holes take Size here, while counter-tapped and pipe holes take
                        // TapSize. Both were set from the same table value, so they differ only if
                        // the dialog changes one of them.
                        s_tapSize = holeParams.Size;
                        holeDia = holeParams.Diameter;
                        holeDeep = holeParams.Depth;
                        normalTapTypeMemb_tapDia = holeParams.TapDiameter;
                        normalTapTypeMemb_tapDepth = holeParams.TapDepth;
                        normalTapTypeMemb_pitch = holeParams.Pitch;
                        normalTapTypeMemb_regTapHole = holeParams.ThreadExists;
                        upChamDia = holeParams.UpperChamferDiameter > 0 ? holeParams.UpperChamferDiameter : normalTapTypeMemb_tapDia;
                        upChamAng = holeParams.UpperChamferAngle;
                        dwnChamDia = holeParams.LowerChamferDiameter > 0 ? holeParams.LowerChamferDiameter : holeDia;
                        dwnChamAng = holeParams.LowerChamferAngle;
                        btmAngle = holeParams.BottomAngle;
                        befoDia = holeParams.BeforehandDiameter;
                    }else if (hash["HoleType"].ToString() == "Counter"){
                        // Counterbored holes have no parameter form, so every value comes straight
                        // from the table; the counterbore takes its diameter and depth from
                        // CBoreDia and CBoreDeep.
                        p_type = CadConst.HoleType.Counter;
                        holeParams.HoleType = p_type;
                        if(hash["Standard"] == null)
                        {
                            s_standard = "";
                        }else{
                            s_standard =  hash["Standard"].ToString().ToUpper();
                        }
                        if (s_standard == "")
                        {
                            s_standard = "ISO";
                        }
                        if (s_standard == "ISO")
                        {
                            holeParams.StandardType = CadConst.StandardType.Iso;
                        } else if (s_standard == "ANSIINCH"){
                            holeParams.StandardType = CadConst.StandardType.AnsiInch;
                        } else {
                            holeParams.StandardType = CadConst.StandardType.Other;
                        }
                        if(hash["TapSize"] == null)
                        {
                            s_tapSize = "";
                        }else{
                            s_tapSize = hash["TapSize"].ToString();
                        }
                        holeParams.Size = s_tapSize;
                        holeParams.TapSize = s_tapSize;
                        // Counter
                        if (hash["CBoreDia"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["CBoreDia"].ToString(), out d_format);
                        }
						// For example CBoreDia "14" gives a CounterDiameter of 0.014, which is
						// also the base of the upper chamfer diameter below.
						cBoreSketchTypeMemb_cboreDia = Convert.ToDouble(d_format) / 1000;
						holeParams.CounterDiameter = cBoreSketchTypeMemb_cboreDia;
                        // 公差を使用しない
                        cBoreSketchTypeMemb_regCBoreTol = false;
                        // Both counterbore tolerance values are fixed here, so MakeHoleName adds
                        // no counterbore tolerance part. The attribute switch uses this flag
                        // together with p_regenerate to choose the Counter layout.
                        cBoreSketchTypeMemb_s_cboreTol = "";
						// 一存
						holeParams.UseCounterTolerance = false;
						// holeParams gets the same empty tolerance as the locals, so the attribute
						// and the generated name agree.
						holeParams.CounterTolerance = "";
						cBoreSketchTypeMemb_cboreMax = 0;
						cBoreSketchTypeMemb_cboreMin = 0;
						holeParams.CounterTolMax = cBoreSketchTypeMemb_cboreMax;
						holeParams.CounterTolMin = cBoreSketchTypeMemb_cboreMin;
                        if (hash["CBoreDeep"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["CBoreDeep"].ToString(), out d_format);
                        }
						cBoreSketchTypeMemb_cboreDeep = Convert.ToDouble(d_format) / 1000;
						holeParams.CounterDepth = cBoreSketchTypeMemb_cboreDeep;
                        // Main Hole
                        if (hash["HoleDia"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["HoleDia"].ToString(), out d_format);
                        }
                        holeDia = Convert.ToDouble(d_format) / 1000;
                        holeParams.Diameter = holeDia;
                        if (hash["HoleDeep"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["HoleDeep"].ToString(), out d_format);
                        }
						// Unlike the Normal and Tap branches, the depth is scaled before the end
						// condition is applied, so "1" and the positive no-condition case take the
						// scaled value. A code other than "1", "0" or "-1" leaves holeDeep at its
						// starting value of 0.
						d_format /= 1000;
                        if (hash["HoleDepthEndCond"] == null)
                        {
                            if (d_format > 0)
                            {
                                holeDeep = Convert.ToDouble(d_format);
                            }else{
                                holeDeep = 0;
                            }
                        }else {
                            switch((string)hash["HoleDepthEndCond"]){
                                case "1":
                                    holeDeep = Convert.ToDouble(d_format); 
                                    break;
                                case "-1":
                                    holeDeep = -1; 
                                    break;
                                case "0":
                                    holeDeep = 0; 
                                    break;
                                default:
                                    break;
                            }
                        }
                        holeParams.Depth = holeDeep;
                        // drill_angle
                        if (hash["DrillAngle"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["DrillAngle"].ToString(), out d_format);
                        }
						// 未記入時
						if (d_format <= 0)
						{
							d_format = 118;
						}
                        btmAngle = Convert.ToDouble(d_format);
                        btmAngle = btmAngle * Math.PI / 180;
                        holeParams.BottomAngle = btmAngle;
                        // 公差
                        p_regenerate = false;
						holeParams.UseTolerance = false;
						s_tolerance = "";
						holeParams.Tolerance = s_tolerance;
                        d_tolMax = 0;
                        d_tolMin = 0;
						holeParams.TolMax = d_tolMax;
						holeParams.TolMin = d_tolMin;
                        // ﾓﾃﾞﾙの上面取り代
                        if (hash["ChamferUp"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferUp"].ToString(), out d_format);
                        }
                        // The upper chamfer is built on the counterbore diameter and the lower one
                        // on the hole diameter; for example ChamferUp "1" on CBoreDia "14" gives
                        // 0.002 + 0.014 = 0.016.
                        upChamDia = Convert.ToDouble(d_format * 2) / 1000 + cBoreSketchTypeMemb_cboreDia;
                        holeParams.UpperChamferDiameter = upChamDia;
                        if (hash["ChamferAngUp"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferAngUp"].ToString(), out d_format);
                        }
                        // 未記入時
                        if (d_format <= 0)
                        {
                            d_format = 90;
                        }
                        upChamAng = Convert.ToDouble(d_format);
                        upChamAng = upChamAng * Math.PI / 180;
                        holeParams.UpperChamferAngle = upChamAng;
                        // 下面取り代
						if (hash["ChamferDown"] == null)
						{
							d_format = 0;
						}
						else
						{
							Decimal.TryParse(hash["ChamferDown"].ToString(), out d_format);
						}
						dwnChamDia = Convert.ToDouble(d_format * 2) / 1000 + holeDia;
						holeParams.LowerChamferDiameter = dwnChamDia;
                        // 下面取り角度
                        if (hash["ChamferAngDown"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferAngDown"].ToString(), out d_format);
                        }
                        // 未記入時
						if (d_format <= 0)
						{
							d_format = 90;
						}
                        dwnChamAng = Convert.ToDouble(d_format);
                        dwnChamAng = dwnChamAng * Math.PI / 180;
                        holeParams.LowerChamferAngle = dwnChamAng;
                        // 事前加工径
                        befoDia = 0;
						holeParams.BeforehandDiameter = befoDia;
                        // Plain counterbored holes are not shown in a dialog, so this colour
                        // reaches the feature unchanged outside Inventor.
                        holeParams.Color = IniFile.CreateHole_CounterBoreHoleColor;
                    }
                    else if (hash["HoleType"].ToString() == "CounterTap")
                    {
                        // Counter-tapped holes read the counterbore from BoreDia and BoreDeep, not
                        // the CBoreDia and CBoreDeep keys of the Counter branch. The tap and
                        // drilled hole are read as in the Tap branch, and the values go through
                        // CounterTapParamForm.
                        p_type = CadConst.HoleType.CounterTap;
                        holeParams.HoleType = p_type;
                        if(hash["Standard"] == null)
                        {
                            s_standard = "";
                        }else{
                            s_standard =  hash["Standard"].ToString().ToUpper();
                        }
                        if (s_standard == "")
                        {
                            s_standard = "ISO";
                        }
                        if (s_standard == "ISO")
                        {
                            holeParams.StandardType = CadConst.StandardType.Iso;
                        } else if (s_standard == "ANSIINCH"){
                            holeParams.StandardType = CadConst.StandardType.AnsiInch;
                        } else {
                            holeParams.StandardType = CadConst.StandardType.Other;
                        }
                        if(hash["TapSize"] == null)
                        {
                            s_tapSize = "";
                        }else{
                            s_tapSize = hash["TapSize"].ToString();
                        }
                        holeParams.Size = s_tapSize;
                        holeParams.TapSize = s_tapSize;
                        // 座繰径
                        if (hash["BoreDia"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["BoreDia"].ToString(), out d_format);
                        }
                        // The counterbore diameter fills CounterDiameter as in the Counter branch,
                        // so MakeHoleName treats both types' counterbores alike.
                        cBoreGlafTapTypeMemb_cboreDia = Convert.ToDouble(d_format) / 1000;
                        holeParams.CounterDiameter = cBoreGlafTapTypeMemb_cboreDia;
                        // 公差を使用しない。「一存」
                        cBoreGlafTapTypeMemb_regCBoreTol = false;
                        cBoreGlafTapTypeMemb_s_cboreTol = "";
                        holeParams.UseCounterTolerance = false;
                        holeParams.CounterTolerance = "";
                        cBoreGlafTapTypeMemb_cboreMax = 0;
                        cBoreGlafTapTypeMemb_cboreMin = 0;
                        holeParams.CounterTolMax = cBoreGlafTapTypeMemb_cboreMax;
                        holeParams.CounterTolMin = cBoreGlafTapTypeMemb_cboreMin;
                        if (hash["BoreDeep"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["BoreDeep"].ToString(), out d_format);
                        }
                        // The counterbore depth has no end-condition handling: it is only scaled,
                        // and a missing value gives 0.
                        cBoreGlafTapTypeMemb_cboreDeep = Convert.ToDouble(d_format) / 1000;
                        holeParams.CounterDepth = cBoreGlafTapTypeMemb_cboreDeep;
                        // TapDiameter
                        if (hash["TapDia"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["TapDia"].ToString(), out d_format);
                        }
                        cBoreGlafTapTypeMemb_tapDia = Convert.ToDouble(d_format) / 1000;
                        holeParams.TapDiameter = cBoreGlafTapTypeMemb_tapDia;
                        // TapPitch
                        if (hash["TapPitch"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["TapPitch"].ToString(), out d_format);
                        }
                        cBoreGlafTapTypeMemb_pitch = Convert.ToDouble(d_format) / 1000;
                        holeParams.Pitch = cBoreGlafTapTypeMemb_pitch;
                        if (hash["TapDeep"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["TapDeep"].ToString(), out d_format);
                        }
                        cBoreGlafTapTypeMemb_tapDepth = Convert.ToDouble(d_format) / 1000;
                        // The tap depth follows the Tap branch's rule: with no TapDepthEndCond a
                        // non-positive value becomes 0, and "-1" or "0" force those codes.
                        if (hash["TapDepthEndCond"] == null)
                        {
                            if (d_format <= 0) cBoreGlafTapTypeMemb_tapDepth = 0;
                        }else {
                            switch((string)hash["TapDepthEndCond"]){
                                case "-1":
                                    cBoreGlafTapTypeMemb_tapDepth = -1; 
                                    break;
                                case "0":
                                    cBoreGlafTapTypeMemb_tapDepth = 0; 
                                    break;
                                default:
                                    break;
                            }
                        }
                        holeParams.TapDepth = cBoreGlafTapTypeMemb_tapDepth;
                        // HoleDiameter
                        if (hash["HoleDia"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["HoleDia"].ToString(), out d_format);
                        }
                        holeDia = Convert.ToDouble(d_format) / 1000;
                        holeParams.Diameter = holeDia;
                        if (hash["HoleDeep"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["HoleDeep"].ToString(), out d_format);
                        }
                        // As in the Counter branch, the depth is scaled before the end condition,
                        // and codes other than "1", "0" or "-1" leave holeDeep at 0.
                        d_format /= 1000;
                        if (hash["HoleDepthEndCond"] == null)
                        {
                            if (d_format > 0)
                            {
                                holeDeep = Convert.ToDouble(d_format);
                            }else{
                                holeDeep = 0;
                            }
                        }else{
                            switch((string)hash["HoleDepthEndCond"]){
                                case "1":
                                    holeDeep = Convert.ToDouble(d_format);
                                    break;
                                case "-1":
                                    holeDeep = -1; 
                                    break;
                                case "0":
                                    holeDeep = 0; 
                                    break;
                                default:
                                    break;
                            }
                        }
                        holeParams.Depth = holeDeep;
                        // drill_angle「ﾄﾞﾘﾙ先端角度」
                        if (hash["DrillAngle"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["DrillAngle"].ToString(), out d_format);
                        }
						// 未記入時
						if (d_format <= 0)
						{
							d_format = 118;
						}
                        btmAngle = Convert.ToDouble(d_format);
                        btmAngle = btmAngle * Math.PI / 180; // degree to radian
                        holeParams.BottomAngle = btmAngle;
                        // 公差
                        p_regenerate = false;
                        holeParams.UseTolerance = false;
                        s_tolerance = "";
                        holeParams.Tolerance = s_tolerance;
                        d_tolMax = 0;
                        d_tolMin = 0;
                        holeParams.TolMax = d_tolMax;
                        holeParams.TolMin = d_tolMin;
                        // 上面取り代
                        if (hash["ChamferUp"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferUp"].ToString(), out d_format);
                        }
                        // The upper chamfer is built on the counterbore diameter and the lower one
                        // on the hole diameter, matching what the CounterTap layouts subtract when
                        // they write the widths.
                        upChamDia = Convert.ToDouble(d_format * 2) / 1000 + cBoreGlafTapTypeMemb_cboreDia;
                        holeParams.UpperChamferDiameter = upChamDia;
                        if (hash["ChamferAngUp"] == null)
                        {
                            d_format = 0;
                        }
                        else
                        {
                            Decimal.TryParse(hash["ChamferAngUp"].ToString(), out d_format);
                        }
						// 未記入時
						if (d_format <= 0)
						{
							d_format = 90;
						}
						upChamAng = Convert.ToDouble(d_format);
						upChamAng = upChamAng * Math.PI / 180;
						holeParams.UpperChamferAngle = upChamAng;
                        // 下面取り代
                        if (hash["ChamferDown"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferDown"].ToString(), out d_format);
                        }
                        dwnChamDia = Convert.ToDouble(d_format * 2) / 1000 + holeDia;
                        holeParams.LowerChamferDiameter = dwnChamDia;
						if (hash["ChamferAngDown"] == null)
						{
							d_format = 0;
						}
						else
						{
							Decimal.TryParse(hash["ChamferAngDown"].ToString(), out d_format);
						}
						// 未記入時
						if (d_format <= 0)
						{
							d_format = 90;
						}
						dwnChamAng = Convert.ToDouble(d_format);
						dwnChamAng = dwnChamAng * Math.PI / 180;
						holeParams.LowerChamferAngle = dwnChamAng;
                        // 事前加工径
                        befoDia = 0;
                        holeParams.BeforehandDiameter = befoDia;
                        // Counter-tapped holes share the counterbore colour setting with plain
                        // counterbored holes, so the two types cannot be told apart by colour.
                        holeParams.Color = IniFile.CreateHole_CounterBoreHoleColor;
                        // 穴情報ﾌｫｰﾑに穴ﾊﾟﾗﾒｰﾀ情報を入力する。
                        AppGlobal.holeParams = holeParams;
                        // The same exchange happens through AppGlobal.holeParams as for tapped
                        // holes.
                        using (CounterTapParamForm f = new CounterTapParamForm())
                        {
                            // The same modal hand-off as for tapped holes; the loop waits here,
                            // and a cancel click made meanwhile takes effect only when the next
                            // feature is due.
                            f.ShowDialog(this);
                            Application.DoEvents();
                            holeParams = AppGlobal.holeParams;
                        }
                        // As for tapped holes, the attribute takes the values confirmed in the dialog.
                        s_standard = holeParams.StandardType.ToString().ToUpper();
                        // TapSize, not Size, is the field used for this type, so a dialog edit to
                        // Size alone would not reach the attribute.
                        s_tapSize = holeParams.TapSize;
                        holeDia = holeParams.Diameter;
                        holeDeep = holeParams.Depth;
                        // CounterSize is not set from the table in this branch; the value here
                        // comes from the dialog and is written as BoreSize.
                        cBoreGlafTapTypeMemb_s_tapName = holeParams.CounterSize;
                        cBoreGlafTapTypeMemb_cboreDia = holeParams.CounterDiameter;
                        cBoreGlafTapTypeMemb_cboreDeep = holeParams.CounterDepth;
                        // UseCounterTolerance from the dialog decides which of the two CounterTap
                        // attribute layouts is written. When it is set, the bore tolerance text,
                        // its limits and their midpoint are added.
                        cBoreGlafTapTypeMemb_regCBoreTol = holeParams.UseCounterTolerance;
                        cBoreGlafTapTypeMemb_s_cboreTol = holeParams.CounterTolerance;
                        cBoreGlafTapTypeMemb_cboreMax = holeParams.CounterTolMax;
                        cBoreGlafTapTypeMemb_cboreMin = holeParams.CounterTolMin;
                        cBoreGlafTapTypeMemb_tapDia = holeParams.TapDiameter;
                        cBoreGlafTapTypeMemb_tapDepth = holeParams.TapDepth;
                        cBoreGlafTapTypeMemb_pitch = holeParams.Pitch;
                        upChamDia = holeParams.UpperChamferDiameter > 0 ? holeParams.UpperChamferDiameter : cBoreGlafTapTypeMemb_cboreDia;
                        upChamAng = holeParams.UpperChamferAngle;
                        dwnChamDia = holeParams.LowerChamferDiameter > 0 ? holeParams.LowerChamferDiameter : holeDia;
                        dwnChamAng = holeParams.LowerChamferAngle;
                        btmAngle = holeParams.BottomAngle;
                        befoDia = holeParams.BeforehandDiameter;
                    }else if (hash["HoleType"].ToString() == "Plate")
                    {
                        // Plate holes take their diameter from PlateDia, their depth from
                        // PlateDeep with PlateDepthEndCond, and PlateChamDeep as PlateEmbed,
                        // without any dialog.
                        p_type = CadConst.HoleType.Plate;
                        holeParams.HoleType = p_type;
                        if(hash["Standard"] == null)
                        {
                            s_standard = "";
                        }else{
                            s_standard =  hash["Standard"].ToString().ToUpper();
                        }
                        if (s_standard == "")
                        {
                            s_standard = "ISO";
                        }
                        if (s_standard == "ISO")
                        {
                            holeParams.StandardType = CadConst.StandardType.Iso;
                        } else if (s_standard == "ANSIINCH"){
                            holeParams.StandardType = CadConst.StandardType.AnsiInch;
                        } else {
                            holeParams.StandardType = CadConst.StandardType.Other;
                        }
                        if(hash["TapSize"] == null)
                        {
                            s_tapSize = "";
                        }else{
                            s_tapSize = hash["TapSize"].ToString();
                        }
                        holeParams.Size = s_tapSize;
                        holeParams.TapSize = s_tapSize;
                        if (hash["ChamferUp"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferUp"].ToString(), out d_format);
                        }
                        // Unlike the other branches, the plate chamfer values are stored as the
                        // scaled width itself, neither doubled nor added to a diameter, and the
                        // attribute writer and MakeHoleName use them directly.
                        upChamDia = Convert.ToDouble(d_format) / 1000;
                        holeParams.UpperChamferDiameter = upChamDia;
                        if (hash["ChamferAngUp"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferAngUp"].ToString(), out d_format);
                        }
                        // ChamferAngUp gets no 90-degree default in this branch, so a missing or
                        // unparsable value gives an angle of 0.
                        upChamAng = Convert.ToDouble(d_format);
                        upChamAng = upChamAng * Math.PI / 180;
                        holeParams.UpperChamferAngle = upChamAng;
                        if (hash["PlateDia"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["PlateDia"].ToString(), out d_format);
                        }
                        plateTypeMemb_plateDia = Convert.ToDouble(d_format) / 1000;
                        // The plate diameter is kept in Diameter, which MakeHoleName writes as the
                        // PLATE size, and in a local for the PlateDia parameter.
                        holeParams.Diameter = plateTypeMemb_plateDia;
                        if (hash["PlateChamDeep"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["PlateChamDeep"].ToString(), out d_format);
                        }
                        plateTypeMemb_chamDeep = Convert.ToDouble(d_format) / 1000;
                        // For example PlateChamDeep "2" gives a PlateEmbed of 0.002, written back
                        // as PlateChamDeep through CadUty.MmString.
                        holeParams.PlateEmbed = plateTypeMemb_chamDeep;
                        if (hash["PlateDeep"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["PlateDeep"].ToString(), out d_format);
                        }
                        // The plate depth follows the Tap hole-depth rule: with no condition a
                        // non-positive value becomes 0, otherwise "-1" and "0" force the codes and
                        // any other code scales the value.
                        if (hash["PlateDepthEndCond"] == null)
                        {
                            if (d_format <= 0)
                            {
                                plateTypeMemb_plateDeep = 0;
                            }else{
                                plateTypeMemb_plateDeep = Convert.ToDouble(d_format) / 1000;
                            }
                        }else {
                            switch((string)hash["PlateDepthEndCond"]){
                                case "-1":
                                    plateTypeMemb_plateDeep = -1; 
                                    break;
                                case "0":
                                    plateTypeMemb_plateDeep = 0; 
                                    break;
                                default:
                                    plateTypeMemb_plateDeep = Convert.ToDouble(d_format) / 1000;
                                    break;
                            }
                        }
                        holeParams.Depth = plateTypeMemb_plateDeep;
                        // drill_angle「ﾄﾞﾘﾙ先端角度」
                        if (hash["DrillAngle"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["DrillAngle"].ToString(), out d_format);
                        }
                        // 未記入時
                        if (d_format <= 0)
                        {
                            d_format = 118;
                        }
                        // The drill angle is converted as in the other branches and is kept in
                        // btmAngle, which is the value the PlateHole layout writes as DrillAngle.
                        btmAngle = Convert.ToDouble(d_format);
                        btmAngle = btmAngle * Math.PI / 180; // degree to radian
                        if (hash["ChamferDown"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferDown"].ToString(), out d_format);
                        }
                        // The lower chamfer is also kept as a width; the attribute writes it when
                        // it is positive and writes 0 otherwise.
                        dwnChamDia = Convert.ToDouble(d_format) / 1000;
                        holeParams.LowerChamferDiameter = dwnChamDia;
						if (hash["ChamferAngDown"] == null)
						{
							d_format = 0;
						}
						else
						{
							Decimal.TryParse(hash["ChamferAngDown"].ToString(), out d_format);
						}
						// 未記入時
						if (d_format <= 0)
						{
							d_format = 90;
						}
						dwnChamAng = Convert.ToDouble(d_format);
						dwnChamAng = dwnChamAng * Math.PI / 180;
                        // 事前加工径
                        befoDia = 0;
                        holeParams.BeforehandDiameter = 0;
                        // Plate holes are not shown in a dialog, so this colour is applied
                        // unchanged outside Inventor.
                        holeParams.Color = IniFile.CreateHole_PlateHoleColor;
                    }
                    else if (hash["HoleType"].ToString() == "PipeTap")
                    {
                        // Pipe-tapped holes read the pipe thread from PipeDia, PipePitch and
                        // PipeDeep and the drilled hole from HoleDia, then go through
                        // PipeTapParamForm.
                        p_type = CadConst.HoleType.PipeTap;
                        holeParams.HoleType = p_type;
                        if(hash["Standard"] == null)
                        {
                            s_standard = "";
                        }else{
                            s_standard =  hash["Standard"].ToString().ToUpper();
                        }
                        if (s_standard == "")
                        {
                            s_standard = "ISO";
                        }
                        if (s_standard == "ISO")
                        {
                            holeParams.StandardType = CadConst.StandardType.Iso;
                        } else if (s_standard == "ANSIINCH"){
                            holeParams.StandardType = CadConst.StandardType.AnsiInch;
                        } else {
                            holeParams.StandardType = CadConst.StandardType.Other;
                        }
                        if(hash["TapSize"] == null)
                        {
                            s_tapSize = "";
                        }else{
                            s_tapSize = hash["TapSize"].ToString();
                        }
                        holeParams.Size = s_tapSize;
                        holeParams.TapSize = s_tapSize;
                        if (hash["PipeDia"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["PipeDia"].ToString(), out d_format);
                        }
                        // The pipe diameter shares the tap locals with the Tap branch, because the
                        // PipeHole layout reads the same variables for PipeDia, PipeDeep and
                        // PipePitch.
                        normalTapTypeMemb_tapDia = Convert.ToDouble(d_format) / 1000;
                        holeParams.TapDiameter = normalTapTypeMemb_tapDia;
                        // SolidWorks writes the pitch of every hole as TapPitch.
                        if (hash["PipePitch"] == null) hash["PipePitch"] = hash["TapPitch"];
                        if (hash["PipePitch"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["PipePitch"].ToString(), out d_format);
                        }
                        normalTapTypeMemb_pitch = Convert.ToDouble(d_format) / 1000;
                        holeParams.Pitch = normalTapTypeMemb_pitch;
                        if (hash["PipeDeep"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["PipeDeep"].ToString(), out d_format);
                        }
                        // PipeDeep is only scaled, without end-condition handling, and the
                        // attribute writes it as is, without the 9999999999 substitution used for
                        // other depths.
                        normalTapTypeMemb_tapDepth = Convert.ToDouble(d_format) / 1000;
                        holeParams.TapDepth = normalTapTypeMemb_tapDepth;
                        if (hash["HoleDia"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["HoleDia"].ToString(), out d_format);
                        }
                        holeDia = Convert.ToDouble(d_format) / 1000;
                        holeParams.Diameter = holeDia;
                        if (hash["HoleDeep"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["HoleDeep"].ToString(), out d_format);
                        }
                        // Without HoleDepthEndCond, any negative depth becomes -1 here, unlike the
                        // Tap branch, which turns it into 0; holeParams.Depth is set on every
                        // path.
                        if (hash["HoleDepthEndCond"] == null)
                        {
                            if(d_format > 0) {
                                holeDeep = Convert.ToDouble(d_format) / 1000;
                                holeParams.Depth = holeDeep;
                            }else if (d_format < 0){
                                holeDeep = -1;
                                holeParams.Depth = holeDeep;
                            }else{
                                holeDeep = 0;
                                holeParams.Depth = holeDeep;
                            }
                        }else {
                            switch((string)hash["HoleDepthEndCond"]){
                                case "-1":
                                    holeDeep = -1;
                                    holeParams.Depth = holeDeep;
                                    break;
                                case "0":
                                    holeDeep = 0;
                                    holeParams.Depth = holeDeep;
                                    break;
                                default:
                                    holeDeep = Convert.ToDouble(d_format) / 1000;
                                    holeParams.Depth = holeDeep;
                                    break;
                            }
                        }
                        if (hash["DrillAngle"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["DrillAngle"].ToString(), out d_format);
                        }
                        // 先端角度 未記入時
                        if (d_format <= 0)
                        {
                            d_format = 118;
                        }
                        btmAngle = Convert.ToDouble(d_format);
                        btmAngle = btmAngle * Math.PI / 180; // degree to radian
                        holeParams.BottomAngle = btmAngle;
                        if (hash["HoleTxt"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["HoleTxt"].ToString(), out d_format);
                        }
                        if (hash["ChamferUp"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferUp"].ToString(), out d_format);
                        }
                        // upChamDia keeps only the doubled width, while holeParams gets that width
                        // plus the pipe diameter; for example ChamferUp "0.5" on PipeDia "20"
                        // gives upChamDia 0.001 and UpperChamferDiameter 0.021.
                        upChamDia = Convert.ToDouble(d_format * 2) / 1000;
                        holeParams.UpperChamferDiameter = upChamDia + normalTapTypeMemb_tapDia;
                        if (hash["ChamferAngUp"] == null)
                        {
                            d_format = 0;
                        }else{
                            Decimal.TryParse(hash["ChamferAngUp"].ToString(), out d_format);
                        }
						// 上面取り角度 未記入時
						if (d_format <= 0)
						{
							d_format = 90;
						}
						upChamAng = Convert.ToDouble(d_format);
						upChamAng = upChamAng * Math.PI / 180;
						holeParams.UpperChamferAngle = upChamAng;
						if (hash["ChamferDown"] == null)
						{
							d_format = 0;
						}
						else
						{
							Decimal.TryParse(hash["ChamferDown"].ToString(), out d_format);
						}
						// 下面取り代
						dwnChamDia = Convert.ToDouble(d_format * 2) / 1000;
						// The lower chamfer is stored as the doubled width alone, with no hole
						// diameter added.
						holeParams.LowerChamferDiameter = dwnChamDia;
						if (hash["ChamferAngDown"] == null)
						{
							d_format = 0;
						}
						else
						{
							Decimal.TryParse(hash["ChamferAngDown"].ToString(), out d_format);
						}
						// 下面取り角度 未記入時
						if (d_format <= 0)
						{
							d_format = 90;
						}
						dwnChamAng = Convert.ToDouble(d_format);
						dwnChamAng = dwnChamAng * Math.PI / 180;
						holeParams.LowerChamferAngle = dwnChamAng;
                        // 事前加工径
						befoDia = 0;
                        holeParams.BeforehandDiameter = befoDia;
                        holeParams.Color = IniFile.CreateHole_PipeTappedHoleColor;
						// 穴情報ﾌｫｰﾑに穴ﾊﾟﾗﾒｰﾀ情報を入力する。
						AppGlobal.holeParams = holeParams;
						// The same exchange happens through AppGlobal.holeParams.
						using (PipeTapParamForm f = new PipeTapParamForm())
						{
							// The same modal hand-off through AppGlobal.holeParams as for the
							// other two dialog types; the result of ShowDialog is not used.
							f.ShowDialog(this);
							Application.DoEvents();
							holeParams = AppGlobal.holeParams;
						}
						// The attribute takes the values confirmed in the dialog; its chamfers are
						// the doubled widths, as above.
						s_standard = holeParams.StandardType.ToString().ToUpper();
						// Pipe holes take TapSize, like counter-tapped holes, and the PipeHole
						// layout also writes that text as PipeName.
						s_tapSize = holeParams.TapSize;
						holeDia = holeParams.Diameter;
						holeDeep = holeParams.Depth;
						normalTapTypeMemb_tapDia = holeParams.TapDiameter;
						normalTapTypeMemb_tapDepth = holeParams.TapDepth;
						normalTapTypeMemb_pitch = holeParams.Pitch;
						normalTapTypeMemb_regTapHole = holeParams.ThreadExists;
						// Each diameter from the dialog is turned back into a doubled width by
						// subtracting its base; a value of 0 or below gives 0. For example
						// UpperChamferDiameter 0.021 with a pipe diameter of 0.02 gives 0.001,
						// which the PipeHole layout halves to 0.0005.
						upChamDia = holeParams.UpperChamferDiameter > 0 ? holeParams.UpperChamferDiameter - normalTapTypeMemb_tapDia : 0;
						upChamAng = holeParams.UpperChamferAngle;
						dwnChamDia = holeParams.LowerChamferDiameter > 0 ? holeParams.LowerChamferDiameter - holeDia : 0;
						dwnChamAng = holeParams.LowerChamferAngle;
						btmAngle = holeParams.BottomAngle;
						befoDia = holeParams.BeforehandDiameter;
                    }

                    #region 穴の属性情報を追加する

                    // The attribute is added before its parameters, so even the fallback Counter
                    // case leaves an attribute on the feature. Its first parameter has an empty
                    // value and a name that differs per layout, and the rest follow in a fixed
                    // order for that layout.
                    BraraTiaAttribute attrib = feature.AddAttribute("attr");
                    switch (p_type)  // paramForm_holeParams_holeType
                    {
                        // p_regenerate selects the precision layout, which adds the tolerance
                        // text, both limits and their midpoint; otherwise the plain layout headed
                        // by "Hole" is written.
                        case CadConst.HoleType.Normal: // 0 標準穴 ""
                            // 精密止り穴/精密貫通穴
                            if (p_regenerate)
                            {
                                // 穴写し形状の属性情報を追加する
                                attrib.AddParam("AccuracyHole", "");
                                attrib.AddParam("Standard", s_standard.ToString());
                                attrib.AddParam("TapSize", s_tapSize);
                                attrib.AddParam("HoleDia", CadUty.MmString(holeDia));
                                // This is the rule used for every depth below. A depth of 0 writes
                                // 9999999999 with end condition "0", a negative value writes
                                // 9999999999 with "-1", and a positive value goes through
                                // CadUty.MmString with "1". The reading branches above map these
                                // codes back to 0 and -1.
                                if (holeDeep == 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "0");
                                }else if (holeDeep < 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "-1");
                                }else{
                                    attrib.AddParam("HoleDeep", CadUty.MmString(holeDeep));
                                    attrib.AddParam("HoleDepthEndCond", "1");
                                }
                                attrib.AddParam("Accuracy", s_tolerance);
                                attrib.AddParam("Max", CadUty.MmString(d_tolMax));
                                attrib.AddParam("Min", CadUty.MmString(d_tolMin));
                                // The midpoint is the mean of the two limits; for example limits
                                // 0.01 and -0.002 give 0.004, written through CadUty.MmString.
                                var acutolMid = (d_tolMax + d_tolMin) * 0.5;
                                attrib.AddParam("MidAccuracy", CadUty.MmString(acutolMid));
                                // The width is half the diameter difference, for example (0.011 -
                                // 0.01) * 0.5 = 0.0005; the precision layout writes it without
                                // clamping.
                                var chamferup = (upChamDia - holeDia) * 0.5;
                                attrib.AddParam("ChamferUp", CadUty.MmString(chamferup));
                                attrib.AddParam("ChamferAngUp", CadUty.DegreeString(upChamAng));
                                var chamferdwn = (dwnChamDia - holeDia) * 0.5;
                                attrib.AddParam("ChamferDown", CadUty.MmString(chamferdwn));
                                attrib.AddParam("ChamferAngDown",CadUty.DegreeString(dwnChamAng));
                                attrib.AddParam("DrillAngle", CadUty.DegreeString(btmAngle));
                                attrib.AddParam("Inuki", CadUty.MmString(befoDia));
                            } else {
                                // 標準穴形状の属性情報を追加する
                                attrib.AddParam("Hole", "");
                                attrib.AddParam("Standard",  s_standard.ToString());
                                attrib.AddParam("TapSize", s_tapSize);
                                attrib.AddParam("HoleDia", CadUty.MmString(holeDia));
                                if (holeDeep == 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "0");
                                }else if (holeDeep < 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "-1");
                                }else{
                                    attrib.AddParam("HoleDeep", CadUty.MmString(holeDeep));
                                    attrib.AddParam("HoleDepthEndCond", "1");
                                }
                                var chamferup = (upChamDia - holeDia) * 0.5;
                                // A chamfer diameter below the hole diameter, as a negative
                                // ChamferUp in the table would give, yields a negative width, so
                                // the plain layout writes 0 instead.
                                if (chamferup <= 0) chamferup = 0;
                                attrib.AddParam("ChamferUp", CadUty.MmString(chamferup));
                                attrib.AddParam("ChamferAngUp", CadUty.DegreeString(upChamAng));
                                var chamferdwn = (dwnChamDia - holeDia) * 0.5;
                                if (chamferdwn <= 0) chamferdwn = 0;
                                attrib.AddParam("ChamferDown", CadUty.MmString(chamferdwn));
                                attrib.AddParam("ChamferAngDown", CadUty.DegreeString(dwnChamAng));
                                attrib.AddParam("DrillAngle", CadUty.DegreeString(btmAngle));
                                attrib.AddParam("Inuki", CadUty.MmString(befoDia));
                            }
                            break;
                        // In the Tap layout, Hole carries the drilled diameter and TapDia the tap
                        // diameter. Both depths follow the shared 9999999999 rule, with
                        // TapDepthEndCond for the tap.
                        case CadConst.HoleType.Tap:  // 1
                            // ﾌﾗﾝｼﾞﾀｯﾌﾟ穴形状の属性情報を追加する
                            attrib.AddParam("Tap", "");
                            attrib.AddParam("Standard", s_standard.ToString());
                            attrib.AddParam("TapSize", s_tapSize);
                            attrib.AddParam("Hole", CadUty.MmString(holeDia));
                            if (holeDeep == 0){
                                attrib.AddParam("HoleDeep", "9999999999");
                                attrib.AddParam("HoleDepthEndCond", "0");
                            }else if (holeDeep < 0){
                                attrib.AddParam("HoleDeep", "9999999999");
                                attrib.AddParam("HoleDepthEndCond", "-1");
                            }else{
                                attrib.AddParam("HoleDeep", CadUty.MmString(holeDeep));
                                attrib.AddParam("HoleDepthEndCond", "1");
                            }
                            // TapDia and TapPitch are written from the locals refreshed after
                            // TapParamForm, so they reflect the user's edits.
                            attrib.AddParam("TapDia", CadUty.MmString(normalTapTypeMemb_tapDia));
                            if (normalTapTypeMemb_tapDepth == 0){
                                attrib.AddParam("TapDeep", "9999999999");
                                attrib.AddParam("TapDepthEndCond", "0");
                            }else if (normalTapTypeMemb_tapDepth< 0){
                                attrib.AddParam("TapDeep", "9999999999");
                                attrib.AddParam("TapDepthEndCond", "-1");
                            }else{
                                attrib.AddParam("TapDeep", CadUty.MmString(normalTapTypeMemb_tapDepth));
                                attrib.AddParam("TapDepthEndCond", "1");
                            }
                            attrib.AddParam("TapPitch", CadUty.MmString(normalTapTypeMemb_pitch));
                            // The upper width is measured from the tap diameter and the lower one
                            // from the hole diameter, matching the bases used when the diameters
                            // were built. Neither is clamped here.
                            var chamferup1 = (upChamDia - normalTapTypeMemb_tapDia) * 0.5;
                            attrib.AddParam("ChamferUp", CadUty.MmString(chamferup1));
                            attrib.AddParam("ChamferAngUp", CadUty.DegreeString(upChamAng));
                            var chamferdwn1 = (dwnChamDia - holeDia) * 0.5;
                            attrib.AddParam("ChamferDown", CadUty.MmString(chamferdwn1));
                            attrib.AddParam("ChamferAngDown", CadUty.DegreeString(dwnChamAng));
                            attrib.AddParam("DrillAngle", CadUty.DegreeString(btmAngle));
                            attrib.AddParam("Inuki", CadUty.MmString(befoDia));
                            // The flag from the dialog is written as "1" or "0"; read back, "1"
                            // parses as positive and sets ThreadExists again.
                            attrib.AddParam("HoleTxt", normalTapTypeMemb_regTapHole ? "1" : "0");
                            break;

                        // Two flags choose among four layouts. Both set gives CBoreAccuracy with
                        // hole and counterbore tolerances, and the counterbore flag alone gives
                        // CBoreUpAccuracy. p_regenerate alone gives CBoreUnderAccuracy with the
                        // hole tolerance, and neither gives the plain CBore layout.
                        case CadConst.HoleType.Counter: // 2
                            // The branches test the flags in order, so the combined case must come
                            // before the two single-flag cases.
                            if (cBoreSketchTypeMemb_regCBoreTol && p_regenerate != false)
                            {
                                // 精密止り皿穴/精密貫通皿穴形状の属性情報を追加する
                                attrib.AddParam("CBoreAccuracy", "");
                                attrib.AddParam("Standard", s_standard.ToString());
                                attrib.AddParam("TapSize", s_tapSize);
                                attrib.AddParam("HoleDia", CadUty.MmString(holeDia));
                                if (holeDeep == 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "0");
                                }else if (holeDeep < 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "-1");
                                }else{
                                    attrib.AddParam("HoleDeep", CadUty.MmString(holeDeep));
                                    attrib.AddParam("HoleDepthEndCond", "1");
                                }
                                attrib.AddParam("CHoleAccuracy", s_tolerance);
                                attrib.AddParam("CHoleMax", CadUty.MmString(d_tolMax));
                                attrib.AddParam("CHoleMin", CadUty.MmString(d_tolMin));
                                var acutolMid = (d_tolMax + d_tolMin) * 0.5;
                                attrib.AddParam("HoleAccuracy", CadUty.MmString(acutolMid));
                                attrib.AddParam("BoreSize", cBoreSketchTypeMemb_s_tapName);
                                attrib.AddParam("CBoreDia", CadUty.MmString(cBoreSketchTypeMemb_cboreDia));
                                attrib.AddParam("CBoreDeep", CadUty.MmString(cBoreSketchTypeMemb_cboreDeep));
                                attrib.AddParam("CBoreAccuracy", cBoreSketchTypeMemb_s_cboreTol);
                                attrib.AddParam("CBoreMax", CadUty.MmString(cBoreSketchTypeMemb_cboreMax));
                                attrib.AddParam("CBoreMin", CadUty.MmString(cBoreSketchTypeMemb_cboreMin));
                                var cboreMid = (cBoreSketchTypeMemb_cboreMax + cBoreSketchTypeMemb_cboreMin) * 0.5;
                                attrib.AddParam("BoreAccuracy", cboreMid.ToString());
                                var chamferup = (upChamDia - cBoreSketchTypeMemb_cboreDia) * 0.5;
                                attrib.AddParam("ChamferUp", CadUty.MmString(chamferup));
                                attrib.AddParam("ChamferAngUp", CadUty.DegreeString(upChamAng));
                                var chamferdwn = (dwnChamDia - holeDia) * 0.5;
                                attrib.AddParam("ChamferDown", CadUty.MmString(chamferdwn));
                                attrib.AddParam("ChamferAngDown", CadUty.DegreeString(dwnChamAng));
                                attrib.AddParam("DrillAngle", CadUty.DegreeString(btmAngle));
                                attrib.AddParam("Inuki", CadUty.MmString(befoDia));
                            }
                            else if (cBoreSketchTypeMemb_regCBoreTol)
                            {
                                // 精密座繰り穴形状の属性情報を追加する
                                attrib.AddParam("CBoreUpAccuracy", "");
                                attrib.AddParam("Standard", s_standard.ToString());
                                attrib.AddParam("TapSize", s_tapSize);
                                attrib.AddParam("HoleDia", CadUty.MmString(holeDia));
                                if (holeDeep == 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "0");
                                }else if (holeDeep < 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "-1");
                                }else{
                                    attrib.AddParam("HoleDeep", CadUty.MmString(holeDeep));
                                    attrib.AddParam("HoleDepthEndCond", "1");
                                }
                                attrib.AddParam("BoreSize", cBoreSketchTypeMemb_s_tapName);
                                attrib.AddParam("CBoreDia", CadUty.MmString(cBoreSketchTypeMemb_cboreDia));
                                attrib.AddParam("CBoreDeep", CadUty.MmString(cBoreSketchTypeMemb_cboreDeep));
                                attrib.AddParam("CBoreAccuracy", cBoreSketchTypeMemb_s_cboreTol);
                                attrib.AddParam("CBoreMax", CadUty.MmString(cBoreSketchTypeMemb_cboreMax));
                                attrib.AddParam("CBoreMin", CadUty.MmString(cBoreSketchTypeMemb_cboreMin));
                                var cboreMid = (cBoreSketchTypeMemb_cboreMax + cBoreSketchTypeMemb_cboreMin) * 0.5;
                                attrib.AddParam("BoreAccuracy", cboreMid.ToString());
                                var ChamferUp = (upChamDia - cBoreSketchTypeMemb_cboreDia) * 0.5;
                                attrib.AddParam("ChamferUp", CadUty.MmString(ChamferUp));
                                attrib.AddParam("ChamferAngUp", CadUty.DegreeString(upChamAng));
                                var ChamferDown = (dwnChamDia - holeDia) * 0.5;
                                attrib.AddParam("ChamferDown", CadUty.MmString(ChamferDown));
                                attrib.AddParam("ChamferAngDown", CadUty.DegreeString(dwnChamAng));
                                attrib.AddParam("DrillAngle", CadUty.DegreeString(btmAngle));
                                attrib.AddParam("Inuki", CadUty.MmString(befoDia));
                            }
                            else if (p_regenerate)
                            {
                                // 座繰止り穴/座繰貫通穴形状の属性情報を追加する
                                attrib.AddParam("CBoreUnderAccuracy", "");
                                attrib.AddParam("Standard", s_standard.ToString());
                                attrib.AddParam("TapSize", s_tapSize);
                                attrib.AddParam("HoleDia", CadUty.MmString(holeDia));
                                if (holeDeep == 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "0");
                                }else if (holeDeep < 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "-1");
                                }else{
                                    attrib.AddParam("HoleDeep", CadUty.MmString(holeDeep));
                                    attrib.AddParam("HoleDepthEndCond", "1");
                                }
                                attrib.AddParam("CHoleAccuracy", s_tolerance);
                                attrib.AddParam("CHoleMax", CadUty.MmString(d_tolMax));
                                attrib.AddParam("CHoleMin", CadUty.MmString(d_tolMin));
                                var acutolMid = (d_tolMax + d_tolMin) * 0.5;
                                attrib.AddParam("HoleAccuracy", CadUty.MmString(acutolMid));
                                attrib.AddParam("BoreSize", cBoreSketchTypeMemb_s_tapName);
                                attrib.AddParam("CBoreDia", CadUty.MmString(cBoreSketchTypeMemb_cboreDia));
                                attrib.AddParam("CBoreDeep", CadUty.MmString(cBoreSketchTypeMemb_cboreDeep));
                                var chamferup = (upChamDia - cBoreSketchTypeMemb_cboreDia) * 0.5;
                                attrib.AddParam("ChamferUp", CadUty.MmString(chamferup));
                                attrib.AddParam("ChamferAngUp", CadUty.DegreeString(upChamAng));
                                var chamferdwn = (dwnChamDia - holeDia) * 0.5;
                                attrib.AddParam("ChamferDown", CadUty.MmString(chamferdwn));
                                attrib.AddParam("ChamferAngDown", CadUty.DegreeString(dwnChamAng));
                                attrib.AddParam("DrillAngle", CadUty.DegreeString(btmAngle));
                                attrib.AddParam("Inuki", CadUty.MmString(befoDia));
                            }
                            else
                            {
                                // 標準座繰穴の属性情報を追加する
                                attrib.AddParam("CBore", "");
                                attrib.AddParam("Standard", s_standard.ToString());
                                attrib.AddParam("TapSize", s_tapSize);
                                attrib.AddParam("HoleDia", CadUty.MmString(holeDia));
                                if (holeDeep == 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "0");
                                }else if (holeDeep < 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "-1");
                                }else{
                                    attrib.AddParam("HoleDeep", CadUty.MmString(holeDeep));
                                    attrib.AddParam("HoleDepthEndCond", "1");
                                }
                                attrib.AddParam("CBoreDia", CadUty.MmString(cBoreSketchTypeMemb_cboreDia));
                                attrib.AddParam("CBoreDeep", CadUty.MmString(cBoreSketchTypeMemb_cboreDeep));
                                var chamferup = (upChamDia - cBoreSketchTypeMemb_cboreDia) * 0.5;
                                attrib.AddParam("ChamferUp", CadUty.MmString(chamferup));
                                attrib.AddParam("ChamferAngUp", CadUty.DegreeString(upChamAng));
                                var chamferdwn = (dwnChamDia - holeDia) * 0.5;
                                attrib.AddParam("ChamferDown", CadUty.MmString(chamferdwn));
                                attrib.AddParam("ChamferAngDown", CadUty.DegreeString(dwnChamAng));
                                attrib.AddParam("DrillAngle",  CadUty.DegreeString(btmAngle));
                                attrib.AddParam("Inuki", CadUty.MmString(befoDia));
                            }
                            break;

                        case CadConst.HoleType.CounterTap: // 3
                            // 沈めﾀｯﾌﾟ穴形状の属性情報を追加する
                            if (cBoreGlafTapTypeMemb_regCBoreTol)
                            {
                                // This layout adds the bore tolerance text, its limits and their
                                // midpoint to what plain TCBore writes; both layouts use Hole for
                                // the drilled diameter and BoreDia and BoreDeep for the
                                // counterbore.
                                attrib.AddParam("TCBoreAccuracy", "");
                                attrib.AddParam("Standard", s_standard.ToString());
                                attrib.AddParam("TapSize", s_tapSize);
                                attrib.AddParam("Hole", CadUty.MmString(holeDia));
                                if (holeDeep == 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "0");
                                }else if (holeDeep < 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "-1");
                                }else{
                                    attrib.AddParam("HoleDeep", CadUty.MmString(holeDeep));
                                    attrib.AddParam("HoleDepthEndCond", "1");
                                }
                                attrib.AddParam("BoreSize", cBoreGlafTapTypeMemb_s_tapName);
                                attrib.AddParam("BoreDia", CadUty.MmString(cBoreGlafTapTypeMemb_cboreDia));
                                attrib.AddParam("BoreDeep", CadUty.MmString(cBoreGlafTapTypeMemb_cboreDeep));
                                attrib.AddParam("BoreAccuracy", cBoreGlafTapTypeMemb_s_cboreTol);
                                attrib.AddParam("BoreMax", CadUty.MmString(cBoreGlafTapTypeMemb_cboreMax));
                                attrib.AddParam("BoreMin", CadUty.MmString(cBoreGlafTapTypeMemb_cboreMin));
                                var boreMid = (cBoreGlafTapTypeMemb_cboreMax + cBoreGlafTapTypeMemb_cboreMin) * 0.5;
                                attrib.AddParam("MidAccuracy", boreMid.ToString());
                                attrib.AddParam("TapDia", CadUty.MmString(cBoreGlafTapTypeMemb_tapDia));
                                if (cBoreGlafTapTypeMemb_tapDepth == 0){
                                    attrib.AddParam("TapDeep", "9999999999");
                                    attrib.AddParam("TapDepthEndCond", "0");
                                }else if (cBoreGlafTapTypeMemb_tapDepth < 0){
                                    attrib.AddParam("TapDeep", "9999999999");
                                    attrib.AddParam("TapDepthEndCond", "-1");
                                }else{
                                    attrib.AddParam("TapDeep", CadUty.MmString(cBoreGlafTapTypeMemb_tapDepth));
                                    attrib.AddParam("TapDepthEndCond", "1");
                                }
                                attrib.AddParam("TapPitch", CadUty.MmString(cBoreGlafTapTypeMemb_pitch));
                                // The upper width is measured from the counterbore diameter and
                                // the lower one from the hole diameter, as for counterbored holes.
                                var chamferup2 = (upChamDia - cBoreGlafTapTypeMemb_cboreDia) * 0.5;
                                attrib.AddParam("ChamferUp", CadUty.MmString(chamferup2));
                                attrib.AddParam("ChamferAngUp", CadUty.DegreeString(upChamAng));
                                var chamferdwn2 = (dwnChamDia - holeDia) * 0.5;
                                attrib.AddParam("ChamferDown", CadUty.MmString(chamferdwn2));
                                attrib.AddParam("ChamferAngDown", CadUty.DegreeString(dwnChamAng));
                                attrib.AddParam("DrillAngle", CadUty.DegreeString(btmAngle));
                                attrib.AddParam("Inuki", CadUty.MmString(befoDia));
                            } else {
                                attrib.AddParam("TCBore", "");
                                attrib.AddParam("Standard", s_standard.ToString());
                                attrib.AddParam("TapSize", s_tapSize);
                                attrib.AddParam("Hole", CadUty.MmString(holeDia));
                                if (holeDeep == 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "0");
                                }else if (holeDeep < 0){
                                    attrib.AddParam("HoleDeep", "9999999999");
                                    attrib.AddParam("HoleDepthEndCond", "-1");
                                }else{
                                    attrib.AddParam("HoleDeep", CadUty.MmString(holeDeep));
                                    attrib.AddParam("HoleDepthEndCond", "1");
                                }
                                attrib.AddParam("BoreSize", cBoreGlafTapTypeMemb_s_tapName);
                                attrib.AddParam("BoreDia", CadUty.MmString(cBoreGlafTapTypeMemb_cboreDia));
                                attrib.AddParam("BoreDeep", CadUty.MmString(cBoreGlafTapTypeMemb_cboreDeep));
                                attrib.AddParam("TapDia", CadUty.MmString(cBoreGlafTapTypeMemb_tapDia));
                                if (cBoreGlafTapTypeMemb_tapDepth == 0){
                                    attrib.AddParam("TapDeep", "9999999999");
                                    attrib.AddParam("TapDepthEndCond", "0");
                                }else if (cBoreGlafTapTypeMemb_tapDepth < 0){
                                    attrib.AddParam("TapDeep", "9999999999");
                                    attrib.AddParam("TapDepthEndCond", "-1");
                                }else{
                                    attrib.AddParam("TapDeep", CadUty.MmString(cBoreGlafTapTypeMemb_tapDepth));
                                    attrib.AddParam("TapDepthEndCond", "1");
                                }
                                attrib.AddParam("TapPitch", CadUty.MmString(cBoreGlafTapTypeMemb_pitch));
                                var chamferup11 = (upChamDia - cBoreGlafTapTypeMemb_cboreDia) * 0.5;
                                attrib.AddParam("ChamferUp", CadUty.MmString(chamferup11));
                                attrib.AddParam("ChamferAngUp", CadUty.DegreeString(upChamAng));
                                var chamferdwn11 = (dwnChamDia - holeDia) * 0.5;
                                attrib.AddParam("ChamferDown", CadUty.MmString(chamferdwn11));
                                attrib.AddParam("ChamferAngDown", CadUty.DegreeString(dwnChamAng));
                                attrib.AddParam("DrillAngle", CadUty.DegreeString(btmAngle));
                                attrib.AddParam("Inuki", CadUty.MmString(befoDia));
                            }
                            break;

                        // Plate values are written as stored: ChamferUp is the width kept in
                        // upChamDia, and ChamferDown is the width when it is positive and 0
                        // otherwise.
                        case CadConst.HoleType.Plate: // 4
                            // ﾌﾟﾚｰﾄ穴形状の属性情報を追加する
                            attrib.AddParam("PlateHole", "");
                            attrib.AddParam("Standard", s_standard.ToString());
                            attrib.AddParam("TapSize", s_tapSize);
                            // PlateName repeats the TapSize text, since plate holes read no
                            // separate name from the table.
                            attrib.AddParam("PlateName", s_tapSize);
                            attrib.AddParam("PlateDia", CadUty.MmString(plateTypeMemb_plateDia));
                            if (plateTypeMemb_plateDeep == 0){
                                attrib.AddParam("PlateDeep", "9999999999");
                                attrib.AddParam("PlateDepthEndCond", "0");
                            }else if (plateTypeMemb_plateDeep < 0){
                                attrib.AddParam("PlateDeep", "9999999999");
                                attrib.AddParam("PlateDepthEndCond", "-1");
                            }else{
                                attrib.AddParam("PlateDeep", CadUty.MmString(plateTypeMemb_plateDeep));
                                attrib.AddParam("PlateDepthEndCond", "1");
                            }
                            attrib.AddParam("PlateChamDeep", CadUty.MmString(plateTypeMemb_chamDeep));
                            attrib.AddParam("ChamferUp", CadUty.MmString(upChamDia));
                            attrib.AddParam("ChamferAngUp", CadUty.DegreeString(upChamAng));
                            var pltChamDwn = 0.0;
							// Only a positive lower width is written; 0 or a negative value
							// becomes 0.
							if (dwnChamDia > 0)
							{
								pltChamDwn = dwnChamDia;
							}
							attrib.AddParam("ChamferDown", CadUty.MmString(pltChamDwn));
                            attrib.AddParam("ChamferAngDown", CadUty.DegreeString(dwnChamAng));
                            attrib.AddParam("DrillAngle", CadUty.DegreeString(btmAngle));
                            attrib.AddParam("Inuki", CadUty.MmString(befoDia));
                            break;

                        // PipeName repeats TapSize, and PipeDia, PipeDeep and PipePitch carry the
                        // pipe values kept in the tap locals.
                        case CadConst.HoleType.PipeTap: // 5
                            // ﾊﾟｲﾌﾟ穴形状の属性情報を追加する
                            attrib.AddParam("PipeHole", "");
                            attrib.AddParam("Standard", s_standard.ToString());
                            attrib.AddParam("TapSize", s_tapSize);
                            attrib.AddParam("PipeName", s_tapSize);
                            attrib.AddParam("HoleDia", CadUty.MmString(holeDia));
                            if (holeDeep == 0){
                                attrib.AddParam("HoleDeep", "9999999999");
                                attrib.AddParam("HoleDepthEndCond", "0");
                            }else if (holeDeep < 0){
                                attrib.AddParam("HoleDeep", "9999999999");
                                attrib.AddParam("HoleDepthEndCond", "-1");
                            }else{
                                attrib.AddParam("HoleDeep", CadUty.MmString(holeDeep));
                                attrib.AddParam("HoleDepthEndCond", "1");
                            }
                            attrib.AddParam("PipeDia", CadUty.MmString(normalTapTypeMemb_tapDia));
                            attrib.AddParam("PipeDeep", CadUty.MmString(normalTapTypeMemb_tapDepth));
                            attrib.AddParam("PipePitch", CadUty.MmString(normalTapTypeMemb_pitch));
                            // The doubled widths recovered after the dialog are halved here, for
                            // example 0.001 gives a ChamferUp of 0.0005.
                            var pipChamDia = upChamDia * 0.5;
                            attrib.AddParam("ChamferUp", CadUty.MmString(pipChamDia));
                            attrib.AddParam("ChamferAngUp", CadUty.DegreeString(upChamAng));
                            var pipChamDwn = dwnChamDia * 0.5;
                            attrib.AddParam("ChamferDown", CadUty.MmString(pipChamDwn));
                            attrib.AddParam("ChamferAngDown", CadUty.DegreeString(dwnChamAng));
                            attrib.AddParam("DrillAngle", CadUty.DegreeString(btmAngle));
                            attrib.AddParam("Inuki", CadUty.MmString(befoDia));
                            attrib.AddParam("HoleTxt", normalTapTypeMemb_regTapHole ? "1" : "0");
                            break;
                    }
                    #endregion

					// The name is built from the final holeParams, so for dialog types it reflects
					// the user's edits, and pointcount adds the count prefix.
					string holeName = MakeHoleName(pointcount, holeParams);
					string s_makeName = string.Empty;
					// A candidate name is the base name, a space and j. It is accepted only when
					// reading Name back gives exactly the text assigned; otherwise the next j is
					// tried, up to 5000.
					for (int j = 1; j <= 5000; j++)
					{
						feature.Name = holeName + " " + j.ToString();
						if (feature.Name == (holeName + " " + j.ToString()))
						{
							s_makeName = feature.Name;
							break;
						}
					}
					// Inventorの場合は、属性の名称変更は行わない
					if (Uty.App.CadType != CadConst.CadType.Inventor){
						// If no number from 1 to 5000 was accepted, s_makeName stays empty and the
						// attribute is not renamed.
						if (s_makeName != string.Empty){
							BraraTiaAttribute[] attr_array = feature.GetAttributes();
							if (attr_array != null){
								// Features that already had attributes were skipped above, so
								// index 0 is expected to be the attr just added.
								if (attr_array.Length >= 1){
									// 1つ目属性の名称を変更する。
									attr_array[0].Name = s_makeName + "HoleAttrib";
								}
							}
						}
					}
					// For Inventor the feature keeps its current colour. For other CAD types
					// it gets the colour chosen for the hole type, or the one left in holeParams
					// after the dialog.
					if (Uty.App.CadType != CadConst.CadType.Inventor){
						feature.Color = holeParams.Color;
					}
					// This is the only increment for a hole that received an attribute; together
					// with the increments on the skip paths it keeps the bar in step with the loop
					// index.
					this.progressBar1.Value += 1; Application.DoEvents();
				}
            }
			// A cancelled run returns here without Rebuild or UpdateScreen and without calling
			// Close, since btnCancel_Click has already closed the form. Attributes, names and
			// colours already written to earlier features stay in the document.
			if (cancelRequested) return;
			// Setting Value to Maximum also covers features that did not advance the bar, such as
			// holes without a sketch.
			this.progressBar1.Value = this.progressBar1.Maximum;
			Application.DoEvents();
			// Rebuild and then UpdateScreen have the document recompute and redraw with the new
			// names and colours. With no features the loop is skipped and only these steps run.
			doc.Rebuild();
			doc.UpdateScreen();
            // Closing raises FormClosing, which stores the form's position in IniFile for the next
            // open.
            this.Close();
        }

		/// <summary>
		/// 穴の名称を作成する
		/// </summary>
		/// <param name="holeCount">穴の個数</param>
		/// <param name="holeParams">穴情報</param>
		/// <returns>穴の名称</returns>
		private string MakeHoleName(int holeCount, HoleParams holeParams)
		{
            // HoleDesc collects the text fields for one hole, and GetHoleDescription(typeName)
            // turns them into the description. Each case below fills only the fields its type
            // uses.
            var desc = new HoleDesc();
			string typeName = string.Empty;

			// Most lengths are multiplied by 1000 and passed through CadMath.Val, while the Normal
			// and Plate cases use CadUty.MmString as the attribute writer does. A HoleType outside
			// these cases leaves typeName empty and every field unset.
			switch (holeParams.HoleType)
			{
				case CadConst.HoleType.Normal:
					typeName = "HOLE";
					//
					desc.Size  = CadUty.MmString(holeParams.Diameter);
					// The depth goes through CadUty.MmString unfiltered, so the 0 and -1 depth
					// codes reach the description as numbers.
					desc.Depth = CadUty.MmString(holeParams.Depth);
					// The tolerance part is added only when UseTolerance is true, and the Normal
					// branch of btnStart_Click sets it false.
					if (holeParams.UseTolerance == true)
					{
						desc.Limit = holeParams.Tolerance;
						var val = CadMath.Val(holeParams.TolMax * 1000);
						desc.Max = val.ToString();
						var val2 = CadMath.Val(holeParams.TolMin * 1000);
						desc.Min = val2.ToString();
					}
                    // For example UpperChamferDiameter 0.011 and Diameter 0.01 give 0.0005; a
                    // chamfer diameter below the hole diameter is clamped to 0.
                    var chamfer = (holeParams.UpperChamferDiameter - holeParams.Diameter) / 2;
                    if (chamfer < 0) chamfer = 0;
                    desc.Chamfer = CadUty.MmString(chamfer);
					break;

				case CadConst.HoleType.Counter:
					typeName = "COUNTER_HOLE";
					//
					desc.Size = CadUty.MmString(holeParams.Diameter);
					// The depth is scaled before CadMath.Val, so the -1 code is passed in as
					// -1000; unlike the CounterTap case, no non-positive depth is blanked here.
					var val1 = CadMath.Val(holeParams.Depth * 1000);
					desc.Depth = val1.ToString();
					if (holeParams.UseTolerance == true)
					{
						desc.Limit = holeParams.Tolerance;
						var val2 = CadMath.Val(holeParams.TolMax * 1000);
						desc.Max = val2.ToString();
						var val3 = CadMath.Val(holeParams.TolMin * 1000);
						desc.Min = val3.ToString();
					}
					// Here CadMath.Val receives the unscaled diameter difference, and its result
					// is then halved and multiplied by 1000, unlike the size and depth fields,
					// which are scaled before Val. A negative result is clamped to 0.
					var val4 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2 * 1000;
					if (val4 < 0) val4 = 0;
					desc.Chamfer = val4.ToString();
					var val5 = CadMath.Val(holeParams.CounterDiameter * 1000);
					desc.CounterSize = val5.ToString();
					var val6 = CadMath.Val(holeParams.CounterDepth * 1000);
					desc.CounterDepth = val6.ToString();
					// The counterbore tolerance part is added only when UseCounterTolerance is
					// true, which the Counter branch of btnStart_Click sets false.
					if (holeParams.UseCounterTolerance == true)
					{
						desc.CounterLimit = holeParams.CounterTolerance;
						var val7 = CadMath.Val(holeParams.CounterTolMax * 1000);
						desc.CounterMax = val7.ToString();
						var val8 = CadMath.Val(holeParams.CounterTolMin * 1000);
						desc.CounterMin = val8.ToString();
					}
					break;

				case CadConst.HoleType.CounterTap:
					typeName = "COUNTER_TAP";
					//
					desc.TapName = holeParams.TapSize;
					// The pitch is scaled by 1000 before CadMath.Val, reversing the division made
					// when the table was read.
					var val9 = CadMath.Val(holeParams.Pitch * 1000);
					desc.TapPitch = val9.ToString();
					var val10 = CadMath.Val(holeParams.TapDepth * 1000);
					// When CadMath.Val gives 0 or less, TapDepth is set to the empty string rather
					// than a number; the hole depth below follows the same rule.
					if (val10 <= 0)
					{
						desc.TapDepth = "";
					}
					else
					{
						desc.TapDepth = val10.ToString();
					}
					var val11 = CadMath.Val(holeParams.Diameter * 1000);
					desc.Size = val11.ToString();
					var val12 = CadMath.Val(holeParams.Depth * 1000);
					if (val12 <= 0)
					{
						desc.Depth = "";
					}
					else
					{
						desc.Depth = val12.ToString();
					}
					// The chamfer is measured from the counterbore diameter, matching how
					// btnStart_Click built it, and a negative result is clamped to 0.
					var val13 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2 * 1000;
					if (val13 < 0) val13 = 0;
					desc.Chamfer = val13.ToString();
					var val14 = CadMath.Val(holeParams.CounterDiameter * 1000);
					desc.CounterSize = val14.ToString();
					var val15 = CadMath.Val(holeParams.CounterDepth * 1000);
					desc.CounterDepth = val15.ToString();
					if (holeParams.UseCounterTolerance == true)
					{
						desc.CounterLimit = holeParams.CounterTolerance;
						var val16 = CadMath.Val(holeParams.CounterTolMax * 1000);
						desc.CounterMax = val16.ToString();
						var val17 = CadMath.Val(holeParams.CounterTolMin * 1000);
						desc.CounterMin = val17.ToString();
					}
					break;

				case CadConst.HoleType.PipeTap:
					typeName = "PIPE";
					//
					var val18 = CadMath.Val(holeParams.Diameter * 1000);
					desc.Size = val18.ToString();
					// This first Depth, taken without scaling, is overwritten by the scaled value
					// at val22 below, so only the scaled value reaches GetHoleDescription.
					var val19 = CadMath.Val(holeParams.Depth);
					desc.Depth = val19.ToString();
					desc.TapName = holeParams.TapSize;
					if (holeParams.UseTolerance == true)
					{
						desc.Limit = holeParams.Tolerance;
						var val20 = CadMath.Val(holeParams.TolMax * 1000);
						desc.Max = val20.ToString();
						var val21 = CadMath.Val(holeParams.TolMin * 1000);
						desc.Min = val21.ToString();
					}
					var val22 = CadMath.Val(holeParams.Depth * 1000);
					desc.Depth = val22.ToString();
					var val23 = CadMath.Val(holeParams.Pitch * 1000);
					desc.TapPitch = val23.ToString();
					var val24 = CadMath.Val(holeParams.TapDepth * 1000);
					desc.TapDepth = val24.ToString();
                    // The pipe chamfer is measured from TapDiameter, the base it was built on, and
                    // a negative result is clamped to 0.
                    var val25 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.TapDiameter) / 2 * 1000;
                    if (val25 < 0) val25 = 0;
                    desc.Chamfer = val25.ToString();
					break;

				case CadConst.HoleType.Plate:
					typeName = "PLATE";
					//
					var val26 = CadMath.Val(holeParams.Diameter * 1000);
					desc.Size = val26.ToString();
					var val27 = CadMath.Val(holeParams.Depth * 1000);
					desc.Depth = val27.ToString();
					// Plate holes store the chamfer width itself, so it is used directly without
					// subtraction, and a negative value is clamped to 0.
					var chamfer1 = holeParams.UpperChamferDiameter;
					if (chamfer1 < 0) chamfer1 = 0;
					desc.Chamfer = CadUty.MmString(chamfer1);
					break;

				case CadConst.HoleType.Tap:
					typeName = "TAP";
					//
					var val28 = CadMath.Val(holeParams.Diameter * 1000);
					desc.Size = val28.ToString();
					var val29 = CadMath.Val(holeParams.Depth * 1000);
					desc.Depth = val29.ToString();
					// The TAP description takes its name from Size, the field TapParamForm's
					// result is read from in btnStart_Click.
					desc.TapName = holeParams.Size;
					var val30 = CadMath.Val(holeParams.Pitch * 1000);
					desc.TapPitch = val30.ToString();
					var val31 = CadMath.Val(holeParams.TapDepth * 1000);
					if (val31 <= 0)
					{
						desc.TapDepth = "";
					}
					else
					{
						desc.TapDepth = val31.ToString();
					}
					// For TAP this subtracts the drilled hole diameter, on which TapParamForm has
					// stored the upper chamfer diameter.
					var val32 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.Diameter) / 2 * 1000;
					// A chamfer diameter below the drilled diameter gives a negative value, which
					// is clamped to 0.
					if (val32 < 0) val32 = 0;
					desc.Chamfer = val32.ToString();
					break;
			}
			// Every case ends here, so the count prefix below is applied the same way to all hole
			// types.
			string str = desc.GetHoleDescription(typeName);
			// Two or more sketch points put the count and a hyphen in front, for example 3 gives
			// "3-" before the description; 0 or 1 give the description alone.
			if (holeCount >= 2)
			{
				return holeCount.ToString() + "-" + str;
			}
			return str;
		}

		private string GetRalvadorCadCafDBFullFileName()
		{
			return IniFile.CAFDBFullFileName;
		}

		private string GetRalvadorCadCafUserDBFullFileName()
		{
			return IniFile.CAFUserDBFullFileName;
		}

		/// <summary>
		/// The flag is set before closing, so a run that is paused in its loop through DoEvents
		/// stops at the next feature check and returns before Rebuild. When no run is active the
		/// form simply closes.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			cancelRequested = true;
			this.Close();
		}
	}
}
