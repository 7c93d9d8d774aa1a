/*
 * A dialog for renaming a BOM column and changing its width and text alignment. The constructor
 * shows the current values from a BomColumnFormat in read-only boxes and copies them into the
 * editable controls. On OK the new name is checked against the other column names. The name, width
 * and alignment are then stored in public fields, and OKPressed is set for the caller to read
 * after the form closes. The window position is restored on load and saved on closing through
 * IniFile.
 */
using System;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.CreateBOM
{
    public partial class EditColumnNameForm : Form
    {
        private string[] _allNames;

        public EditColumnNameForm(BomColumnFormat bcf, string[] allNames)
        {
            InitializeComponent();

            //表示言語の文字列を読込む
            this.btnOK.Text = Lang.OK;
            this.btnCancel.Text = Lang.Cancel;
            this.lblOldName.Text = Lang.ColumnName;
            this.lblNewName.Text = Lang.NewColumnName;
            this.lblWidth.Text = Lang.ColumnWidth;
            this.lblNewWidth.Text = Lang.NewColumnWidth;
            this.lblAlign.Text = Lang.TextAlign;
            this.lblNewAlign.Text = Lang.NewTextAlign;

            //OKボタンを無効にしておく
            this.btnOK.Enabled = false;

            // Items are added in the order left, center, right, so the SelectedIndex saved as
            // NewAlign on OK is 0, 1 or 2 in that order.
            this.cbbNewAlign.Items.Clear();
            this.cbbNewAlign.Items.Add(Lang.LEFT);
            this.cbbNewAlign.Items.Add(Lang.CENTER);
            this.cbbNewAlign.Items.Add(Lang.RIGHT);

            this.txtOldName.Text = bcf.DisplayName;
            // Setting this text raises TextChanged, which re-enables the OK button disabled above
            // whenever the display name is not empty.
            this.txtNewName.Text = bcf.DisplayName;

            this._allNames = allNames;	//全ての列名
            // Width is shown multiplied by 1000, so 0.05 becomes 50. The up-down control allows
            // only 10 to 1000, so a stored width outside 0.01 to 1 makes the Value assignment
            // throw.
            this.txtOldWidth.Text = Convert.ToString(bcf.Width * 1000);
            this.nudNewWidth.Value = Convert.ToDecimal(bcf.Width * 1000);

            if (bcf.Align == (int)TextAlign.left) {
                this.txtOldAlign.Text = Lang.LEFT;
                this.cbbNewAlign.Text = Lang.LEFT;
            }
            else if (bcf.Align == (int)TextAlign.center) {
                this.txtOldAlign.Text = Lang.CENTER;
                this.cbbNewAlign.Text = Lang.CENTER;
            }
            else {
                // Any alignment value other than left or center is shown as right.
                this.txtOldAlign.Text = Lang.RIGHT;
                this.cbbNewAlign.Text = Lang.RIGHT;
            }
        }

        //フォーム表示時
        private void EditColumnNameForm_Load(object sender, EventArgs e)
        {
            // Restores the position saved by FormClosing.
            this.Location = IniFile.CreateBOM_FormLocation3;
        }

        //フォームを閉じる時
        private void EditColumnNameForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            IniFile.CreateBOM_FormLocation3 = this.Location;
        }

        //キャンセルボタンを押した時
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //OKボタンを押した時
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtNewName.Text)) {
                return;
            }
            else {
                //入力した名前をすでに使われているかどうか確認
                this.NewName = this.txtNewName.Text;
                // When the name is unchanged, the duplicate check is skipped, so keeping the
                // current name is accepted even if it appears in _allNames.
                if (this.NewName != this.txtOldName.Text) {
                    for (int i = 0; i < this._allNames.Length; i++) {
                        if (this.NewName == this._allNames[i]) {
                            // On a duplicate, a message is shown and the form stays open with
                            // OKPressed unchanged.
                            MessageBox.Show(Lang.Message2);
                            Application.DoEvents();
                            return;
                        }
                    }
                }
                //こちらの入力した名前が使われていないときは
                //入力欄の値を格納し、OKボタンを押された記録
                NewWidth = Convert.ToDouble(this.nudNewWidth.Value) / 1000;
                // NewWidth, set just above, reverses the display scaling, so 50 becomes 0.05.
                NewAlign = this.cbbNewAlign.SelectedIndex;
                OKPressed = true;
                this.Close();
            }
        }

        /// <summary>
        /// These are results for the caller. They are meaningful only when OKPressed is true, which
        /// only a successful OK sets. Cancel or closing the window leaves it false.
        /// </summary>
        public string NewName = "";
        public double NewWidth;
        public int NewAlign;
        public bool OKPressed;

        //入力値に応じて、OKボタンの有効無効を切り替え
        private void txtNewName_TextChanged(object sender, EventArgs e)
        {
            // An empty name disables OK, and any text enables it.
            if (string.IsNullOrEmpty(this.txtNewName.Text)) {
                if (this.btnOK.Enabled) {
                    this.btnOK.Enabled = false;
                }
            }
            else {
                if (!this.btnOK.Enabled) {
                    this.btnOK.Enabled = true;
                }
            }
        }
    }
}
