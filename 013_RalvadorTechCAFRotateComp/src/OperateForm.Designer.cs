namespace Ralvador.Tech.CAF.RotateComp
{
    partial class OperateForm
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperateForm));
            this.grpRotateBy = new System.Windows.Forms.GroupBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.txtAxisName = new System.Windows.Forms.TextBox();
            this.rdoAxis = new System.Windows.Forms.RadioButton();
            this.rdoOrigin = new System.Windows.Forms.RadioButton();
            this.lblDegree = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnRotate = new System.Windows.Forms.Button();
            this.grpRotateAngle = new System.Windows.Forms.GroupBox();
            this.nudRotateAngle = new System.Windows.Forms.NumericUpDown();
            this.btnDone = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRedo = new System.Windows.Forms.ToolStripButton();
            this.grpComponents = new System.Windows.Forms.GroupBox();
            this.lstComponents = new System.Windows.Forms.ListBox();
            this.btnSelectComponents = new System.Windows.Forms.Button();
            this.btnDeleteComponent = new System.Windows.Forms.Button();
            this.grpRotateBy.SuspendLayout();
            this.grpRotateAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRotateAngle)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.grpComponents.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRotateBy
            // 
            this.grpRotateBy.Controls.Add(this.btnSelect);
            this.grpRotateBy.Controls.Add(this.txtAxisName);
            this.grpRotateBy.Controls.Add(this.rdoAxis);
            this.grpRotateBy.Controls.Add(this.rdoOrigin);
            this.grpRotateBy.Location = new System.Drawing.Point(12, 147);
            this.grpRotateBy.Name = "grpRotateBy";
            this.grpRotateBy.Size = new System.Drawing.Size(122, 116);
            this.grpRotateBy.TabIndex = 3;
            this.grpRotateBy.TabStop = false;
            this.grpRotateBy.Text = "回転方法";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(33, 85);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "選択";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtAxisName
            // 
            this.txtAxisName.BackColor = System.Drawing.SystemColors.Control;
            this.txtAxisName.Location = new System.Drawing.Point(33, 62);
            this.txtAxisName.Name = "txtAxisName";
            this.txtAxisName.ReadOnly = true;
            this.txtAxisName.Size = new System.Drawing.Size(75, 19);
            this.txtAxisName.TabIndex = 3;
            // 
            // rdoAxis
            // 
            this.rdoAxis.AutoSize = true;
            this.rdoAxis.Location = new System.Drawing.Point(15, 40);
            this.rdoAxis.Name = "rdoAxis";
            this.rdoAxis.Size = new System.Drawing.Size(59, 16);
            this.rdoAxis.TabIndex = 1;
            this.rdoAxis.TabStop = true;
            this.rdoAxis.Text = "選択軸";
            this.rdoAxis.UseVisualStyleBackColor = true;
            // 
            // rdoOrigin
            // 
            this.rdoOrigin.AutoSize = true;
            this.rdoOrigin.Location = new System.Drawing.Point(15, 18);
            this.rdoOrigin.Name = "rdoOrigin";
            this.rdoOrigin.Size = new System.Drawing.Size(71, 16);
            this.rdoOrigin.TabIndex = 0;
            this.rdoOrigin.TabStop = true;
            this.rdoOrigin.Text = "原点中心";
            this.rdoOrigin.UseVisualStyleBackColor = true;
            this.rdoOrigin.CheckedChanged += new System.EventHandler(this.rdoOrigin_CheckedChanged);
            // 
            // lblDegree
            // 
            this.lblDegree.AutoSize = true;
            this.lblDegree.Location = new System.Drawing.Point(84, 23);
            this.lblDegree.Name = "lblDegree";
            this.lblDegree.Size = new System.Drawing.Size(27, 12);
            this.lblDegree.TabIndex = 1;
            this.lblDegree.Text = "Deg.";
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(112, 271);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnRotate
            // 
            this.btnRotate.Enabled = false;
            this.btnRotate.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRotate.Location = new System.Drawing.Point(193, 271);
            this.btnRotate.Name = "btnRotate";
            this.btnRotate.Size = new System.Drawing.Size(75, 23);
            this.btnRotate.TabIndex = 4;
            this.btnRotate.Text = "適用";
            this.btnRotate.UseVisualStyleBackColor = true;
            this.btnRotate.Click += new System.EventHandler(this.btnRotate_Click);
            // 
            // grpRotateAngle
            // 
            this.grpRotateAngle.Controls.Add(this.nudRotateAngle);
            this.grpRotateAngle.Controls.Add(this.lblDegree);
            this.grpRotateAngle.Location = new System.Drawing.Point(140, 150);
            this.grpRotateAngle.Name = "grpRotateAngle";
            this.grpRotateAngle.Size = new System.Drawing.Size(128, 53);
            this.grpRotateAngle.TabIndex = 2;
            this.grpRotateAngle.TabStop = false;
            this.grpRotateAngle.Text = "回転角度";
            // 
            // nudRotateAngle
            // 
            this.nudRotateAngle.DecimalPlaces = 2;
            this.nudRotateAngle.Location = new System.Drawing.Point(18, 21);
            this.nudRotateAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudRotateAngle.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.nudRotateAngle.Name = "nudRotateAngle";
            this.nudRotateAngle.Size = new System.Drawing.Size(60, 19);
            this.nudRotateAngle.TabIndex = 0;
            this.nudRotateAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRotateAngle.Click += new System.EventHandler(this.nudRotateAngle_Click);
            this.nudRotateAngle.Enter += new System.EventHandler(this.nudRotateAngle_Enter);
            // 
            // btnDone
            // 
            this.btnDone.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDone.Location = new System.Drawing.Point(31, 271);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 23);
            this.btnDone.TabIndex = 5;
            this.btnDone.Text = "完了";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonUndo,
            this.toolStripButtonRedo});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(280, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonUndo
            // 
            this.toolStripButtonUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUndo.Enabled = false;
            this.toolStripButtonUndo.Image = global::Ralvador.Tech.CAF.RotateComp.Properties.Resources.Edit_Undo;
            this.toolStripButtonUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUndo.Name = "toolStripButtonUndo";
            this.toolStripButtonUndo.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUndo.Text = "toolStripButton1";
            this.toolStripButtonUndo.Click += new System.EventHandler(this.toolStripButtonUndo_Click);
            // 
            // toolStripButtonRedo
            // 
            this.toolStripButtonRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRedo.Enabled = false;
            this.toolStripButtonRedo.Image = global::Ralvador.Tech.CAF.RotateComp.Properties.Resources.Edit_Redo;
            this.toolStripButtonRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRedo.Name = "toolStripButtonRedo";
            this.toolStripButtonRedo.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRedo.Text = "toolStripButton2";
            this.toolStripButtonRedo.Click += new System.EventHandler(this.toolStripButtonRedo_Click);
            // 
            // grpComponents
            // 
            this.grpComponents.Controls.Add(this.lstComponents);
            this.grpComponents.Controls.Add(this.btnSelectComponents);
            this.grpComponents.Controls.Add(this.btnDeleteComponent);
            this.grpComponents.Location = new System.Drawing.Point(12, 34);
            this.grpComponents.Name = "grpComponents";
            this.grpComponents.Size = new System.Drawing.Size(256, 107);
            this.grpComponents.TabIndex = 1;
            this.grpComponents.TabStop = false;
            this.grpComponents.Text = "構成部品";
            // 
            // lstComponents
            // 
            this.lstComponents.FormattingEnabled = true;
            this.lstComponents.HorizontalScrollbar = true;
            this.lstComponents.ItemHeight = 12;
            this.lstComponents.Location = new System.Drawing.Point(12, 18);
            this.lstComponents.Name = "lstComponents";
            this.lstComponents.Size = new System.Drawing.Size(153, 76);
            this.lstComponents.TabIndex = 0;
            this.lstComponents.SelectedIndexChanged += new System.EventHandler(this.lstComponents_SelectedIndexChanged);
            this.lstComponents.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstComponents_KeyDown);
            // 
            // btnSelectComponents
            // 
            this.btnSelectComponents.Location = new System.Drawing.Point(171, 18);
            this.btnSelectComponents.Name = "btnSelectComponents";
            this.btnSelectComponents.Size = new System.Drawing.Size(75, 23);
            this.btnSelectComponents.TabIndex = 1;
            this.btnSelectComponents.Text = "選択";
            this.btnSelectComponents.UseVisualStyleBackColor = true;
            this.btnSelectComponents.Click += new System.EventHandler(this.btnSelectComponents_Click);
            // 
            // btnDeleteComponent
            // 
            this.btnDeleteComponent.Enabled = false;
            this.btnDeleteComponent.Location = new System.Drawing.Point(171, 47);
            this.btnDeleteComponent.Name = "btnDeleteComponent";
            this.btnDeleteComponent.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteComponent.TabIndex = 2;
            this.btnDeleteComponent.Text = "削除";
            this.btnDeleteComponent.UseVisualStyleBackColor = true;
            this.btnDeleteComponent.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // OperateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 303);
            this.Controls.Add(this.grpComponents);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.grpRotateAngle);
            this.Controls.Add(this.btnRotate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpRotateBy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperateForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RALVADOR CAD.CAF";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.OperateForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OperateForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OperateForm_FormClosing);
            this.grpRotateBy.ResumeLayout(false);
            this.grpRotateBy.PerformLayout();
            this.grpRotateAngle.ResumeLayout(false);
            this.grpRotateAngle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRotateAngle)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.grpComponents.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpRotateBy;
        private System.Windows.Forms.RadioButton rdoOrigin;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.TextBox txtAxisName;
        private System.Windows.Forms.RadioButton rdoAxis;
        private System.Windows.Forms.Label lblDegree;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnRotate;
        private System.Windows.Forms.GroupBox grpRotateAngle;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.NumericUpDown nudRotateAngle;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonUndo;
        private System.Windows.Forms.ToolStripButton toolStripButtonRedo;
        private System.Windows.Forms.GroupBox grpComponents;
        private System.Windows.Forms.ListBox lstComponents;
        private System.Windows.Forms.Button btnSelectComponents;
        private System.Windows.Forms.Button btnDeleteComponent;
    }
}
