/*
 * Fills the tab pages of a hole-change form and reacts to the user's choices on them. Each setup
 * method reads the distinct STANDARD values from a *_DEFAULT table in the user database. Tolerance
 * classes come from the TOLERANCE table in the base database. The method then fills the combo
 * boxes, sets default angles and hole colours, and loads embedded pictures. On the tapped-hole
 * tab, picking a standard loads its sizes and keeps a parallel list of comments in the size
 * combo's Tag. Picking a size then looks up that row and fills the numeric fields, so the standard
 * handler must run before a size can be used. The remaining handlers enable depth fields for each
 * depth mode, resize the form for the selected tab, edit a colour, and close the form.
 */
using System;
using System.Data;
using System.Reflection;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using static Ralvador.Tech.MW.CadConst;
using System.Data.OleDb;

namespace Ralvador.Tech.CAF.ChangeHole
{
    public partial class MainForm : Form
    {
        #region メソッド
        #region GetRalvadorCadCafDBFullFileName
        /// <summary>
        /// IMAOCAF.mdb(CAF基本DB)のパスを取得
        /// </summary>
        /// <returns></returns>
        private string GetRalvadorCadCafDBFullFileName()
        {
            // The path comes from the settings held in IniFile. The setup methods open this file
            // only to read the TOLERANCE table.
            return IniFile.CAFDBFullFileName;
        }
        #endregion

        #region GetRalvadorCadCafUserDBFullFileName
        /// <summary>
        /// IMAOUSER.mdb(CAFユーザーメンテDB)のパスを取得
        /// </summary>
        /// <returns></returns>
        private string GetRalvadorCadCafUserDBFullFileName()
        {
            // This file is the source of every STANDARD list and of the tapped-hole size rows that
            // the handlers below read.
            return IniFile.CAFUserDBFullFileName;
        }
        #endregion

