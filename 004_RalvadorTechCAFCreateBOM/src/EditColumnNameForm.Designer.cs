using System;
using System.Windows.Forms;
namespace Ralvador.Tech.CAF.CreateBOM
{
    public partial class EditColumnNameForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {components.Dispose();}
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditColumnNameForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblOldName = new System.Windows.Forms.Label();
            this.txtOldName = new System.Windows.Forms.TextBox();
            this.txtNewName = new System.Windows.Forms.TextBox();
            this.lblNewName = new System.Windows.Forms.Label();
            this.lblNewWidth = new System.Windows.Forms.Label();
            this.txtOldWidth = new System.Windows.Forms.TextBox();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblNewAlign = new System.Windows.Forms.Label();
            this.txtOldAlign = new System.Windows.Forms.TextBox();
            this.lblAlign = new System.Windows.Forms.Label();
            this.cbbNewAlign = new System.Windows.Forms.ComboBox();
            this.nudNewWidth = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudNewWidth)).BeginInit();
            this.SuspendLayout();
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(177, 162);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(96, 162);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // lblOldName
            //
            this.lblOldName.AutoSize = true;
            this.lblOldName.Location = new System.Drawing.Point(12, 15);
            this.lblOldName.Name = "lblOldName";
            this.lblOldName.Size = new System.Drawing.Size(31, 12);
            this.lblOldName.TabIndex = 2;
            this.lblOldName.Text = "列名:";
            //
            // txtOldName
            //
            this.txtOldName.Location = new System.Drawing.Point(96, 12);
            this.txtOldName.Name = "txtOldName";
            this.txtOldName.ReadOnly = true;
            this.txtOldName.Size = new System.Drawing.Size(156, 19);
            this.txtOldName.TabIndex = 3;
            //
            // txtNewName
            //
            this.txtNewName.Location = new System.Drawing.Point(96, 37);
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.Size = new System.Drawing.Size(156, 19);
            this.txtNewName.TabIndex = 4;
            this.txtNewName.TextChanged += new System.EventHandler(this.txtNewName_TextChanged);
            //
            // lblNewName
            //
            this.lblNewName.AutoSize = true;
            this.lblNewName.Location = new System.Drawing.Point(12, 40);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Size = new System.Drawing.Size(62, 12);
            this.lblNewName.TabIndex = 5;
            this.lblNewName.Text = "新しい列名:";
            //
            // lblNewWidth
            //
            this.lblNewWidth.AutoSize = true;
            this.lblNewWidth.Location = new System.Drawing.Point(12, 90);
            this.lblNewWidth.Name = "lblNewWidth";
            this.lblNewWidth.Size = new System.Drawing.Size(62, 12);
            this.lblNewWidth.TabIndex = 9;
            this.lblNewWidth.Text = "新しい列幅:";
            //
            // txtOldWidth
            //
            this.txtOldWidth.Location = new System.Drawing.Point(96, 62);
            this.txtOldWidth.Name = "txtOldWidth";
            this.txtOldWidth.ReadOnly = true;
            this.txtOldWidth.Size = new System.Drawing.Size(156, 19);
            this.txtOldWidth.TabIndex = 7;
            this.txtOldWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lblWidth
            //
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(12, 65);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(31, 12);
            this.lblWidth.TabIndex = 6;
            this.lblWidth.Text = "列幅:";
            //
            // lblNewAlign
            //
            this.lblNewAlign.AutoSize = true;
            this.lblNewAlign.Location = new System.Drawing.Point(12, 140);
            this.lblNewAlign.Name = "lblNewAlign";
            this.lblNewAlign.Size = new System.Drawing.Size(71, 12);
            this.lblNewAlign.TabIndex = 13;
            this.lblNewAlign.Text = "新しい列揃え:";
            //
            // txtOldAlign
            //
            this.txtOldAlign.Location = new System.Drawing.Point(96, 112);
            this.txtOldAlign.Name = "txtOldAlign";
            this.txtOldAlign.ReadOnly = true;
            this.txtOldAlign.Size = new System.Drawing.Size(156, 19);
            this.txtOldAlign.TabIndex = 11;
            //
            // lblAlign
            //
            this.lblAlign.AutoSize = true;
            this.lblAlign.Location = new System.Drawing.Point(12, 115);
            this.lblAlign.Name = "lblAlign";
            this.lblAlign.Size = new System.Drawing.Size(40, 12);
            this.lblAlign.TabIndex = 10;
            this.lblAlign.Text = "列揃え:";
            //
            // cbbNewAlign
            //
            this.cbbNewAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbNewAlign.FormattingEnabled = true;
            this.cbbNewAlign.Location = new System.Drawing.Point(96, 137);
            this.cbbNewAlign.Name = "cbbNewAlign";
            this.cbbNewAlign.Size = new System.Drawing.Size(156, 20);
            this.cbbNewAlign.TabIndex = 14;
            //
            // nudNewWidth
            //
            this.nudNewWidth.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudNewWidth.Location = new System.Drawing.Point(96, 87);
            this.nudNewWidth.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.nudNewWidth.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.nudNewWidth.Name = "nudNewWidth";
            this.nudNewWidth.Size = new System.Drawing.Size(156, 19);
            this.nudNewWidth.TabIndex = 15;
            this.nudNewWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNewWidth.Value = new decimal(new int[] {10, 0, 0, 0});
            //
            // EditColumnNameForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 197);
            this.Controls.Add(this.nudNewWidth);
            this.Controls.Add(this.cbbNewAlign);
            this.Controls.Add(this.lblNewAlign);
            this.Controls.Add(this.txtOldAlign);
            this.Controls.Add(this.lblAlign);
            this.Controls.Add(this.lblNewWidth);
            this.Controls.Add(this.txtOldWidth);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.lblNewName);
            this.Controls.Add(this.txtNewName);
            this.Controls.Add(this.txtOldName);
            this.Controls.Add(this.lblOldName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditColumnNameForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RALVADOR CAD.CAF";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditColumnNameForm_FormClosing);
            this.Load += new System.EventHandler(this.EditColumnNameForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudNewWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private Button btnCancel;
        private Button btnOK;
        private Label lblOldName;
        private TextBox txtOldName;
        private TextBox txtNewName;
        private Label lblNewName;
        private Label lblNewWidth;
        private TextBox txtOldWidth;
        private Label lblWidth;
        private Label lblNewAlign;
        private TextBox txtOldAlign;
        private Label lblAlign;
        private ComboBox cbbNewAlign;
        private NumericUpDown nudNewWidth;
    }
}
