namespace Ralvador.Tech.CAF.CreateBOM
{
    partial class TableFormatForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableFormatForm));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lstRestColumns = new System.Windows.Forms.ListBox();
            this.btnRemoveColumn = new System.Windows.Forms.Button();
            this.btnAddColumn = new System.Windows.Forms.Button();
            this.btnEditRestColumn = new System.Windows.Forms.Button();
            this.lstColumns = new System.Windows.Forms.ListBox();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.lblBomColumns = new System.Windows.Forms.Label();
            this.lblRestColumns = new System.Windows.Forms.Label();
            this.grpColumns = new System.Windows.Forms.GroupBox();
            this.btnEditColumn = new System.Windows.Forms.Button();
            this.grpColumns.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(210, 269);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(291, 269);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lstRestColumns
            // 
            this.lstRestColumns.FormattingEnabled = true;
            this.lstRestColumns.ItemHeight = 12;
            this.lstRestColumns.Location = new System.Drawing.Point(220, 36);
            this.lstRestColumns.Name = "lstRestColumns";
            this.lstRestColumns.Size = new System.Drawing.Size(120, 148);
            this.lstRestColumns.TabIndex = 12;
            this.lstRestColumns.SelectedIndexChanged += new System.EventHandler(this.lstRestColumns_SelectedIndexChanged);
            // 
            // btnRemoveColumn
            // 
            this.btnRemoveColumn.Enabled = false;
            this.btnRemoveColumn.Location = new System.Drawing.Point(139, 115);
            this.btnRemoveColumn.Name = "btnRemoveColumn";
            this.btnRemoveColumn.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveColumn.TabIndex = 11;
            this.btnRemoveColumn.Text = "削除>>";
            this.btnRemoveColumn.UseVisualStyleBackColor = true;
            this.btnRemoveColumn.Click += new System.EventHandler(this.btnRemoveColumn_Click);
            // 
            // btnAddColumn
            // 
            this.btnAddColumn.Enabled = false;
            this.btnAddColumn.Location = new System.Drawing.Point(139, 86);
            this.btnAddColumn.Name = "btnAddColumn";
            this.btnAddColumn.Size = new System.Drawing.Size(75, 23);
            this.btnAddColumn.TabIndex = 10;
            this.btnAddColumn.Text = "<<追加";
            this.btnAddColumn.UseVisualStyleBackColor = true;
            this.btnAddColumn.Click += new System.EventHandler(this.btnAddColumn_Click);
            // 
            // btnEditRestColumn
            // 
            this.btnEditRestColumn.Enabled = false;
            this.btnEditRestColumn.Location = new System.Drawing.Point(220, 190);
            this.btnEditRestColumn.Name = "btnEditRestColumn";
            this.btnEditRestColumn.Size = new System.Drawing.Size(120, 23);
            this.btnEditRestColumn.TabIndex = 6;
            this.btnEditRestColumn.Text = "項目を編集...";
            this.btnEditRestColumn.UseVisualStyleBackColor = true;
            this.btnEditRestColumn.Click += new System.EventHandler(this.btnEditRestColumn_Click);
            // 
            // lstColumns
            // 
            this.lstColumns.FormattingEnabled = true;
            this.lstColumns.ItemHeight = 12;
            this.lstColumns.Location = new System.Drawing.Point(13, 36);
            this.lstColumns.Name = "lstColumns";
            this.lstColumns.Size = new System.Drawing.Size(120, 148);
            this.lstColumns.TabIndex = 15;
            this.lstColumns.SelectedIndexChanged += new System.EventHandler(this.lstColumns_SelectedIndexChanged);
            // 
            // btnUp
            // 
            this.btnUp.Enabled = false;
            this.btnUp.Location = new System.Drawing.Point(13, 190);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 23);
            this.btnUp.TabIndex = 16;
            this.btnUp.Text = "上へ";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Enabled = false;
            this.btnDown.Location = new System.Drawing.Point(75, 190);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 23);
            this.btnDown.TabIndex = 17;
            this.btnDown.Text = "下へ";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // lblBomColumns
            // 
            this.lblBomColumns.AutoSize = true;
            this.lblBomColumns.Location = new System.Drawing.Point(13, 21);
            this.lblBomColumns.Name = "lblBomColumns";
            this.lblBomColumns.Size = new System.Drawing.Size(72, 12);
            this.lblBomColumns.TabIndex = 18;
            this.lblBomColumns.Text = "使用する項目";
            // 
            // lblRestColumns
            // 
            this.lblRestColumns.AutoSize = true;
            this.lblRestColumns.Location = new System.Drawing.Point(218, 21);
            this.lblRestColumns.Name = "lblRestColumns";
            this.lblRestColumns.Size = new System.Drawing.Size(63, 12);
            this.lblRestColumns.TabIndex = 19;
            this.lblRestColumns.Text = "項目の候補";
            // 
            // grpColumns
            // 
            this.grpColumns.Controls.Add(this.btnEditColumn);
            this.grpColumns.Controls.Add(this.lblBomColumns);
            this.grpColumns.Controls.Add(this.btnEditRestColumn);
            this.grpColumns.Controls.Add(this.lblRestColumns);
            this.grpColumns.Controls.Add(this.btnRemoveColumn);
            this.grpColumns.Controls.Add(this.btnAddColumn);
            this.grpColumns.Controls.Add(this.btnDown);
            this.grpColumns.Controls.Add(this.lstRestColumns);
            this.grpColumns.Controls.Add(this.btnUp);
            this.grpColumns.Controls.Add(this.lstColumns);
            this.grpColumns.Location = new System.Drawing.Point(12, 12);
            this.grpColumns.Name = "grpColumns";
            this.grpColumns.Size = new System.Drawing.Size(354, 251);
            this.grpColumns.TabIndex = 20;
            this.grpColumns.TabStop = false;
            this.grpColumns.Text = "部品表項目の編集";
            // 
            // btnEditColumn
            // 
            this.btnEditColumn.Enabled = false;
            this.btnEditColumn.Location = new System.Drawing.Point(13, 219);
            this.btnEditColumn.Name = "btnEditColumn";
            this.btnEditColumn.Size = new System.Drawing.Size(120, 23);
            this.btnEditColumn.TabIndex = 20;
            this.btnEditColumn.Text = "項目を編集...";
            this.btnEditColumn.UseVisualStyleBackColor = true;
            this.btnEditColumn.Click += new System.EventHandler(this.btnEditColumn_Click);
            // 
            // TableFormatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 304);
            this.Controls.Add(this.grpColumns);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableFormatForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RALVADOR CAD.CAF";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TableFormatForm_FormClosing);
            this.Load += new System.EventHandler(this.TableFormatForm_Load);
            this.grpColumns.ResumeLayout(false);
            this.grpColumns.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ListBox lstRestColumns;
        private System.Windows.Forms.Button btnRemoveColumn;
        private System.Windows.Forms.Button btnAddColumn;
        private System.Windows.Forms.Button btnEditRestColumn;
        private System.Windows.Forms.ListBox lstColumns;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Label lblBomColumns;
        private System.Windows.Forms.Label lblRestColumns;
        private System.Windows.Forms.GroupBox grpColumns;
        private System.Windows.Forms.Button btnEditColumn;
    }
}