        #region SetupTabPageNormalHole
        /// <summary>
        /// TabPage貫通穴のセットアップ
        /// </summary>
        private void SetupTabPageNormalHole()
        {
            // One list serves both queries: it is filled with standards and copied into the combo,
            // then cleared and refilled with tolerance classes.
            List<string> list = new List<string>();
            #region 規格のセットアップ
            // Uses the Jet OLE DB provider with the file path appended as the Data Source. Each
            // query opens its own connection, and the using block disposes it.
            string CONNECTION_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(CONNECTION_STRING))
            {
                conn.Open();
                // DISTINCT returns each standard once. The check below drops null values, and the
                // string cast requires the column to hold text or it throws InvalidCastException.
                string sql = "SELECT DISTINCT STANDARD FROM HOLE_DEFAULT";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["STANDARD"]))
                        {
                            list.Add((string)reader["STANDARD"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            // Clearing first means that a second call replaces the entries instead of appending
            // duplicates.
            cboNHStandard.Items.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                cboNHStandard.Items.Add(list[i]);
            }
            // SelectedItem is matched against the items by equality. If no row is exactly "ISO",
            // the assignment changes nothing, and because the combo was just cleared, no standard
            // stays selected.
            cboNHStandard.SelectedItem = "ISO";
            #endregion
            #region 穴深さ方式のセットアップ
            cboNHHoleDepthMethod.Items.Clear();
            cboNHHoleDepthMethod.Items.Add(Lang.Blind);
            cboNHHoleDepthMethod.Items.Add(Lang.Through);
            // The next-surface mode is only offered when the CAD type is not Inventor. Index 2
            // therefore exists in the depth combos only on other CAD types, and the handlers' case
            // 2 is reached only there.
            if (Uty.App.CadType != CadType.Inventor)
            {
                cboNHHoleDepthMethod.Items.Add(Lang.NextSurface);
            }
            // Index 0, the blind mode, is the default on every depth combo in this file.
            cboNHHoleDepthMethod.SelectedIndex = 0;
            #endregion
            #region 穴公差のセットアップ
            //[Note!]公差規格はIMAOCAF.mdbから取得（ver5.2でDBを移動）
            list.Clear();
            // The tolerance classes come from the other database file, so both files must open for
            // this tab to finish its setup.
            CONNECTION_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafDBFullFileName();//(MDB)
            using (OleDbConnection conn = new OleDbConnection(CONNECTION_STRING))
            {
                conn.Open();
                // Only classes whose TYPE is 'HL' are listed. DISTINCT removes repeats, but the
                // order the rows come back in is not fixed by this query.
                string sql = "SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='HL'";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["CLASS"]))
                        {
                            list.Add((string)reader["CLASS"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            // The combo is laid out as two fixed entries followed by the database classes. For
            // example, if the query returns two classes, the items are [NoTolerance, Custom,
            // class1, class2], and class2 sits at index 3.
            cboNHTolerance.Items.Clear();
            cboNHTolerance.Items.Add(Lang.NoTolerance);//公差指示無し
            cboNHTolerance.Items.Add(Lang.Custom);//個別指定
            for (int i = 0; i < list.Count; i++)
            {
                cboNHTolerance.Items.Add(list[i]);
            }
            // Index 0, meaning no tolerance, is selected by default.
            cboNHTolerance.SelectedIndex = 0;
            #endregion
            #region 先端角のセットアップ
            // Setting NumericUpDown.Value outside the control's Minimum to Maximum range throws
            // ArgumentOutOfRangeException, so the designer's range must contain this default.
            nudNHBottomAngle.Value = Convert.ToDecimal(118.0);
            #endregion
            #region 穴カラーのセットアップ
            // The starting colour is read from the settings. For the tapped-hole tab,
            // btnTHChangeHoleColor_Click edits the equivalent label, which means the label's
            // BackColor is where each tab keeps its chosen colour.
            lblNHHoleColorValue.BackColor = IniFile.ChangeHole_NormalHoleColor;
            #endregion
            #region 図のセットアップ
            // The bitmaps are embedded resources looked up by manifest name. If a name does not
            // match, GetManifestResourceStream returns null and the Bitmap constructor throws.
            Assembly assembly = Assembly.GetExecutingAssembly();
            Bitmap bmp = new Bitmap(assembly.GetManifestResourceStream("Ralvador.Tech.CAF.ChangeHole.Bitmap.NH1.bmp"));
            // MakeTransparent clears every pixel of exactly this colour so that the panel shows
            // through. The key colour here differs from the one used by the other tabs' pictures,
            // so each key must match its own bitmap's background.
            bmp.MakeTransparent(Color.FromArgb(244, 243, 238));
            pnlNH1.BackgroundImage = bmp;
            bmp = new Bitmap(assembly.GetManifestResourceStream("Ralvador.Tech.CAF.ChangeHole.Bitmap.NH2.bmp"));
            bmp.MakeTransparent(Color.FromArgb(244, 243, 238));
            pnlNH2.BackgroundImage = bmp;
            #endregion
        }
        #endregion

        #region SetupTabPageTappedHole
        /// <summary>
        /// TabPageタップ穴のセットアップ
        /// </summary>
        private void SetupTabPageTappedHole()
        {
            // This method follows the same pattern as the through-hole setup, but takes its
            // standards from TAP_DEFAULT, the table that cboTHStandard_SelectedValueChanged later
            // queries for sizes.
            List<string> list = new List<string>();
            #region 規格のセットアップ
            string CONNECTION_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(CONNECTION_STRING))
            {
                conn.Open();
                string sql = "SELECT DISTINCT STANDARD FROM TAP_DEFAULT";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["STANDARD"]))
                        {
                            list.Add((string)reader["STANDARD"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            cboTHStandard.Items.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                cboTHStandard.Items.Add(list[i]);
            }
            // cboTHStandard_SelectedValueChanged reads this selection to build the size list. When
            // nothing is selected, it sends an empty string as the standard.
            cboTHStandard.SelectedItem = "ISO";
            #endregion
            #region 穴深さ方式（ネジ部）のセットアップ
            cboTHDepth.Items.Clear();
            cboTHDepth.Items.Add(Lang.Blind);
            cboTHDepth.Items.Add(Lang.Through);
            // This combo and cboTHDepthBT must receive the same items, because
            // cboTHDepth_SelectedValueChanged copies its index into cboTHDepthBT.
            if (Uty.App.CadType != CadType.Inventor)
            {
                cboTHDepth.Items.Add(Lang.NextSurface);
            }
            cboTHDepth.SelectedIndex = 0;
            #endregion
            #region 穴深さ方式（座グリ部）のセットアップ
            // The counterbore-part depth combo is built with the same condition, so index 2 exists
            // here exactly when it exists in cboTHDepth.
            cboTHDepthBT.Items.Clear();
            cboTHDepthBT.Items.Add(Lang.Blind);
            cboTHDepthBT.Items.Add(Lang.Through);
            if (Uty.App.CadType != CadType.Inventor)
            {
                cboTHDepthBT.Items.Add(Lang.NextSurface);
            }
            cboTHDepthBT.SelectedIndex = 0;
            #endregion
            #region 先端角のセットアップ
            // The same default bottom angle is used on every tab.
            nudTHBottomAngle.Value = Convert.ToDecimal(118.0);
            #endregion
            #region ネジのセットアップ
            // Index 0 means no thread and index 1 means a thread is used. Code that reads this
            // combo depends on that order.
            cboTHThread.Items.Clear();
            cboTHThread.Items.Add(Lang.None);//なし
            cboTHThread.Items.Add(Lang.Use);//あり
            cboTHThread.SelectedIndex = 0;
            #endregion
            #region 穴カラーのセットアップ
            // The colour button on this tab starts its dialog from this value.
            lblTHHoleColorValue.BackColor = IniFile.ChangeHole_TappedHoleColor;
            #endregion
            #region 図のセットアップ
            // Both pictures on this tab are cut out with the same key colour.
            Assembly assembly = Assembly.GetExecutingAssembly();
            Bitmap bmp = new Bitmap(assembly.GetManifestResourceStream("Ralvador.Tech.CAF.ChangeHole.Bitmap.TH1.bmp"));
            bmp.MakeTransparent(Color.FromArgb(236, 233, 216));
            pnlTH1.BackgroundImage = bmp;
            bmp = new Bitmap(assembly.GetManifestResourceStream("Ralvador.Tech.CAF.ChangeHole.Bitmap.TH2.bmp"));
            bmp.MakeTransparent(Color.FromArgb(236, 233, 216));
            pnlTH2.BackgroundImage = bmp;
            #endregion
        }
        #endregion

        #region SetupTabPageCounterBoreHole
        /// <summary>
        /// TabPage座グリ穴のセットアップ
        /// </summary>
        private void SetupTabPageCounterBoreHole()
        {
            // The counterbore tab fills one standard combo and two tolerance combos. The two
            // tolerance combos come from two separate queries on the base database.
            List<string> list = new List<string>();
            #region 規格のセットアップ
            string CONNECTION_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(CONNECTION_STRING))
            {
                conn.Open();
                // The counterbore-tapped tab reads this same table, so the two tabs offer the same
                // standards.
                string sql = "SELECT DISTINCT STANDARD FROM COUNTER_HOLE_DEFAULT";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["STANDARD"]))
                        {
                            list.Add((string)reader["STANDARD"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            cboCBHStandard.Items.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                cboCBHStandard.Items.Add(list[i]);
            }
            cboCBHStandard.SelectedItem = "ISO";
            #endregion
            #region 座グリ部の公差のセットアップ
            //[Note!]公差規格はIMAOCAF.mdbから取得（ver5.2でDBを移動）
            list.Clear();
            // This query is the same as the through-hole tolerance query, so this combo has the
            // same layout: two fixed entries first, then the classes from index 2.
            CONNECTION_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafDBFullFileName();//(MDB)
            using (OleDbConnection conn = new OleDbConnection(CONNECTION_STRING))
            {
                conn.Open();
                string sql = "SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='HL'";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["CLASS"]))
                        {
                            list.Add((string)reader["CLASS"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            cboCBHCBTolerance.Items.Clear();
            cboCBHCBTolerance.Items.Add(Lang.NoTolerance);//公差指示無し
            cboCBHCBTolerance.Items.Add(Lang.Custom);//個別指定
            for (int i = 0; i < list.Count; i++)
            {
                cboCBHCBTolerance.Items.Add(list[i]);
            }
            cboCBHCBTolerance.SelectedIndex = 0;
            #endregion
            #region 座グリ部の穴深さ方式のセットアップ
            cboCBHDepthUH.Items.Clear();
            cboCBHDepthUH.Items.Add(Lang.Blind);
            cboCBHDepthUH.Items.Add(Lang.Through);
            // This combo follows the same CAD-type rule as the other depth combos.
            if (Uty.App.CadType != CadType.Inventor)
            {
                cboCBHDepthUH.Items.Add(Lang.NextSurface);
            }
            cboCBHDepthUH.SelectedIndex = 0;
            #endregion
            #region 座グリ部の穴公差のセットアップ
            //[Note!]公差規格はIMAOCAF.mdbから取得（ver5.2でDBを移動）
            list.Clear();
            // A second, identical query fills the lower hole's tolerance combo, so both tolerance
            // combos on this tab list the same classes.
            CONNECTION_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafDBFullFileName();//(MDB)
            using (OleDbConnection conn = new OleDbConnection(CONNECTION_STRING))
            {
                conn.Open();
                string sql = "SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='HL'";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["CLASS"]))
                        {
                            list.Add((string)reader["CLASS"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            cboCBHUHTolerance.Items.Clear();
            cboCBHUHTolerance.Items.Add(Lang.NoTolerance);//公差指示無し
            cboCBHUHTolerance.Items.Add(Lang.Custom);//個別指定
            for (int i = 0; i < list.Count; i++)
            {
                cboCBHUHTolerance.Items.Add(list[i]);
            }
            cboCBHUHTolerance.SelectedIndex = 0;
            #endregion
            #region 先端角の半角のセットアップ
            // This uses the same default angle as the other tabs.
            nudCBHBottomAngle.Value = Convert.ToDecimal(118.0);
            #endregion
            #region 穴カラーのセットアップ
            lblCBHHoleColorValue.BackColor = IniFile.ChangeHole_CounterBoreHoleColor;
            #endregion
            #region 面取りのセットアップ
            // Both chamfer angles start at the same value. The pipe-tap and counterbore-tapped
            // tabs set the same pair of defaults.
            nudCBHChamferTopAngle.Value = Convert.ToDecimal(90.0);
            nudCBHChamferBottomAngle.Value = Convert.ToDecimal(90.0);
            #endregion
            #region 図のセットアップ
            Assembly assembly = Assembly.GetExecutingAssembly();
            // This tab has only one picture, loaded into a single panel.
            Bitmap bmp = new Bitmap(assembly.GetManifestResourceStream("Ralvador.Tech.CAF.ChangeHole.Bitmap.CBH.bmp"));
            bmp.MakeTransparent(Color.FromArgb(236, 233, 216));
            pnlCBH.BackgroundImage = bmp;
            #endregion
        }
        #endregion

        #region SetupTabPagePlateHole
        /// <summary>
        /// TabPagePLATE穴のセットアップ
        /// </summary>
        private void SetupTabPagePlateHole()
        {
            // This method follows the through-hole pattern, with standards taken from
            // PLATE_HOLE_DEFAULT.
            List<string> list = new List<string>();
            #region 規格のセットアップ
            string CONNECTION_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(CONNECTION_STRING))
            {
                conn.Open();
                // The distinct standards come from the plate-hole table. Null values are skipped
                // below.
                string sql = "SELECT DISTINCT STANDARD FROM PLATE_HOLE_DEFAULT";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["STANDARD"]))
                        {
                            list.Add((string)reader["STANDARD"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            cboPHStandard.Items.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                cboPHStandard.Items.Add(list[i]);
            }
            cboPHStandard.SelectedItem = "ISO";
            #endregion
            #region 穴深さ方式のセットアップ
            cboPHDepth.Items.Clear();
            cboPHDepth.Items.Add(Lang.Blind);
            cboPHDepth.Items.Add(Lang.Through);
            if (Uty.App.CadType != CadType.Inventor)
            {
                cboPHDepth.Items.Add(Lang.NextSurface);
            }
            cboPHDepth.SelectedIndex = 0;
            #endregion
            #region 先端角のセットアップ
            nudPHBottomAngle.Value = Convert.ToDecimal(118.0);
            #endregion
            #region 穴カラーのセットアップ
            lblPHHoleColorValue.BackColor = IniFile.ChangeHole_PlateHoleColor;
            #endregion
            #region 図のセットアップ
            Assembly assembly = Assembly.GetExecutingAssembly();
            Bitmap bmp = new Bitmap(assembly.GetManifestResourceStream("Ralvador.Tech.CAF.ChangeHole.Bitmap.PH1.bmp"));
            bmp.MakeTransparent(Color.FromArgb(236, 233, 216));
            pnlPH1.BackgroundImage = bmp;
            bmp = new Bitmap(assembly.GetManifestResourceStream("Ralvador.Tech.CAF.ChangeHole.Bitmap.PH2.bmp"));
            bmp.MakeTransparent(Color.FromArgb(236, 233, 216));
            pnlPH2.BackgroundImage = bmp;
            #endregion
        }
        #endregion

        #region SetupTabPagePipeTapHole
        /// <summary>
        /// TabPage管用テーパめねじ穴のセットアップ
        /// </summary>
        private void SetupTabPagePipeTapHole()
        {
            // This method follows the same pattern, with standards taken from PIPE_TAP_DEFAULT.
            List<string> list = new List<string>();
            #region 規格のセットアップ
            string CONNECTION_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(CONNECTION_STRING))
            {
                conn.Open();
                // The distinct standards come from the pipe-tap table. Null values are skipped
                // below.
                string sql = "SELECT DISTINCT STANDARD FROM PIPE_TAP_DEFAULT";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["STANDARD"]))
                        {
                            list.Add((string)reader["STANDARD"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            cboPTStandard.Items.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                cboPTStandard.Items.Add(list[i]);
            }
            cboPTStandard.SelectedItem = "ISO";
            #endregion
            #region 座グリ部の先端角度のセットアップ
            nudPTBottomAngle.Value = Convert.ToDecimal(118.0);
            #endregion
            #region 座グリ部の穴深さ方式のセットアップ
            // Only the counterbore part on this tab has a depth mode combo, and it follows the
            // same CAD-type rule.
            cboPTBTDepth.Items.Clear();
            cboPTBTDepth.Items.Add(Lang.Blind);
            cboPTBTDepth.Items.Add(Lang.Through);
            if (Uty.App.CadType != CadType.Inventor)
            {
                cboPTBTDepth.Items.Add(Lang.NextSurface);
            }
            cboPTBTDepth.SelectedIndex = 0;
            #endregion
            #region ネジのセットアップ
            // The item order matches cboTHThread: index 0 means none and index 1 means used.
            cboPTThread.Items.Clear();
            cboPTThread.Items.Add(Lang.None);//なし
            cboPTThread.Items.Add(Lang.Use);//あり
            #endregion
            #region 面取りのセットアップ
            // The chamfer defaults match the counterbore tabs.
            nudPTChamferTopAngle.Value = Convert.ToDecimal(90.0);
            nudPTChamferBottomAngle.Value = Convert.ToDecimal(90.0);
            #endregion
            #region 穴カラーのセットアップ
            lblPTHoleColorValue.BackColor = IniFile.ChangeHole_PipeTappedHoleColor;
            #endregion
            #region 図のセットアップ
            Assembly assembly = Assembly.GetExecutingAssembly();
            Bitmap bmp = new Bitmap(assembly.GetManifestResourceStream("Ralvador.Tech.CAF.ChangeHole.Bitmap.PT1.bmp"));
            bmp.MakeTransparent(Color.FromArgb(236, 233, 216));
            pnlPT1.BackgroundImage = bmp;
            bmp = new Bitmap(assembly.GetManifestResourceStream("Ralvador.Tech.CAF.ChangeHole.Bitmap.PT2.bmp"));
            bmp.MakeTransparent(Color.FromArgb(236, 233, 216));
            pnlPT2.BackgroundImage = bmp;
            #endregion
        }
        #endregion

        #region SetupTabPageCounterBoreTappedHole
        /// <summary>
        /// TabPage座グリ付きタップ穴のセットアップ
        /// </summary>
        private void SetupTabPageCounterBoreTappedHole()
        {
            // This method combines a standards list, one tolerance combo, two depth combos and
            // chamfer defaults. No handler in this file reacts to these combos.
            List<string> list = new List<string>();
            #region 規格のセットアップ
            string CONNECTION_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(CONNECTION_STRING))
            {
                conn.Open();
                // This reads the same table as the counterbore tab, not a separate table for
                // counterbore-tapped holes.
                string sql = "SELECT DISTINCT STANDARD FROM COUNTER_HOLE_DEFAULT";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["STANDARD"]))
                        {
                            list.Add((string)reader["STANDARD"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            cboCBTHStandard.Items.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                cboCBTHStandard.Items.Add(list[i]);
            }
            cboCBTHStandard.SelectedItem = "ISO";
            #endregion
            #region 座グリ部の公差のセットアップ
            //[Note!]公差規格はIMAOCAF.mdbから取得（ver5.2でDBを移動）
            list.Clear();
            CONNECTION_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafDBFullFileName();//(MDB)
            using (OleDbConnection conn = new OleDbConnection(CONNECTION_STRING))
            {
                conn.Open();
                string sql = "SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='HL'";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["CLASS"]))
                        {
                            list.Add((string)reader["CLASS"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            cboCBTHCBTolerance.Items.Clear();
            cboCBTHCBTolerance.Items.Add(Lang.NoTolerance);//公差指示無し
            cboCBTHCBTolerance.Items.Add(Lang.Custom);//個別指定
            for (int i = 0; i < list.Count; i++)
            {
                cboCBTHCBTolerance.Items.Add(list[i]);
            }
            cboCBTHCBTolerance.SelectedIndex = 0;
            #endregion
            #region ネジ部の深さ方式のセットアップ
            cboCBTHThreadDepth.Items.Clear();
            cboCBTHThreadDepth.Items.Add(Lang.Blind);
            cboCBTHThreadDepth.Items.Add(Lang.Through);
            // Both depth combos on this tab get the next-surface entry under the same CAD-type
            // condition, so their item counts always match.
            if (Uty.App.CadType != CadType.Inventor)
            {
                cboCBTHThreadDepth.Items.Add(Lang.NextSurface);
            }
            cboCBTHThreadDepth.SelectedIndex = 0;
            #endregion
            #region タップ部の深さ方式のセットアップ
            // This combo is built the same way as the thread-depth combo above.
            cboCBTHBTDepth.Items.Clear();
            cboCBTHBTDepth.Items.Add(Lang.Blind);
            cboCBTHBTDepth.Items.Add(Lang.Through);
            if (Uty.App.CadType != CadType.Inventor)
            {
                cboCBTHBTDepth.Items.Add(Lang.NextSurface);
            }
            cboCBTHBTDepth.SelectedIndex = 0;
            #endregion
            #region 先端角度のセットアップ
            // This uses the same default angle as the other tabs.
            nudCBTHBottomAngle.Value = Convert.ToDecimal(118.0);
            #endregion
            #region 面取りのセットアップ
            nudCBTHChamferTopAngle.Value = Convert.ToDecimal(90.0);
            nudCBTHChamferBottomAngle.Value = Convert.ToDecimal(90.0);
            #endregion
            #region 穴カラーのセットアップ
            lblCBTHHoleColorValue.BackColor = IniFile.ChangeHole_CounterBoreTappedHoleColor;
            #endregion
            #region 図のセットアップ
            Assembly assembly = Assembly.GetExecutingAssembly();
            Bitmap bmp = new Bitmap(assembly.GetManifestResourceStream("Ralvador.Tech.CAF.ChangeHole.Bitmap.CBTH1.bmp"));
            bmp.MakeTransparent(Color.FromArgb(236, 233, 216));
            pnlCBTH1.BackgroundImage = bmp;
            bmp = new Bitmap(assembly.GetManifestResourceStream("Ralvador.Tech.CAF.ChangeHole.Bitmap.CBTH2.bmp"));
            bmp.MakeTransparent(Color.FromArgb(236, 233, 216));
            pnlCBTH2.BackgroundImage = bmp;
            #endregion
        }
        #endregion

        #region cboTHStandard_SelectedValueChanged
        /// <summary>
        /// 規格の選択コンボの状態が変更したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTHStandard_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when no standard is selected, for example when "ISO" was not
            // found during setup.
            string standard = (string)cboTHStandard.SelectedItem;
            List<string> holeSizeList = new List<string>();
            List<string> commentList = new List<string>();
            #region 穴サイズコンボのアイテムの生成
            // Each selection change re-reads the database instead of caching the rows.
            string CONNECTION_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(CONNECTION_STRING))
            {
                conn.Open();
                // ORDER BY DIA sorts the sizes by the DIA column, not by the size text. The ?
                // placeholder is positional.
                string sql = "SELECT HOLE_SIZE,COMMENT FROM TAP_DEFAULT WHERE STANDARD = ? ORDER BY DIA";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                // OleDb binds parameters by their order, not by name. A null standard is replaced
                // with an empty string so that the parameter always has a value.
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // A row with a null HOLE_SIZE is skipped along with its comment. This
                        // keeps holeSizeList and commentList the same length, so index i in one
                        // refers to the same row as index i in the other.
                        if (!Convert.IsDBNull(reader["HOLE_SIZE"]))
                        {
                            holeSizeList.Add((string)reader["HOLE_SIZE"]);
                            string comment = string.Empty;
                            // A null comment is stored as an empty string. The size handler's IIF
                            // maps null to '' in the same way, which lets the stored comment find
                            // its row again.
                            if (!Convert.IsDBNull(reader["COMMENT"]))
                            {
                                comment = (string)reader["COMMENT"];
                            }
                            commentList.Add(comment);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            // The old sizes are cleared even when the new standard returns no rows, which leaves
            // the size combo empty.
            cboTHSize.Items.Clear();
            for (int i = 0; i < holeSizeList.Count; i++)
            {
                cboTHSize.Items.Add(holeSizeList[i]);
            }
            // Tag holds the comment list parallel to Items. cboTHSize_SelectedValueChanged indexes
            // it with SelectedIndex, so Items and Tag must always be replaced together.
            cboTHSize.Tag = commentList;
            #endregion
        }
        #endregion

        #region cboTHSize_SelectedValueChanged
        /// <summary>
        /// 穴サイズの選択コンボの状態が変更したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTHSize_SelectedValueChanged(object sender, EventArgs e)
        {
            string standard = (string)cboTHStandard.SelectedItem;
            string holeSize = (string)cboTHSize.SelectedItem;
            // SelectedIndex is -1 after the items are cleared or when nothing is chosen. Returning
            // at that point avoids indexing the comment list with -1.
            int index = cboTHSize.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            // This relies on Tag having been set by cboTHStandard_SelectedValueChanged. If a size
            // were selected before that ran, the cast of null and the indexing would fail.
            string comment = ((List<string>)cboTHSize.Tag)[index];
            // All values start at zero, so if no row matches, every numeric field is set to 0.
            double diameter = 0;
            double pitch = 0;
            double depth = 0;
            double diameterBT = 0;
            double depthBT = 0;
            double chamfer = 0.0;
            #region 穴条件をセット
            string CONNECTION_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(CONNECTION_STRING))
            {
                conn.Open();
                // The three placeholders bind in order to standard, size and comment. For example,
                // two rows with the same standard and size X, one with a null comment and one with
                // comment C, give commentList = ["", "C"]. Choosing index 0 sends '', and IIF
                // makes that match only the null-comment row.
                string sql = "SELECT * FROM TAP_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL, '', COMMENT)=?";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                cmd.Parameters.AddWithValue("@HOLE_SIZE", holeSize ?? string.Empty);
                cmd.Parameters.AddWithValue("@COMMENT", comment ?? string.Empty);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    // Only the first matching row is read. Other rows with the same standard, size
                    // and comment are ignored.
                    if (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["TAP_DIA"]))
                        {
                            // Unboxing with (double) requires the column to be a Double. Any other
                            // numeric type throws InvalidCastException.
                            diameter = (double)reader["TAP_DIA"];
                        }
                        else
                        {
                            diameter = 0;
                        }
                        if (!Convert.IsDBNull(reader["PITCH"]))
                        {
                            pitch = (double)reader["PITCH"];
                        }
                        else
                        {
                            pitch = 0;
                        }
                        // DIA and DEPTH fill the counterbore (BT) fields, while TAP_DIA and
                        // TAP_DEPTH fill the thread fields.
                        if (!Convert.IsDBNull(reader["DIA"]))
                        {
                            diameterBT = (double)reader["DIA"];
                        }
                        else
                        {
                            diameterBT = 0;
                        }
                        if (!Convert.IsDBNull(reader["DEPTH"]))
                        {
                            depthBT = (double)reader["DEPTH"];
                        }
                        else
                        {
                            depthBT = 0;
                        }
                        if (!Convert.IsDBNull(reader["TAP_DEPTH"]))
                        {
                            depth = (double)reader["TAP_DEPTH"];
                        }
                        else
                        {
                            depth = 0;
                        }
                        // One CHAMFER value is read and later written to both the top and the
                        // bottom chamfer fields.
                        if (!Convert.IsDBNull(reader["CHAMFER"]))
                        {
                            chamfer = (double)reader["CHAMFER"];
                        }
                        else
                        {
                            chamfer = 0d;
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            // The comment box shows the comment that was used to pick the row, which is an empty
            // string for a null comment.
            txtTHComment.Text = comment;
            // Convert.ToDecimal turns the double into a decimal. As with any NumericUpDown, a
            // value outside the control's range throws.
            nudTHDiameter.Value = Convert.ToDecimal(diameter);
            nudTHPitch.Value = Convert.ToDecimal(pitch);
            nudTHDepth.Value = Convert.ToDecimal(depth);
            nudTHDiameterBT.Value = Convert.ToDecimal(diameterBT);
            nudTHDepthBT.Value = Convert.ToDecimal(depthBT);
            // The top and bottom chamfer fields receive the same value from the single CHAMFER
            // column.
            nudTHChamferTop.Value = Convert.ToDecimal(chamfer);
            nudTHChamferBottom.Value = Convert.ToDecimal(chamfer);
            #endregion
        }
        #endregion

        #region cboTHDepth_SelectedValueChanged
        /// <summary>
        /// 穴深さ方式（ネジ部）に対応したコントロールの使用を制御する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTHDepth_SelectedValueChanged(object sender, EventArgs e)
        {
            // Indexes follow the setup order: 0 blind, 1 through, 2 next surface. Index 2 exists
            // only where setup added it.
            int index = cboTHDepth.SelectedIndex;
            switch (index)
            {
                // Blind mode re-enables the thread depth and the BT combo. It leaves nudTHDepthBT
                // alone, so that field follows whatever cboTHDepthBT_SelectedValueChanged last
                // set.
                case 0://Blind穴
                    nudTHDepth.Enabled = true;
                    cboTHDepthBT.Enabled = true;
                    break;
                // Through and next-surface modes force the BT combo to the same index. Both combos
                // were built with the same items, so that index exists there. Changing it raises
                // the BT combo's own change handling, and nudTHDepthBT is also disabled directly
                // here.
                case 1://貫通穴
                case 2://次面貫通穴
                    nudTHDepth.Enabled = false;
                    cboTHDepthBT.Enabled = false;
                    cboTHDepthBT.SelectedIndex = index;
                    nudTHDepthBT.Enabled = false;
                    break;
                // An index of -1 or any other value leaves the enabled states unchanged.
                default:
                    break;
            }

            // ツールチップの設定
            if (index >= 0)
            {
                // The tooltip repeats the selected entry's text. An index of -1 clears it to an
                // empty string.
                toolTip.SetToolTip(
                    cboTHDepth,
                    (string)cboTHDepth.Items[index]);
            }
            else
            {
                toolTip.SetToolTip(
                    cboTHDepth,
                    "");
            }
        }
        #endregion

        #region cboTHDepthBT_SelectedValueChanged
        /// <summary>
        /// 穴深さ方式（座グリ部）に対応したコントロールの使用を制御する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTHDepthBT_SelectedValueChanged(object sender, EventArgs e)
        {
            // The same index meanings apply as in cboTHDepth: only blind mode needs a typed depth.
            int index = cboTHDepthBT.SelectedIndex;
            switch (index)
            {
                // In blind mode the user can type the counterbore depth.
                case 0://Blind穴
                    nudTHDepthBT.Enabled = true;
                    break;
                case 1://貫通穴
                case 2://次面貫通穴
                    nudTHDepthBT.Enabled = false;
                    break;
                default:
                    break;
            }

            // ツールチップの設定
            if (index >= 0)
            {
                // This works the same way as the thread-depth combo: the selected text becomes the
                // tooltip, or the tooltip is cleared when nothing is selected.
                toolTip.SetToolTip(
                    cboTHDepthBT,
                    (string)cboTHDepthBT.Items[index]);
            }
            else
            {
                toolTip.SetToolTip(
                    cboTHDepthBT,
                    "");
            }
        }
        #endregion

        #region btnTHChangeHoleColor_Click
        /// <summary>
        /// 穴カラー変更ボタンの状態が変更したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTHChangeHoleColor_Click(object sender, EventArgs e)
        {
            // The dialog opens showing the current colour. Cancelling leaves the label unchanged,
            // and OK stores the new colour in the label's BackColor.
            colorDialog.Color = lblTHHoleColorValue.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                lblTHHoleColorValue.BackColor = colorDialog.Color;
            }
        }
        #endregion

        #region tabHoles_SelectedIndexChanged
        /// <summary>
        /// タブが切り替わったときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// ウィンドウサイズ設定：標準（scr800×600）
        /// </remarks>
        private void tabHoles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab index maps to the hole type as labelled in each case. In every case the
            // buttons sit 18 below the tab control's height. The form is 81 taller than the tab
            // control, except in case 1 where it is 85 taller. For example, case 0 gives a tab
            // height of 390, buttons at 408 and a form height of 471.
            switch (tabHoles.SelectedIndex)
            {
                case 0://タップ穴
                    #region タップ穴のみ表示
                    // The form height is set first, then the tab control, then the two buttons.
                    // Only the heights and Y positions change; widths and X positions are kept.
                    this.Size = new Size(this.Size.Width, 471);
                    // DoEvents processes pending messages so each step paints before the next. It
                    // can also run other queued events, including this form's own handlers,
                    // partway through the switch.
                    Application.DoEvents();//強制描画
                    tabHoles.Size = new Size(tabHoles.Size.Width, 390);
                    Application.DoEvents();//強制描画
                    btnCancel.Location = new Point(btnCancel.Location.X, 408);
                    Application.DoEvents();//強制描画
                    btnDone.Location = new Point(btnDone.Location.X, 408);
                    Application.DoEvents();//強制描画
                    // Invalidate queues a repaint of the newly shown page once the resizing is
                    // done.
                    tabPageTH.Invalidate();//描画コントロールオブジェクトを無効な状態に設定する
                    #endregion
                    break;
                case 1://座グリ付タップ穴
                    #region 座グリ付タップ穴のみ表示
                    // The counterbore-tapped tab is the tallest: form 602, tab control 517,
                    // buttons at 535.
                    this.Size = new Size(this.Size.Width, 602);
                    Application.DoEvents();//強制描画
                    tabHoles.Size = new Size(tabHoles.Size.Width, 517);
                    Application.DoEvents();//強制描画
                    btnCancel.Location = new Point(btnCancel.Location.X, 535);
                    Application.DoEvents();//強制描画
                    btnDone.Location = new Point(btnDone.Location.X, 535);
                    Application.DoEvents();//強制描画
                    tabPageCBTH.Invalidate();//描画コントロールオブジェクトを無効な状態に設定する
                    #endregion
                    break;
                case 2://Normal穴
                    #region Normal穴のみ表示
                    // This case resizes the tab control and moves the buttons before it sets the
                    // form height, which is the reverse of the order in the other cases.
                    tabHoles.Size = new Size(tabHoles.Size.Width, 340);
                    Application.DoEvents();//強制描画
                    btnCancel.Location = new Point(btnCancel.Location.X, 358);
                    Application.DoEvents();//強制描画
                    btnDone.Location = new Point(btnDone.Location.X, 358);
                    Application.DoEvents();//強制描画
                    this.Size = new Size(this.Size.Width, 421);
                    Application.DoEvents();//強制描画
                    tabPageNH.Invalidate();//描画コントロールオブジェクトを無効な状態に設定する
                    #endregion
                    break;
                case 3://Counter Bore穴
                    #region Counter Bore穴のみ表示
                    // Form 521, tab control 440, buttons at 458, following the same +81 and +18
                    // offsets.
                    this.Size = new Size(this.Size.Width, 521);
                    Application.DoEvents();//強制描画
                    tabHoles.Size = new Size(tabHoles.Size.Width, 440);
                    Application.DoEvents();//強制描画
                    btnCancel.Location = new Point(btnCancel.Location.X, 458);
                    Application.DoEvents();//強制描画
                    btnDone.Location = new Point(btnDone.Location.X, 458);
                    Application.DoEvents();//強制描画
                    tabPageCBH.Invalidate();//描画コントロールオブジェクトを無効な状態に設定する
                    #endregion
                    break;
                case 4://Plate穴
                    #region Plate穴のみ表示
                    // This case uses the same sizes as case 0: form 471, tab control 390, buttons
                    // at 408.
                    this.Size = new Size(this.Size.Width, 471);
                    Application.DoEvents();//強制描画
                    tabHoles.Size = new Size(tabHoles.Size.Width, 390);
                    Application.DoEvents();//強制描画
                    btnCancel.Location = new Point(btnCancel.Location.X, 408);
                    Application.DoEvents();//強制描画
                    btnDone.Location = new Point(btnDone.Location.X, 408);
                    Application.DoEvents();//強制描画
                    tabPagePT.Invalidate();//描画コントロールオブジェクトを無効な状態に設定する
                    #endregion
                    break;
                case 5://Pipe Tap穴
                    #region Pipe Tap穴のみ表示
                    // Form 426, tab control 345, buttons at 363. This case ends without
                    // invalidating a page.
                    this.Size = new Size(this.Size.Width, 426);
                    Application.DoEvents();//強制描画
                    tabHoles.Size = new Size(tabHoles.Size.Width, 345);
                    Application.DoEvents();//強制描画
                    btnCancel.Location = new Point(btnCancel.Location.X, 363);
                    Application.DoEvents();//強制描画
                    btnDone.Location = new Point(btnDone.Location.X, 363);
                    Application.DoEvents();//強制描画
                    #endregion
                    break;
                // An index of -1 or any index beyond 5 leaves the layout as it is.
                default:
                    break;
            }
        }
        #endregion

        #region btnCancel_Click
        /// <summary>
        /// cancelボタンの状態が変更したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing the form ends the dialog without reading any of the tab controls in this
            // code.
            this.Close();
        }
        #endregion
        #endregion
    }
}
