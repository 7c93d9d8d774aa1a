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
            try
            {
                object app = Microsoft.VisualBasic.Interaction.CreateObject(appName, "");
                Type type = typeof(CadUty).Assembly.GetType("Ralvador.Tech.MW." + className, true);
                return (BraraTiaApp)Activator.CreateInstance(type,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, new object[] { app }, null);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// メートル値を mm の数値文字列にする（0.012 は "12"）
        /// </summary>
        public static string MmString(double meter)
        {
            return CadMath.Val(meter * 1000.0).ToString("0.######");
        }

        /// <summary>
        /// ラジアン値を度の数値文字列にする
        /// </summary>
        public static string DegreeString(double radian)
        {
            return CadMath.Val(radian * 180.0 / Math.PI).ToString("0.######");
        }

        /// <summary>
        /// 選択に追加する（マークなし）。選択状態を持たないオブジェクトは何もしない。
        /// </summary>
        public static void SelectObject(BraraTiaObject cadObject)
        {
            switch (cadObject.ObjectType)
            {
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
            if (name.IndexOf('_') >= 0)
            {
                throw new ApplicationException("'_' can not be used: " + name);
            }
        }
    }
}
