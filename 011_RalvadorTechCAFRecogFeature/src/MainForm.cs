/*
 * Offers a choice between two functions with radio buttons, then replaces itself with the matching
 * form. Label and button texts come from Lang in the constructor, replacing the Designer text. The
 * Next button stays disabled until either radio button is first checked. Choosing Next creates the
 * next form, makes it the application context's main form, closes this form and shows the new one
 * modelessly. The window position is read from IniFile on load and written back on closing,
 * including the close triggered by Next.
 */
using System;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.RecogFeature
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Stays true until the first CheckedChanged from either radio button. After that, Next is
        /// never disabled again, because the user cannot clear every radio button in the group.
        /// </summary>
        private bool _noRadioButtonIsChecked = true;

        public MainForm()
        {
            // Must come first, because the controls whose texts are set below are created here.
            InitializeComponent();

            // ラベルの初期化
            this.grpSelectFunction.Text = Lang.ActionSelection;
            this.rdoRecognizeHoles.Text = Lang.SimpleHoleRecognition;
            this.lblRecognizeHoles.Text = Lang.SimpleHoleRecognitionDesc;
            this.rdoAddAttribute.Text = Lang.AddHoleAttrib;
            this.lblAddAttribute.Text = Lang.AddHoleAttribDesc;
            this.btnNext.Text = Lang.Next;
            this.btnCancel.Text = Lang.Cancel;

            // Debag用buttonを画面から見えないようにする
            this.button1.Visible = false;

        }

        #region イベント

        /// <summary>
        /// Form読み込み時に開くときの処理
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // 最後に開いた座標を設定する
            this.Location = IniFile.RecogFeature_FormLocation;
        }

        /// <summary>
        /// Form閉じるときの処理
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the one in btnNext_Click, so the position is saved
            // before the next form appears.
            IniFile.RecogFeature_FormLocation = this.Location;
        }

        /// <summary>
        /// 穴の認識の選択が変わった時の処理
        /// </summary>
        private void rdoRecognizeHoles_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when a button becomes checked and when it becomes
            // unchecked. The flag makes only the first change do any work.
            if (_noRadioButtonIsChecked)
            {
                _noRadioButtonIsChecked = false;
                this.btnNext.Enabled = true;
            }
        }

        /// <summary>
        /// 穴属性付加の選択が変わった時の処理
        /// </summary>
        private void rdoAddAttribute_CheckedChanged(object sender, EventArgs e)
        {
            if (_noRadioButtonIsChecked)
            {
                _noRadioButtonIsChecked = false;
                this.btnNext.Enabled = true;
            }
        }

        #endregion


        #region ボタン

        /// <summary>
        /// Cancelボタン押下時の処理
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Nextボタン押下時の処理
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {

            //　穴の認識を選択した時の処理
            if (this.rdoRecognizeHoles.Checked)
            {
                SelectEdgeForm form = new SelectEdgeForm();
                // Reassigned before Close so that closing this form does not end the application's
                // message loop. The ApplicationContext then tracks the new form instead of this
                // one.
                Program.ApplicationContext.MainForm = form;

                // Raises FormClosing, which stores this window's location.
                this.Close();

                //Formのコントロールが作成されない不具合を回避する
                Application.DoEvents();

                // モードレスでダイアログを開く
                form.Show();

                //Formのコントロールが作成されない不具合を回避する
                Application.DoEvents();

            }
            // 穴属性付加を選択した時の処理
            else if (this.rdoAddAttribute.Checked)
            {
                AddAttributeForm form = new AddAttributeForm();
                // Same hand-over as the hole-recognition branch: reassign the main form, close,
                // then show.
                Program.ApplicationContext.MainForm = form;

                this.Close();

                //Formのコントロールが作成されない不具合を回避する
                Application.DoEvents();

                // モードレスでダイアログを開く
                form.Show();

                //Formのコントロールが作成されない不具合を回避する
                Application.DoEvents();

            }


        }

        /// <summary>
        /// Debag用のボタン
        /// Attibuteの取得処理を行う
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // CADの判定
            if (Uty.App.CadType == MW.CadConst.CadType.SolidWorks)
            {
                // 現在開いている最前面の図面を取得
                MW.BraraTiaDocument dc = Uty.ActiveDocument;

                // 現在の図面から選択している図形の配列を取り出す　
                MW.BraraTiaObject[] drawObjects = dc.GetSelectedObjects();

                // 選択している図形をアトリビュートにキャストする
                MW.BraraTiaAttribute attribute = drawObjects[0] as MW.BraraTiaAttribute;

                // アトリビュートのパラメーターを取得
                MW.BraraTiaAttributeParam[] att = attribute.GetParams();

                for (int i = 0; i < att.Length; i++)
                {
                }
            }
            else if (Uty.App.CadType == MW.CadConst.CadType.Inventor)
            {
                // 現在開いている最前面の図面を取得
                MW.BraraTiaDocument dc = Uty.ActiveDocument;

                // 現在の図面から選択している図形の配列を取り出す　
                MW.BraraTiaObject[] drawObjects = dc.GetSelectedObjects();

                // 選択している図形をアトリビュートにキャストする
                MW.BraraTiaFeature feature = drawObjects[0] as MW.BraraTiaFeature;

                // The Inventor branch reads parameters from the first attribute of the selected
                // feature. The SolidWorks branch instead reads them from the selected object
                // itself, cast as an attribute.
                MW.BraraTiaAttribute[] atts = feature.GetAttributes();

                // アトリビュートのパラメーターを取得
                MW.BraraTiaAttributeParam[] param = atts[0].GetParams();

                for (int i = 0; i < param.Length; i++)
                { 
                }
            }
        }


        #endregion

    }
}
