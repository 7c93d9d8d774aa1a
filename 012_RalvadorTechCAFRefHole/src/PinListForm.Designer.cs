namespace Ralvador.Tech.CAF.RefHole
{
    partial class PinListForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PinListForm));
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.columnPart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDepth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPinLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnUpperDiameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnLowerDiameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHoleParameters = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnDone = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnPart,
            this.columnSize,
            this.columnDepth,
            this.columnPinLength,
            this.columnUpperDiameter,
            this.columnLowerDiameter,
            this.columnHoleParameters});
            this.dgvList.Location = new System.Drawing.Point(12, 28);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowTemplate.Height = 21;
            this.dgvList.Size = new System.Drawing.Size(714, 149);
            this.dgvList.TabIndex = 0;
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            // 
            // columnPart
            // 
            this.columnPart.HeaderText = "部品";
            this.columnPart.Name = "columnPart";
            this.columnPart.ReadOnly = true;
            this.columnPart.Width = 150;
            // 
            // columnSize
            // 
            this.columnSize.HeaderText = "サイズ";
            this.columnSize.Name = "columnSize";
            this.columnSize.ReadOnly = true;
            this.columnSize.Width = 80;
            // 
            // columnDepth
            // 
            this.columnDepth.HeaderText = "埋まり深さ";
            this.columnDepth.Name = "columnDepth";
            this.columnDepth.Width = 80;
            // 
            // columnPinLength
            // 
            this.columnPinLength.HeaderText = "ピン長さ";
            this.columnPinLength.Name = "columnPinLength";
            this.columnPinLength.ReadOnly = true;
            this.columnPinLength.Width = 80;
            // 
            // columnUpperDiameter
            // 
            this.columnUpperDiameter.HeaderText = "上側直径";
            this.columnUpperDiameter.Name = "columnUpperDiameter";
            this.columnUpperDiameter.ReadOnly = true;
            this.columnUpperDiameter.Width = 80;
            // 
            // columnLowerDiameter
            // 
            this.columnLowerDiameter.HeaderText = "下側直径";
            this.columnLowerDiameter.Name = "columnLowerDiameter";
            this.columnLowerDiameter.ReadOnly = true;
            this.columnLowerDiameter.Width = 80;
            // 
            // columnHoleParameters
            // 
            this.columnHoleParameters.HeaderText = "穴パラメータ";
            this.columnHoleParameters.Name = "columnHoleParameters";
            this.columnHoleParameters.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnHoleParameters.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(651, 183);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 23);
            this.btnDone.TabIndex = 1;
            this.btnDone.Text = "完了";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(570, 183);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(669, 12);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Text = "※埋まり深さ、ピン深さ、上側直径、下側直径は現在の部品の状態から計算した値です。穴のパラメータを決定する際の参考値としてください。";
            // 
            // PinListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 215);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.dgvList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PinListForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RALVADOR CAD.CAF";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PinListForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PinListForm_FormClosing);
            this.Load += new System.EventHandler(this.PinListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPart;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDepth;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPinLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnUpperDiameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnLowerDiameter;
        private System.Windows.Forms.DataGridViewButtonColumn columnHoleParameters;
        private System.Windows.Forms.Label lblMessage;
    }
}
