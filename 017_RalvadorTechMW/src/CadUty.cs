/*
 * Starts a CAD application through COM and wraps it in an application class picked by name, turns
 * meter and radian values into the mm and degree text that attributes store, adds CAD objects to
 * the selection, rejects attribute names and values that contain the characters the storage format
 * reserves, and writes hole machining parameters into an attribute. The class keeps no state, so
 * each helper can be called on its own in any order. AddHoleParams formats every length it records
 * through MmString and every angle through DegreeString, so changing either formatter changes the
 * text of every stored hole attribute. The two check methods only throw; they write nothing.
 */
using System;
using System.Reflection;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// MW のユーティリティ
    /// </summary>
    public static class CadUty
    {
        /// <summary>
        /// CAD を ProgID で起動し、className（SwApp/InvApp）の MW アプリを作る。失敗時は null。
        /// </summary>
        public static BraraTiaApp PrepareMW(string appName, string className)
        {
            // Every step runs inside one try, so a missing ProgID, an unknown class name, a
            // missing constructor or a failed cast all end the same way, in a null return. The
            // caller gets no exception detail about which step failed.
            try
            {
                // Visual Basic's CreateObject creates the COM object registered under the ProgID
                // in appName. The empty server name keeps it on the local machine. An unregistered
                // ProgID throws, and the catch below turns that into null.
                object app = Microsoft.VisualBasic.Interaction.CreateObject(appName, "");
                // The class is looked up only inside this assembly and only under the
                // Ralvador.Tech.MW namespace, so className must be the bare type name. With
                // throwOnError set to true, an unknown name throws instead of returning null,
                // which also lands in the catch.
                Type type = typeof(CadUty).Assembly.GetType("Ralvador.Tech.MW." + className, true);
                // NonPublic is included in the binding flags so that a constructor taking a single
                // object parameter is found even when it is not public. The COM object is passed
                // as that one argument. If the type found does not derive from BraraTiaApp, the
                // cast throws and the method returns null.
                return (BraraTiaApp)Activator.CreateInstance(type,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, new object[] { app }, null);
            }
            catch
            {
                // The bare catch swallows every exception type, COM exceptions included, and null
                // is the only failure signal.
                return null;
            }
        }

        /// <summary>
        /// メートル値を mm の数値文字列にする（0.012 は "12"）
        /// </summary>
        public static string MmString(double meter)
        {
            // Multiplies by 1000 to get millimetres and passes the product through CadMath.Val. It
            // then formats with "0.######", which keeps at least one integer digit and at most six
            // decimals and drops trailing zeros. For example, 0.0125 m becomes 12.5 and then
            // "12.5", and 0.0005 m becomes "0.5". ToString uses the current thread culture, so the
            // decimal separator follows that culture.
            return CadMath.Val(meter * 1000.0).ToString("0.######");
        }

        /// <summary>
        /// ラジアン値を度の数値文字列にする
        /// </summary>
        public static string DegreeString(double radian)
        {
            // Converts radians to degrees with 180/π, passes the result through CadMath.Val, and
            // applies the same "0.######" format as MmString. For example, π/4 becomes 45 and then
            // "45". Digits past six decimals do not appear in the text.
            return CadMath.Val(radian * 180.0 / Math.PI).ToString("0.######");
        }

        /// <summary>
        /// 選択に追加する（マークなし）。選択状態を持たないオブジェクトは何もしない。
        /// </summary>
        public static void SelectObject(BraraTiaObject cadObject)
        {
            // Dispatches on ObjectType and casts to the matching concrete class. The cast succeeds
            // only when ObjectType agrees with the object's real class; otherwise it throws
            // InvalidCastException. Any type without a case here is left untouched. A null
            // cadObject throws NullReferenceException when ObjectType is read.
            switch (cadObject.ObjectType)
            {
                // Each case only sets Selected to true on the cast object. Adding a selectable
                // kind therefore needs a new case with its own cast.
                case CadConst.ObjectType.Face: ((BraraTiaFace)cadObject).Selected = true; break;
                case CadConst.ObjectType.Edge: ((BraraTiaEdge)cadObject).Selected = true; break;
                case CadConst.ObjectType.Vertex: ((BraraTiaVertex)cadObject).Selected = true; break;
                case CadConst.ObjectType.Plane: ((BraraTiaPlane)cadObject).Selected = true; break;
                case CadConst.ObjectType.Axis: ((BraraTiaAxis)cadObject).Selected = true; break;
                case CadConst.ObjectType.Sketch: ((BraraTiaSketch)cadObject).Selected = true; break;
                case CadConst.ObjectType.SketchLine: ((BraraTiaSketchLine)cadObject).Selected = true; break;
                case CadConst.ObjectType.SketchPoint: ((BraraTiaSketchPoint)cadObject).Selected = true; break;
                case CadConst.ObjectType.Feature: ((BraraTiaFeature)cadObject).Selected = true; break;
                case CadConst.ObjectType.Component: ((BraraTiaComponent)cadObject).Selected = true; break;
            }
        }

        /// <summary>
        /// 属性パラメータの名前・値は "name=value;" で保存されるため、'=' と ';' は使えない
        /// </summary>
        public static void CheckAttributeParamString(string value)
        {
            // A null value passes, and so does an empty string. For example, "Hole=1" or "a;b"
            // throws ApplicationException, while "12.5" passes. The message includes the offending
            // value.
            if (value != null && value.IndexOfAny(new char[] { '=', ';' }) >= 0)
            {
                throw new ApplicationException("'=' and ';' can not be used: " + value);
            }
        }

        /// <summary>
        /// 属性名は "name_N" で保存され最初の '_' で切られるため、'_' は使えない
        /// </summary>
        public static void CheckAttributeNameString(string name)
        {
            // There is no null check here, so a null name throws NullReferenceException rather
            // than ApplicationException. For example, "Hole_2" throws, while "CBore" passes.
            if (name.IndexOf('_') >= 0)
            {
                throw new ApplicationException("'_' can not be used: " + name);
            }
        }

        /// <summary>
        /// 穴属性に加工パラメータを登録する（長さはメートル、角度はラジアン。mm・度の文字列で書く）。
        /// 最初のパラメータ名が穴の種類を表す（Hole, Tap, CBore, TCBore ...）。
        /// </summary>
        public static void AddHoleParams(BraraTiaAttribute att, CadConst.HoleType holeType, CadConst.StandardType standard, string size,
            double dia, double depth, bool useTolerance, string tolerance, double tlMax, double tlMin,
            string counterSize, double counterDia, double counterDepth, bool useCounterTolerance, string counterTolerance,
            double counterTlMax, double counterTlMin, double tapDiameter, double tapDepth, double pitch,
            bool threadExists, double plateEmbed, double upperChamferDia, double upperChamferAngle,
            double lowerChamferDia, double lowerChamferAngle, double bottomAngle, double beforehandDia)
        {
            // holeType selects one branch, and each branch writes a fixed sequence of AddParam
            // calls. The sequence starts with a marker parameter whose value is empty, then
            // Standard and TapSize, then dimensions. Key names differ between branches for similar
            // data, such as HoleDia against Hole or the CBore prefix against the Bore prefix.
            // Anyone reading these attributes must therefore match keys per hole type. A holeType
            // with no case writes nothing. A null att throws at the first AddParam.
            switch (holeType)
            {
                // useTolerance alone chooses between the AccuracyHole marker, which also records
                // tolerance keys, and the plain Hole marker.
                case CadConst.HoleType.Normal:
                {
                        if(useTolerance){
                    att.AddParam("AccuracyHole", "");
                    att.AddParam("Standard", standard.ToString());
                    att.AddParam("TapSize", size);
                    att.AddParam("HoleDia", CadUty.MmString(dia));
                    // Hole depth is encoded in three ways. A depth of 0 writes HoleDeep
                    // "9999999999" with end condition "0". A negative depth writes the same
                    // placeholder with "-1". A positive depth writes its mm text with "1", so 0.02
                    // gives "20" and "1". The same pattern repeats below for every HoleDeep,
                    // TapDeep and PlateDeep.
                    if (depth == 0)
                    {
                        att.AddParam("HoleDeep", "9999999999");
                        att.AddParam("HoleDepthEndCond", "0");
                    }
                    else
                    {
                        if (depth < 0)
                        {
                            att.AddParam("HoleDeep", "9999999999");
                            att.AddParam("HoleDepthEndCond", "-1");
                        }
                        else
                        {
                            att.AddParam("HoleDeep", CadUty.MmString(depth));
                            att.AddParam("HoleDepthEndCond", "1");
                        }
                    }

                    // The tolerance text is stored as given, while Max and Min are converted from
                    // meters to mm text.
                    att.AddParam("Accuracy", tolerance);
                    att.AddParam("Max", CadUty.MmString(tlMax));
                    att.AddParam("Min", CadUty.MmString(tlMin));
                    // MidAccuracy is the centre of the tolerance band. For example, tlMax 0.000018
                    // and tlMin 0 give 0.000009 m, which is written as "0.009".
                    double midval = (tlMax + tlMin) * 0.5;
                    att.AddParam("MidAccuracy", CadUty.MmString(midval));

                    // The chamfer width is half the difference between the chamfer diameter and
                    // the hole diameter. For example, upperChamferDia 0.012 and dia 0.010 give
                    // 0.001 m, written as "1". This branch does not clamp, so upperChamferDia 0
                    // with dia 0.010 writes "-5".
                    double upDist = (upperChamferDia - dia) * 0.5;
                    att.AddParam("ChamferUp", CadUty.MmString(upDist));
                    att.AddParam("ChamferAngUp", CadUty.DegreeString(upperChamferAngle));
                    double downDist = (lowerChamferDia - dia) * 0.5;
                    att.AddParam("ChamferDown", CadUty.MmString(downDist));
                    att.AddParam("ChamferAngDown", CadUty.DegreeString(lowerChamferAngle));
                    att.AddParam("DrillAngle", CadUty.DegreeString(bottomAngle));
                    att.AddParam("Inuki", CadUty.MmString(beforehandDia));
                    }else{
                    // This branch uses the plain Hole marker and writes the same keys as the
                    // tolerance branch except Accuracy, Max, Min and MidAccuracy.
                    att.AddParam("Hole", "");
                    att.AddParam("Standard", standard.ToString());
                    att.AddParam("TapSize", size);
                    att.AddParam("HoleDia", CadUty.MmString(dia));
                    if (depth == 0)
                    {
                        att.AddParam("HoleDeep", "9999999999");
                        att.AddParam("HoleDepthEndCond", "0");
                    }
                    else
                    {
                        if (depth < 0)
                        {
                            att.AddParam("HoleDeep", "9999999999");
                            att.AddParam("HoleDepthEndCond", "-1");
                        }
                        else
                        {
                            att.AddParam("HoleDeep", CadUty.MmString(depth));
                            att.AddParam("HoleDepthEndCond", "1");
                        }
                    }
                        // This branch clamps a zero or negative chamfer width to 0. For example,
                        // upperChamferDia 0 with dia 0.010 gives -0.005, which is stored as "0".
                        // The same clamp is applied to the lower chamfer below.
                        double upDist = (upperChamferDia - dia) * 0.5;
                        if(upDist <= 0) {
                            upDist = 0;
                        }
                    att.AddParam("ChamferUp", CadUty.MmString(upDist));
                    att.AddParam("ChamferAngUp", CadUty.DegreeString(upperChamferAngle));
                    double downDist = (lowerChamferDia - dia) * 0.5;
                        if(downDist <= 0) {
                            downDist = 0;
                        }
                    att.AddParam("ChamferDown", CadUty.MmString(downDist));
                    att.AddParam("ChamferAngDown", CadUty.DegreeString(lowerChamferAngle));
                    att.AddParam("DrillAngle", CadUty.DegreeString(bottomAngle));
                    att.AddParam("Inuki", CadUty.MmString(beforehandDia));
                    }

                    break;
                }
                // In the Tap branch, the drill diameter goes under the key "Hole" as a value,
                // unlike the Normal branch, which uses "Hole" as an empty marker. Tap diameter,
                // tap depth, pitch and HoleTxt follow.
                case CadConst.HoleType.Tap:
                {
                    att.AddParam("Tap", "");
                    att.AddParam("Standard", standard.ToString());
                    att.AddParam("TapSize", size);
                    att.AddParam("Hole", CadUty.MmString(dia));
                    if (depth == 0)
                    {
                        att.AddParam("HoleDeep", "9999999999");
                        att.AddParam("HoleDepthEndCond", "0");
                    }
                    else
                    {
                        if (depth < 0)
                        {
                            att.AddParam("HoleDeep", "9999999999");
                            att.AddParam("HoleDepthEndCond", "-1");
                        }
                        else
                        {
                            att.AddParam("HoleDeep", CadUty.MmString(depth));
                            att.AddParam("HoleDepthEndCond", "1");
                        }
                    }
                    // tapDepth uses the same three-way encoding as the hole depth, written to
                    // TapDeep and TapDepthEndCond.
                    att.AddParam("TapDia", CadUty.MmString(tapDiameter));
                    if (tapDepth == 0)
                    {
                        att.AddParam("TapDeep", "9999999999");
                        att.AddParam("TapDepthEndCond", "0");
                    }
                    else
                    {
                        if (tapDepth < 0)
                        {
                            att.AddParam("TapDeep", "9999999999");
                            att.AddParam("TapDepthEndCond", "-1");
                        }
                        else
                        {
                            att.AddParam("TapDeep", CadUty.MmString(tapDepth));
                            att.AddParam("TapDepthEndCond", "1");
                        }
                    }
                    // Pitch is a length, so it goes through MmString. For example, 0.00125 becomes
                    // "1.25".
                    att.AddParam("TapPitch", CadUty.MmString(pitch));
                    // This width is not clamped, so a chamfer diameter smaller than dia is written
                    // as a negative number.
                    double upDist = (upperChamferDia - dia) * 0.5;
                    att.AddParam("ChamferUp", CadUty.MmString(upDist));
                    att.AddParam("ChamferAngUp", CadUty.DegreeString(upperChamferAngle));
                    double downDist = (lowerChamferDia - dia) * 0.5;
                    att.AddParam("ChamferDown", CadUty.MmString(downDist));
                    att.AddParam("ChamferAngDown", CadUty.DegreeString(lowerChamferAngle));
                    att.AddParam("DrillAngle", CadUty.DegreeString(bottomAngle));
                    att.AddParam("Inuki", CadUty.MmString(beforehandDia));
                    // threadExists is stored as "1" for true and "0" for false.
                    att.AddParam("HoleTxt", threadExists ? "1" : "0");

                    break;
                }
                // The two tolerance flags pick one of four markers. Both set gives CBoreAccuracy,
                // counter tolerance only gives CBoreUpAccuracy, hole tolerance only gives
                // CBoreUnderAccuracy, and neither gives CBore.
                case CadConst.HoleType.Counter:
                {
                    if (useCounterTolerance && useTolerance)
                    {
                        att.AddParam("CBoreAccuracy", "");
                        att.AddParam("Standard", standard.ToString());
                        att.AddParam("TapSize", size);
                        att.AddParam("HoleDia", CadUty.MmString(dia));
                        if (depth == 0)
                        {
                            att.AddParam("HoleDeep", "9999999999");
                            att.AddParam("HoleDepthEndCond", "0");
                        }
                        else
                        {
                            if (depth < 0)
                            {
                                att.AddParam("HoleDeep", "9999999999");
                                att.AddParam("HoleDepthEndCond", "-1");
                            }
                            else
                            {
                                att.AddParam("HoleDeep", CadUty.MmString(depth));
                                att.AddParam("HoleDepthEndCond", "1");
                            }
                        }
                        // In counterbore branches, the hole tolerance uses the CHole key prefix,
                        // and its band centre goes under HoleAccuracy rather than MidAccuracy.
                        att.AddParam("CHoleAccuracy", tolerance);
                        att.AddParam("CHoleMax", CadUty.MmString(tlMax));
                        att.AddParam("CHoleMin", CadUty.MmString(tlMin));
                        double midval = (tlMax + tlMin) * 0.5;
                        att.AddParam("HoleAccuracy", CadUty.MmString(midval));
                        // counterSize, counterDia and counterDepth follow the hole data. Lengths
                        // are converted to mm text.
                        att.AddParam("BoreSize", counterSize);
                        att.AddParam("CBoreDia", CadUty.MmString(counterDia));
                        att.AddParam("CBoreDeep", CadUty.MmString(counterDepth));
                        att.AddParam("CBoreAccuracy", counterTolerance);
                        att.AddParam("CBoreMax", CadUty.MmString(counterTlMax));
                        att.AddParam("CBoreMin", CadUty.MmString(counterTlMin));
                        double midval2 = (counterTlMax + counterTlMin) * 0.5;
                        att.AddParam("BoreAccuracy", midval2.ToString());
                        // The upper chamfer width is measured from counterDia, while the lower one
                        // is measured from dia. For example, counterDia 0.018 and upperChamferDia
                        // 0.020 give 0.001, written as "1".
                        double upDist = (upperChamferDia - counterDia) * 0.5;
                        att.AddParam("ChamferUp", CadUty.MmString(upDist));
                        att.AddParam("ChamferAngUp", CadUty.DegreeString(upperChamferAngle));
                        double downDist = (lowerChamferDia - dia) * 0.5;
                        att.AddParam("ChamferDown", CadUty.MmString(downDist));
                        att.AddParam("ChamferAngDown", CadUty.DegreeString(lowerChamferAngle));
                        att.AddParam("DrillAngle", CadUty.DegreeString(bottomAngle));
                        att.AddParam("Inuki", CadUty.MmString(beforehandDia));
                    }
                    else if (useCounterTolerance)
                    {
                        // With counter tolerance only, no CHole keys are written, so tolerance,
                        // tlMax and tlMin are not read.
                        att.AddParam("CBoreUpAccuracy", "");
                        att.AddParam("Standard", standard.ToString());
                        att.AddParam("TapSize", size);
                        att.AddParam("HoleDia", CadUty.MmString(dia));
                        if (depth == 0)
                        {
                            att.AddParam("HoleDeep", "9999999999");
                            att.AddParam("HoleDepthEndCond", "0");
                        }
                        else
                        {
                            if (depth < 0)
                            {
                                att.AddParam("HoleDeep", "9999999999");
                                att.AddParam("HoleDepthEndCond", "-1");
                            }
                            else
                            {
                                att.AddParam("HoleDeep", CadUty.MmString(depth));
                                att.AddParam("HoleDepthEndCond", "1");
                            }
                        }
                        att.AddParam("BoreSize", counterSize);
                        att.AddParam("CBoreDia", CadUty.MmString(counterDia));
                        att.AddParam("CBoreDeep", CadUty.MmString(counterDepth));

                        att.AddParam("CBoreAccuracy", counterTolerance);
                        att.AddParam("CBoreMax", CadUty.MmString(counterTlMax));
                        att.AddParam("CBoreMin", CadUty.MmString(counterTlMin));
                        double midval2 = (counterTlMax + counterTlMin) * 0.5;
                        att.AddParam("BoreAccuracy", midval2.ToString());
                        double upDist = (upperChamferDia - counterDia) * 0.5;
                        att.AddParam("ChamferUp", CadUty.MmString(upDist));
                        att.AddParam("ChamferAngUp", CadUty.DegreeString(upperChamferAngle));
                        double downDist = (lowerChamferDia - dia) * 0.5;
                        att.AddParam("ChamferDown", CadUty.MmString(downDist));
                        att.AddParam("ChamferAngDown", CadUty.DegreeString(lowerChamferAngle));
                        att.AddParam("DrillAngle", CadUty.DegreeString(bottomAngle));
                        att.AddParam("Inuki", CadUty.MmString(beforehandDia));
                    }
                    else if (useTolerance)
                    {
                        // With hole tolerance only, no counter tolerance keys are written, so
                        // counterTolerance, counterTlMax and counterTlMin are not read.
                        att.AddParam("CBoreUnderAccuracy", "");
                        att.AddParam("Standard", standard.ToString());
                        att.AddParam("TapSize", size);
                        att.AddParam("HoleDia", CadUty.MmString(dia));
                        if (depth == 0)
                        {
                            att.AddParam("HoleDeep", "9999999999");
                            att.AddParam("HoleDepthEndCond", "0");
                        }
                        else
                        {
                            if (depth < 0)
                            {
                                att.AddParam("HoleDeep", "9999999999");
                                att.AddParam("HoleDepthEndCond", "-1");
                            }
                            else
                            {
                                att.AddParam("HoleDeep", CadUty.MmString(depth));
                                att.AddParam("HoleDepthEndCond", "1");
                            }
                        }
                        att.AddParam("CHoleAccuracy", tolerance);
                        att.AddParam("CHoleMax", CadUty.MmString(tlMax));
                        att.AddParam("CHoleMin", CadUty.MmString(tlMin));
                        double midval = (tlMax + tlMin) * 0.5;
                        att.AddParam("HoleAccuracy", CadUty.MmString(midval));
                        att.AddParam("BoreSize", counterSize);
                        att.AddParam("CBoreDia", CadUty.MmString(counterDia));
                        att.AddParam("CBoreDeep", CadUty.MmString(counterDepth));
                        double upDist = (upperChamferDia - counterDia) * 0.5;
                        att.AddParam("ChamferUp", CadUty.MmString(upDist));
                        att.AddParam("ChamferAngUp", CadUty.DegreeString(upperChamferAngle));
                        double downDist = (lowerChamferDia - dia) * 0.5;
                        att.AddParam("ChamferDown", CadUty.MmString(downDist));
                        att.AddParam("ChamferAngDown", CadUty.DegreeString(lowerChamferAngle));
                        att.AddParam("DrillAngle", CadUty.DegreeString(bottomAngle));
                        att.AddParam("Inuki", CadUty.MmString(beforehandDia));
                    }
                    else
                    {
                        // With neither tolerance flag set, only the CBoreDia and CBoreDeep counter
                        // keys are written, and counterSize is not recorded.
                        att.AddParam("CBore", "");
                        att.AddParam("Standard", standard.ToString());
                        att.AddParam("TapSize", size);
                        att.AddParam("HoleDia", CadUty.MmString(dia));
                        if (depth == 0)
                        {
                            att.AddParam("HoleDeep", "9999999999");
                            att.AddParam("HoleDepthEndCond", "0");
                        }
                        else
                        {
                            if (depth < 0)
                            {
                                att.AddParam("HoleDeep", "9999999999");
                                att.AddParam("HoleDepthEndCond", "-1");
                            }
                            else
                            {
                                att.AddParam("HoleDeep", CadUty.MmString(depth));
                                att.AddParam("HoleDepthEndCond", "1");
                            }
                        }
                        att.AddParam("CBoreDia", CadUty.MmString(counterDia));
                        att.AddParam("CBoreDeep", CadUty.MmString(counterDepth));
                        double upDist = (upperChamferDia - counterDia) * 0.5;
                        att.AddParam("ChamferUp", CadUty.MmString(upDist));
                        att.AddParam("ChamferAngUp", CadUty.DegreeString(upperChamferAngle));
                        double downDist = (lowerChamferDia - dia) * 0.5;
                        att.AddParam("ChamferDown", CadUty.MmString(downDist));
                        att.AddParam("ChamferAngDown", CadUty.DegreeString(lowerChamferAngle));
                        att.AddParam("DrillAngle", CadUty.DegreeString(bottomAngle));
                        att.AddParam("Inuki", CadUty.MmString(beforehandDia));
                    }

                    break;
                }
                // For a counterbored tap, only useCounterTolerance decides the branch, so
                // useTolerance, tolerance, tlMax and tlMin are never read. The counterbore keys
                // here use the Bore prefix, and the drill diameter goes under "Hole".
                case CadConst.HoleType.CounterTap:
                {
                    if (useCounterTolerance)
                    {
                        att.AddParam("TCBoreAccuracy", "");
                        att.AddParam("Standard", standard.ToString());
                        att.AddParam("TapSize", size);
                        att.AddParam("Hole", CadUty.MmString(dia));
                        if (depth == 0)
                        {
                            att.AddParam("HoleDeep", "9999999999");
                            att.AddParam("HoleDepthEndCond", "0");
                        }
                        else
                        {
                            if (depth < 0)
                            {
                                att.AddParam("HoleDeep", "9999999999");
                                att.AddParam("HoleDepthEndCond", "-1");
                            }
                            else
                            {
                                att.AddParam("HoleDeep", CadUty.MmString(depth));
                                att.AddParam("HoleDepthEndCond", "1");
                            }
                        }
                        att.AddParam("BoreSize", counterSize);
                        att.AddParam("BoreDia", CadUty.MmString(counterDia));
                        att.AddParam("BoreDeep", CadUty.MmString(counterDepth));
                        att.AddParam("BoreAccuracy", counterTolerance);
                        att.AddParam("BoreMax", CadUty.MmString(counterTlMax));
                        att.AddParam("BoreMin", CadUty.MmString(counterTlMin));
                        double midval2 = (counterTlMax + counterTlMin) * 0.5;
                        att.AddParam("MidAccuracy", midval2.ToString());
                        att.AddParam("TapDia", CadUty.MmString(tapDiameter));
                        // The tap depth uses the same three-way encoding as the hole depth.
                        if (tapDepth == 0)
                        {
                            att.AddParam("TapDeep", "9999999999");
                            att.AddParam("TapDepthEndCond", "0");
                        }
                        else
                        {
                            if (tapDepth < 0)
                            {
                                att.AddParam("TapDeep", "9999999999");
                                att.AddParam("TapDepthEndCond", "-1");
                            }
                            else
                            {
                                att.AddParam("TapDeep", CadUty.MmString(tapDepth));
                                att.AddParam("TapDepthEndCond", "1");
                            }
                        }
                        att.AddParam("TapPitch", CadUty.MmString(pitch));
                        // As in the Counter branch, the upper chamfer width is taken against
                        // counterDia and the lower width against dia, with neither clamped.
                        double upDist = (upperChamferDia - counterDia) * 0.5;
                        att.AddParam("ChamferUp", CadUty.MmString(upDist));
                        att.AddParam("ChamferAngUp", CadUty.DegreeString(upperChamferAngle));
                        double downDist = (lowerChamferDia - dia) * 0.5;
                        att.AddParam("ChamferDown", CadUty.MmString(downDist));
                        att.AddParam("ChamferAngDown", CadUty.DegreeString(lowerChamferAngle));
                        att.AddParam("DrillAngle", CadUty.DegreeString(bottomAngle));
                        att.AddParam("Inuki", CadUty.MmString(beforehandDia));

                    }
                    else
                    {
                        // Without counter tolerance, BoreAccuracy, BoreMax, BoreMin and the band
                        // centre are not written. The tap data follows the counter data in the
                        // same order as the tolerance branch.
                        att.AddParam("TCBore", "");
                        att.AddParam("Standard", standard.ToString());
                        att.AddParam("TapSize", size);
                        att.AddParam("Hole", CadUty.MmString(dia));
                        if (depth == 0)
                        {
                            att.AddParam("HoleDeep", "9999999999");
                            att.AddParam("HoleDepthEndCond", "0");
                        }
                        else
                        {
                            if (depth < 0)
                            {
                                att.AddParam("HoleDeep", "9999999999");
                                att.AddParam("HoleDepthEndCond", "-1");
                            }
                            else
                            {
                                att.AddParam("HoleDeep", CadUty.MmString(depth));
                                att.AddParam("HoleDepthEndCond", "1");
                            }
                        }
                        att.AddParam("BoreSize", counterSize);
                        att.AddParam("BoreDia", CadUty.MmString(counterDia));
                        att.AddParam("BoreDeep", CadUty.MmString(counterDepth));
                        att.AddParam("TapDia", CadUty.MmString(tapDiameter));
                        if (tapDepth == 0)
                        {
                            att.AddParam("TapDeep", "9999999999");
                            att.AddParam("TapDepthEndCond", "0");
                        }
                        else
                        {
                            if (tapDepth < 0)
                            {
                                att.AddParam("TapDeep", "9999999999");
                                att.AddParam("TapDepthEndCond", "-1");
                            }
                            else
                            {
                                att.AddParam("TapDeep", CadUty.MmString(tapDepth));
                                att.AddParam("TapDepthEndCond", "1");
                            }
                        }
                        att.AddParam("TapPitch", CadUty.MmString(pitch));
                        double upDist = (upperChamferDia - counterDia) * 0.5;
                        att.AddParam("ChamferUp", CadUty.MmString(upDist));
                        att.AddParam("ChamferAngUp", CadUty.DegreeString(upperChamferAngle));
                        double downDist = (lowerChamferDia - dia) * 0.5;
                        att.AddParam("ChamferDown", CadUty.MmString(downDist));
                        att.AddParam("ChamferAngDown", CadUty.DegreeString(lowerChamferAngle));
                        att.AddParam("DrillAngle", CadUty.DegreeString(bottomAngle));
                        att.AddParam("Inuki", CadUty.MmString(beforehandDia));
                    }

                    break;
                }
                // The size text is written under both TapSize and PlateName. Diameter and depth
                // use Plate-prefixed keys with the same three-way depth encoding.
                case CadConst.HoleType.Plate:
                {
                    att.AddParam("PlateHole", "");

                    att.AddParam("Standard", standard.ToString());

                    att.AddParam("TapSize", size);
                    att.AddParam("PlateName", size);
                    att.AddParam("PlateDia", CadUty.MmString(dia));
                    if (depth == 0)
                    {
                        att.AddParam("PlateDeep", "9999999999");
                        att.AddParam("PlateDepthEndCond", "0");
                    }
                    else
                    {
                        if (depth < 0)
                        {
                            att.AddParam("PlateDeep", "9999999999");
                            att.AddParam("PlateDepthEndCond", "-1");
                        }
                        else
                        {
                            att.AddParam("PlateDeep", CadUty.MmString(depth));
                            att.AddParam("PlateDepthEndCond", "1");
                        }
                    }
                    // plateEmbed goes to PlateChamDeep as mm text. In this branch, ChamferUp is
                    // upperChamferDia converted directly, while ChamferDown still uses the half
                    // difference against dia.
                    att.AddParam("PlateChamDeep", CadUty.MmString(plateEmbed));
                    att.AddParam("ChamferUp", CadUty.MmString(upperChamferDia));
                    att.AddParam("ChamferAngUp", CadUty.DegreeString(upperChamferAngle));
                    double downDist = (lowerChamferDia - dia) * 0.5;
                    att.AddParam("ChamferDown", CadUty.MmString(downDist));
                    att.AddParam("ChamferAngDown", CadUty.DegreeString(lowerChamferAngle));
                    att.AddParam("DrillAngle", CadUty.DegreeString(bottomAngle));
                    att.AddParam("Inuki", CadUty.MmString(beforehandDia));

                    break;
                }
                // The size text is written under both TapSize and PipeName. The drill depth uses
                // the usual HoleDeep three-way encoding.
                case CadConst.HoleType.PipeTap:
                {
                    att.AddParam("PipeHole", "");

                    att.AddParam("Standard", standard.ToString());

                    att.AddParam("TapSize", size);
                    att.AddParam("PipeName", size);
                    att.AddParam("HoleDia", CadUty.MmString(dia));
                    if (depth == 0)
                    {
                        att.AddParam("HoleDeep", "9999999999");
                        att.AddParam("HoleDepthEndCond", "0");
                    }
                    else
                    {
                        if (depth < 0)
                        {
                            att.AddParam("HoleDeep", "9999999999");
                            att.AddParam("HoleDepthEndCond", "-1");
                        }
                        else
                        {
                            att.AddParam("HoleDeep", CadUty.MmString(depth));
                            att.AddParam("HoleDepthEndCond", "1");
                        }
                    }
                    att.AddParam("PipeDia", CadUty.MmString(tapDiameter));
                    // PipeDeep is written directly with no placeholder and no end-condition key,
                    // so a tapDepth of 0 is stored as "0" and a negative one as a negative number.
                    att.AddParam("PipeDeep", CadUty.MmString(tapDepth));
                    att.AddParam("PipePitch", CadUty.MmString(pitch));
                    // The upper chamfer width here is measured from tapDiameter. For example,
                    // tapDiameter 0.020 and upperChamferDia 0.024 give 0.002, written as "2".
                    double upDist = (upperChamferDia - tapDiameter) * 0.5;
                    att.AddParam("ChamferUp", CadUty.MmString(upDist));
                    att.AddParam("ChamferAngUp", CadUty.DegreeString(upperChamferAngle));
                    double downDist = (lowerChamferDia - dia) * 0.5;
                    att.AddParam("ChamferDown", CadUty.MmString(downDist));
                    att.AddParam("ChamferAngDown", CadUty.DegreeString(lowerChamferAngle));
                    att.AddParam("DrillAngle", CadUty.DegreeString(bottomAngle));
                    att.AddParam("Inuki", CadUty.MmString(beforehandDia));
                    // As in the Tap branch, threadExists is stored as "1" or "0".
                    att.AddParam("HoleTxt", threadExists ? "1" : "0");

                    break;
                }
            }
        }
    }
}
