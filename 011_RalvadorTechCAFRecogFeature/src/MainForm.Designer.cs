namespace Ralvador.Tech.CAF.RecogFeature
{
    partial class MainForm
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.rdoRecognizeHoles = new System.Windows.Forms.RadioButton();
            this.rdoAddAttribute = new System.Windows.Forms.RadioButton();
            this.lblRecognizeHoles = new System.Windows.Forms.Label();
            this.lblAddAttribute = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.grpSelectFunction = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.grpSelectFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdoRecognizeHoles
            // 
            this.rdoRecognizeHoles.AutoSize = true;
            this.rdoRecognizeHoles.Location = new System.Drawing.Point(15, 24);
            this.rdoRecognizeHoles.Name = "rdoRecognizeHoles";
            this.rdoRecognizeHoles.Size = new System.Drawing.Size(83, 16);
            this.rdoRecognizeHoles.TabIndex = 0;
            this.rdoRecognizeHoles.TabStop = true;
            this.rdoRecognizeHoles.Text = "簡易穴認識";
            this.rdoRecognizeHoles.UseVisualStyleBackColor = true;
            this.rdoRecognizeHoles.CheckedChanged += new System.EventHandler(this.rdoRecognizeHoles_CheckedChanged);
            // 
            // rdoAddAttribute
            // 
            this.rdoAddAttribute.AutoSize = true;
            this.rdoAddAttribute.Location = new System.Drawing.Point(15, 60);
            this.rdoAddAttribute.Name = "rdoAddAttribute";
            this.rdoAddAttribute.Size = new System.Drawing.Size(83, 16);
            this.rdoAddAttribute.TabIndex = 1;
            this.rdoAddAttribute.TabStop = true;
            this.rdoAddAttribute.Text = "穴属性付加";
            this.rdoAddAttribute.UseVisualStyleBackColor = true;
            this.rdoAddAttribute.CheckedChanged += new System.EventHandler(this.rdoAddAttribute_CheckedChanged);
            // 
            // lblRecognizeHoles
            // 
            this.lblRecognizeHoles.AutoSize = true;
            this.lblRecognizeHoles.Location = new System.Drawing.Point(39, 43);
            this.lblRecognizeHoles.Name = "lblRecognizeHoles";
            this.lblRecognizeHoles.Size = new System.Drawing.Size(274, 12);
            this.lblRecognizeHoles.TabIndex = 2;
            this.lblRecognizeHoles.Text = "フィーチャーのない穴形状から穴フィーチャーを作成します。";
            // 
            // lblAddAttribute
            // 
            this.lblAddAttribute.AutoSize = true;
            this.lblAddAttribute.Location = new System.Drawing.Point(39, 79);
            this.lblAddAttribute.Name = "lblAddAttribute";
            this.lblAddAttribute.Size = new System.Drawing.Size(293, 12);
            this.lblAddAttribute.TabIndex = 3;
            this.lblAddAttribute.Text = "CADの機能で作成した穴フィーチャーに穴属性を追加します。";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(110, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(191, 135);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = "次へ";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // grpSelectFunction
            // 
            this.grpSelectFunction.Controls.Add(this.rdoRecognizeHoles);
            this.grpSelectFunction.Controls.Add(this.rdoAddAttribute);
            this.grpSelectFunction.Controls.Add(this.lblRecognizeHoles);
            this.grpSelectFunction.Controls.Add(this.lblAddAttribute);
            this.grpSelectFunction.Location = new System.Drawing.Point(12, 12);
            this.grpSelectFunction.Name = "grpSelectFunction";
            this.grpSelectFunction.Size = new System.Drawing.Size(353, 110);
            this.grpSelectFunction.TabIndex = 6;
            this.grpSelectFunction.TabStop = false;
            this.grpSelectFunction.Text = "機能の選択";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 135);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 170);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.grpSelectFunction);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RALVADOR CAD.CAF";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.grpSelectFunction.ResumeLayout(false);
            this.grpSelectFunction.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rdoRecognizeHoles;
        private System.Windows.Forms.RadioButton rdoAddAttribute;
        private System.Windows.Forms.Label lblRecognizeHoles;
        private System.Windows.Forms.Label lblAddAttribute;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.GroupBox grpSelectFunction;
        private System.Windows.Forms.Button button1;
    }
}
