namespace Ralvador.Tech.CAF.RefHole
{
    partial class HoleListForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoleListForm));
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.columnPart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDepth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHoleParameters = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDone = new System.Windows.Forms.Button();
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
            this.columnHoleParameters});
            this.dgvList.Location = new System.Drawing.Point(14, 32);
            this.dgvList.Name = "dgvList";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Yellow;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.RowTemplate.Height = 21;
            this.dgvList.Size = new System.Drawing.Size(509, 150);
            this.dgvList.TabIndex = 0;
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            // 
            // columnPart
            // 
            this.columnPart.HeaderText = "部品";
            this.columnPart.Name = "columnPart";
            this.columnPart.ReadOnly = true;
            this.columnPart.Width = 180;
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
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            this.columnDepth.DefaultCellStyle = dataGridViewCellStyle2;
            this.columnDepth.HeaderText = "座繰り深さ";
            this.columnDepth.Name = "columnDepth";
            this.columnDepth.ReadOnly = true;
            this.columnDepth.Width = 80;
            // 
            // columnHoleParameters
            // 
            this.columnHoleParameters.HeaderText = "穴のパラメータ";
            this.columnHoleParameters.Name = "columnHoleParameters";
            this.columnHoleParameters.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnHoleParameters.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(367, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(448, 188);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 23);
            this.btnDone.TabIndex = 3;
            this.btnDone.Text = "完了";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(514, 12);
            this.lblMessage.TabIndex = 5;
            this.lblMessage.Text = "※座繰り深さは現在の部品の状態から計算した値です。穴のパラメータを決定する際の参考値としてください。";
            // 
            // HoleListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 222);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.dgvList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HoleListForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RALVADOR CAD.CAF";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.HoleListForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HoleListForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HoleListForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPart;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDepth;
        private System.Windows.Forms.DataGridViewButtonColumn columnHoleParameters;
    }
}
