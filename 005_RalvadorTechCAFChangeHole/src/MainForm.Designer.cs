using System;
using System.Windows.Forms;

namespace Ralvador.Tech.CAF.ChangeHole
{
    partial class MainForm
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void nudPTBTDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTChamferTop_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTChamferTop_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTChamferTopAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTChamferTopAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTChamferBottom_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTChamferBottom_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTChamferBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTCastHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHPlateDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHPlateDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHEmbed_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHEmbed_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHChamfer_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHChamfer_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHChamferAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHChamferAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
    }
}
