/*
 * Lets the user pick which BOM columns are used, set their order, and edit each column's display
 * name, width and alignment. On load, each stored format string is parsed into the shared _bcfs
 * collection, and two list boxes are filled: used columns go into lstColumns and unused ones into
 * lstRestColumns. Add and remove move a name between the list boxes and flip its Used flag in
 * _bcfs, while Up and Down change only the order in lstColumns. OK builds a new collection in list
 * box order, used columns first and then unused ones, and writes it back as strings.
 */
using System;
using System.Windows.Forms;

using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.CreateBOM
{
    /// <summary>
    /// BOM項目とフォーマットの設定
    /// フォーム
    /// </summary>
    public partial class TableFormatForm : Form
    {
        /// <summary>
        /// Master set of column formats. The list boxes hold only display names, so every handler
        /// finds an entry by passing the listed string to this collection's name indexer.
        /// </summary>
        private BomColumnFormats _bcfs = new BomColumnFormats();

        /// <summary>
        /// フォーム
        /// </summary>
        public TableFormatForm()
        {
            InitializeComponent();

            this.btnOK.Text = Lang.OK;
            this.btnCancel.Text = Lang.Cancel;

            this.grpColumns.Text = Lang.BomTableItems;
            this.lblBomColumns.Text = Lang.BomColumns;
            this.btnUp.Text = Lang.Up;
            this.btnDown.Text = Lang.Down;
            this.btnEditColumn.Text = Lang.EditItem;
            this.lblRestColumns.Text = Lang.ItemCanBeUsed;
            this.btnEditRestColumn.Text = Lang.EditItem;
            this.btnAddColumn.Text = Lang.Add;
            this.btnRemoveColumn.Text = Lang.Remove;
        }

        #region フォーム処理
        private void TableFormatForm_Load(object sender, EventArgs e)
        {
            // The form's position is restored here and saved again in TableFormatForm_FormClosing.
            this.Location = IniFile.CreateBOM_FormLocation2;

            // BOM項目とフォーマット
			foreach (string s in IniFile.CreateBOM_BomFormat)
            {
                // Each stored string becomes one column format, and the order of the stored array
                // sets the first order shown in both lists.
                BomColumnFormat bcf = BomColumnFormat.FromString(s);
                this._bcfs.Add(bcf);
                bcf = null;
            }

            // Both lists are built only after _bcfs is fully loaded; an entry's Used flag decides
            // which list it joins.
            this.DisplayColumns();
            this.DisplayRestColumns();
        }

        private void TableFormatForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including Cancel and OK, so the position is kept either
            // way.
            IniFile.CreateBOM_FormLocation2 = this.Location;
        }

        private void btnEditRestColumn_Click(object sender, EventArgs e)
        {
            if (this.lstRestColumns.SelectedIndex < 0)
                return;

            int selectIndex = this.lstRestColumns.SelectedIndex;

            string oldName = this.lstRestColumns.SelectedItem.ToString();

            // The display names of all columns, used and unused, are passed to the dialog together
            // with the entry being edited.
            string[] tmpNames = new string[this._bcfs.Count];
            int i;
            for (i = 0; i < this._bcfs.Count; i++)
                tmpNames[i] = this._bcfs[i].DisplayName;

            BomColumnFormat bcf = this._bcfs[oldName];
            using (EditColumnNameForm frm = new EditColumnNameForm(bcf, tmpNames))
            {
                frm.ShowDialog();
                if (frm.OKPressed)
                {
                    this.lstRestColumns.Items[selectIndex] = frm.NewName;
                    // Width and Align are set through oldName before RenameDisplayName runs, so
                    // the lookup uses the name the entry had when it was selected.
                    this._bcfs[oldName].Width = frm.NewWidth;
                    this._bcfs[oldName].Align = frm.NewAlign;
                    this._bcfs.RenameDisplayName(oldName, frm.NewName);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lstRestColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no candidate selected, Edit and Add are disabled, and their handlers also
            // return early in that case.
            if (this.lstRestColumns.SelectedIndex < 0)
            {
                this.btnEditRestColumn.Enabled = false;
                this.btnAddColumn.Enabled = false;
                return;
            }

            this.btnEditRestColumn.Enabled = true;
            this.btnAddColumn.Enabled = true;
        }

        // BOMで使用する項目を表示
        private void DisplayColumns()
        {
            this.lstColumns.BeginUpdate();

            this.lstColumns.Items.Clear();

            for (int i = 0; i < this._bcfs.Count; i++)
            {
                if (this._bcfs[i].Used)
                {
                    this.lstColumns.Items.Add(this._bcfs[i].DisplayName);
                }
            }

            this.lstColumns.EndUpdate();
        }

        // 使用しない項目を表示
        private void DisplayRestColumns()
        {
            this.lstRestColumns.BeginUpdate();

            this.lstRestColumns.Items.Clear();

            for (int i = 0; i < this._bcfs.Count; i++)
            {
                if (!this._bcfs[i].Used)
                {
                    this.lstRestColumns.Items.Add(this._bcfs[i].DisplayName);
                }
            }

            this.lstRestColumns.EndUpdate();
        }

        private void lstColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstColumns.SelectedIndex < 0)
            {
                this.btnEditColumn.Enabled = false;
                this.btnRemoveColumn.Enabled = false;
                this.btnUp.Enabled = false;
                this.btnDown.Enabled = false;
                return;
            }

            // 列の編集、削除
            this.btnEditColumn.Enabled = true;
            this.btnRemoveColumn.Enabled = true;

            // 上下移動
            if (this.lstColumns.SelectedIndex <= 0)
            {
                // Up is off at index 0, so btnUp_Click never inserts at index -1.
                this.btnUp.Enabled = false;
            }
            else
            {
                this.btnUp.Enabled = true;
            }

            // Down is off at the last index. For example, with 3 items, index 2 disables Down, so
            // btnDown_Click never inserts past the end.
            if (this.lstColumns.SelectedIndex >= this.lstColumns.Items.Count - 1)
            {
                this.btnDown.Enabled = false;
            }
            else
            {
                this.btnDown.Enabled = true;
            }
        }

        private void btnEditColumn_Click(object sender, EventArgs e)
        {
            if (this.lstColumns.SelectedIndex < 0)
                return;

            int selectIndex = this.lstColumns.SelectedIndex;

            string oldName = this.lstColumns.SelectedItem.ToString();

            string[] tmpNames = new string[this._bcfs.Count];
            int i;
            for (i = 0; i < this._bcfs.Count; i++)
                tmpNames[i] = this._bcfs[i].DisplayName;

            BomColumnFormat bcf = this._bcfs[oldName];
            using (EditColumnNameForm frm = new EditColumnNameForm(bcf, tmpNames))
            {
                frm.ShowDialog();
                if (frm.OKPressed)
                {
                    // The list item is replaced at its saved index, so the column keeps its
                    // position in the used list under the new name.
                    this.lstColumns.Items[selectIndex] = frm.NewName;
                    this._bcfs[oldName].Width = frm.NewWidth;
                    this._bcfs[oldName].Align = frm.NewAlign;
                    this._bcfs.RenameDisplayName(oldName, frm.NewName);
                }
            }
        }

        private void btnAddColumn_Click(object sender, EventArgs e)
        {
            if (this.lstRestColumns.SelectedIndex < 0)
                return;

            int selectIndex = this.lstRestColumns.SelectedIndex;
            string name = this.lstRestColumns.SelectedItem.ToString();

            // A newly used column is appended at the end of the used list, and MarkUsed sets its
            // Used flag in _bcfs to match.
            this.lstColumns.Items.Add(name);
            this.lstRestColumns.Items.RemoveAt(selectIndex);

            this._bcfs.MarkUsed(name, true);
        }

        private void btnRemoveColumn_Click(object sender, EventArgs e)
        {
            if (this.lstColumns.SelectedIndex < 0)
                return;

            int selectIndex = this.lstColumns.SelectedIndex;
            string name = this.lstColumns.SelectedItem.ToString();

            // A removed column goes to the end of the candidate list, and its Used flag is
            // cleared.
            this.lstRestColumns.Items.Add(name);
            this.lstColumns.Items.RemoveAt(selectIndex);

            this._bcfs.MarkUsed(name, false);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (this.lstColumns.SelectedIndex < 0)
                return;

            string name = (string)this.lstColumns.SelectedItem;
            int i = this.lstColumns.SelectedIndex;

            // The name is removed and then inserted one place earlier, so an item at index 2 moves
            // to 1. Re-selecting it by name runs lstColumns_SelectedIndexChanged, which updates Up
            // and Down for the new index. Reordering changes only the list box and leaves _bcfs as
            // it is.
            this.lstColumns.Items.RemoveAt(i);
            this.lstColumns.Items.Insert(i - 1, name);

            this.lstColumns.SelectedItem = name;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (this.lstColumns.SelectedIndex < 0)
                return;

            string name = (string)this.lstColumns.SelectedItem;
            int i = this.lstColumns.SelectedIndex;

            this.lstColumns.Items.RemoveAt(i);
            // This mirrors btnUp_Click, inserting at i + 1 after the removal, so an item at index
            // 1 moves to 2.
            this.lstColumns.Items.Insert(i + 1, name);

            this.lstColumns.SelectedItem = name;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The list boxes set the saved order: entries are taken from _bcfs by name, first in
            // lstColumns order and then in lstRestColumns order.
            BomColumnFormats bcfs = new BomColumnFormats();

            for (int i = 0; i < this.lstColumns.Items.Count; i++)
            {
                bcfs.Add(this._bcfs[this.lstColumns.Items[i].ToString()]);
            }

            for (int i = 0; i < this.lstRestColumns.Items.Count; i++)
            {
                bcfs.Add(this._bcfs[this.lstRestColumns.Items[i].ToString()]);
            }

			// Only this path writes the format back. Cancel closes the form without saving, so
			// add, remove, move and rename changes are not stored.
			IniFile.CreateBOM_BomFormat = bcfs.ToStringArray();

            this.Close();
        }
        #endregion
    }
}
