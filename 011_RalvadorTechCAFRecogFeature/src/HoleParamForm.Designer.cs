namespace Ralvador.Tech.CAF.RecogFeature
{
    public partial class HoleParamForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer에서 요구하는 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용하는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private System.Windows.Forms.Label lblEdgeDiameter;
        private System.Windows.Forms.TextBox txtEdgeDiameter;
        private System.Windows.Forms.TextBox txtPTComment;
        private System.Windows.Forms.Label lblPTComment;
        private System.Windows.Forms.NumericUpDown nudPTCastHoleDiameter;
        private System.Windows.Forms.NumericUpDown nudPTChamferBottomAngle;
        private System.Windows.Forms.NumericUpDown nudPTChamferBottom;
        private System.Windows.Forms.NumericUpDown nudPTChamferTopAngle;
        private System.Windows.Forms.Label lblCBHBottomAngle;
        private System.Windows.Forms.ComboBox cboCBHDepthUH;
        private System.Windows.Forms.Label lblCBHDepthUH;
        private System.Windows.Forms.Label lblCBHDiameterUH;
        private System.Windows.Forms.Label lblCBHCBTolMinMax;
        private System.Windows.Forms.Label lblCBHCBTolerance;
        private System.Windows.Forms.ComboBox cboCBHUHTolerance;
        private System.Windows.Forms.NumericUpDown nudPTChamferTop;
        private System.Windows.Forms.NumericUpDown nudPTBottomAngle;
        private System.Windows.Forms.NumericUpDown nudPTBTDepth;
        private System.Windows.Forms.Label lblCBHUHTolerance;
        private System.Windows.Forms.NumericUpDown nudPTBTDiameter;
        private System.Windows.Forms.NumericUpDown nudPTThreadDepth;
        private System.Windows.Forms.ComboBox cboCBHCBTolerance;
        private System.Windows.Forms.TabPage tabPagePT;
        private System.Windows.Forms.NumericUpDown nudPTPitch;
        private System.Windows.Forms.NumericUpDown nudPTDiameter;
        private System.Windows.Forms.Button btnPTChangeHoleColor;
        private System.Windows.Forms.Label lblPTHoleColorValue;
        private System.Windows.Forms.Label lblPTHoleColor;
        private System.Windows.Forms.Panel pnlPT2;
        private System.Windows.Forms.Panel pnlPT1;
        private System.Windows.Forms.Label lblPTCastHoleDiameter;
        private System.Windows.Forms.Label lblPTChamferBottom;
        private System.Windows.Forms.Label lblPTChamferTop;
        private System.Windows.Forms.ComboBox cboPTThread;
        private System.Windows.Forms.Label lblPTThread;
        private System.Windows.Forms.Label lblPTBottomAngle;
        private System.Windows.Forms.ComboBox cboPTBTDepth;
        private System.Windows.Forms.Label lblPTBTDepth;
        private System.Windows.Forms.Label lblPTBTDiameter;
        private System.Windows.Forms.Label lblPTThreadDepth;
        private System.Windows.Forms.Label lblPTPitch;
        private System.Windows.Forms.ComboBox cboPTSize;
        private System.Windows.Forms.Label lblPTSize;
        private System.Windows.Forms.Label lblPTDiameter;
        private System.Windows.Forms.Label lblPTStandard;
        private System.Windows.Forms.ComboBox cboPTStandard;
        private System.Windows.Forms.Label lblCBHDepth;
        private System.Windows.Forms.ComboBox cboCBHSize;
        private System.Windows.Forms.Label lblCBHSize;
        private System.Windows.Forms.Label lblCBHDiameter;
        private System.Windows.Forms.Label lblCBHStandard;
        private System.Windows.Forms.ComboBox cboCBHStandard;
        private System.Windows.Forms.TextBox txtCBHComment;
        private System.Windows.Forms.Label lblCBHComment;
        private System.Windows.Forms.Button btnCBHChangeHoleColor;
        private System.Windows.Forms.Label lblCBHHoleColorValue;
        private System.Windows.Forms.Label lblCBHHoleColor;
        private System.Windows.Forms.Panel pnlCBH;
        private System.Windows.Forms.NumericUpDown nudCBHCastHoleDiameter;
        private System.Windows.Forms.NumericUpDown nudCBHChamferBottomAngle;
        private System.Windows.Forms.NumericUpDown nudCBHChamferBottom;
        private System.Windows.Forms.NumericUpDown nudCBHChamferTopAngle;
        private System.Windows.Forms.NumericUpDown nudCBHChamferTop;
        private System.Windows.Forms.NumericUpDown nudCBHUHTolMin;
        private System.Windows.Forms.Label lblNHHoleDiameter;
        private System.Windows.Forms.Label lblNHStandard;
        private System.Windows.Forms.NumericUpDown nudCBHUHTolMax;
        private System.Windows.Forms.NumericUpDown nudCBHDepth;
        private System.Windows.Forms.NumericUpDown nudCBHBottomAngle;
        private System.Windows.Forms.NumericUpDown nudCBHDepthUH;
        private System.Windows.Forms.NumericUpDown nudCBHDiameterUH;
        private System.Windows.Forms.NumericUpDown nudCBHCBTolMin;
        private System.Windows.Forms.NumericUpDown nudCBHCBTolMax;
        private System.Windows.Forms.NumericUpDown nudCBHDiameter;
        private System.Windows.Forms.Label lblCBHCastHoleDiameter;
        private System.Windows.Forms.Label lblCBHChamferBottom;
        private System.Windows.Forms.Label lblCBHChamferTop;
        private System.Windows.Forms.ComboBox cboNHStandard;
        private System.Windows.Forms.Label lblCBHUHTolMinMax;
        private System.Windows.Forms.TabPage tabPageCBH;
        private System.Windows.Forms.Panel pnlPH2;
        private System.Windows.Forms.Panel pnlPH1;
        private System.Windows.Forms.NumericUpDown nudPHCastHoleDiameter;
        private System.Windows.Forms.NumericUpDown nudPHChamferAngle;
        private System.Windows.Forms.NumericUpDown nudPHChamfer;
        private System.Windows.Forms.Label lblPHCastHoleDiameter;
        private System.Windows.Forms.Label lblPHChamfer;
        private System.Windows.Forms.NumericUpDown nudPHBottomAngle;
        private System.Windows.Forms.NumericUpDown nudPHDepth;
        private System.Windows.Forms.NumericUpDown nudPHEmbed;
        private System.Windows.Forms.NumericUpDown nudPHDiameter;
        private System.Windows.Forms.NumericUpDown nudPHAngle;
        private System.Windows.Forms.NumericUpDown nudPHPlateDiameter;
        private System.Windows.Forms.Label lblPHBottomAngle;
        private System.Windows.Forms.TabControl tabHoles;
        private System.Windows.Forms.TabPage tabPageTH;
        private System.Windows.Forms.TextBox txtTHComment;
        private System.Windows.Forms.Label lblTHComment;
        private System.Windows.Forms.NumericUpDown nudTHCastHoleDiameter;
        private System.Windows.Forms.NumericUpDown nudTHChamferBottomAngle;
        private System.Windows.Forms.NumericUpDown nudTHChamferBottom;
        private System.Windows.Forms.NumericUpDown nudTHChamferTopAngle;
        private System.Windows.Forms.NumericUpDown nudTHChamferTop;
        private System.Windows.Forms.NumericUpDown nudTHBottomAngle;
        private System.Windows.Forms.NumericUpDown nudTHDepthBT;
        private System.Windows.Forms.NumericUpDown nudTHDiameterBT;
        private System.Windows.Forms.NumericUpDown nudTHDepth;
        private System.Windows.Forms.NumericUpDown nudTHPitch;
        private System.Windows.Forms.NumericUpDown nudTHDiameter;
        private System.Windows.Forms.Button btnTHChangeHoleColor;
        private System.Windows.Forms.Label lblTHHoleColorValue;
        private System.Windows.Forms.Label lblTHHoleColor;
        private System.Windows.Forms.Panel pnlTH2;
        private System.Windows.Forms.Panel pnlTH1;
        private System.Windows.Forms.Label lblTHCastHoleDiameter;
        private System.Windows.Forms.Label lblTHChamferBottom;
        private System.Windows.Forms.Label lblTHChamferTop;
        private System.Windows.Forms.ComboBox cboTHThread;
        private System.Windows.Forms.Label lblTHThread;
        private System.Windows.Forms.Label lblTHBottomAngle;
        private System.Windows.Forms.ComboBox cboTHDepthBT;
        private System.Windows.Forms.Label lblTHDepthBT;
        private System.Windows.Forms.Label lblTHDiameterBT;
        private System.Windows.Forms.ComboBox cboTHDepth;
        private System.Windows.Forms.Label lblTHDepth;
        private System.Windows.Forms.Label lblTHPitch;
        private System.Windows.Forms.ComboBox cboTHSize;
        private System.Windows.Forms.Label lblTHSize;
        private System.Windows.Forms.Label lblTHDiameter;
        private System.Windows.Forms.Label lblTHStandard;
        private System.Windows.Forms.ComboBox cboTHStandard;
        private System.Windows.Forms.TabPage tabPageCBTH;
        private System.Windows.Forms.TextBox txtCBTHComment;
        private System.Windows.Forms.Label lblCBTHComment;
        private System.Windows.Forms.Button btnCBTHChangeHoleColor;
        private System.Windows.Forms.Label lblCBTHHoleColorValue;
        private System.Windows.Forms.Label lblCBTHHoleColor;
        private System.Windows.Forms.Panel pnlCBTH2;
        private System.Windows.Forms.Panel pnlCBTH1;
        private System.Windows.Forms.NumericUpDown nudCBTHCBDepth;
        private System.Windows.Forms.NumericUpDown nudCBTHCBDiameter;
        private System.Windows.Forms.NumericUpDown nudCBTHCBTolMin;
        private System.Windows.Forms.NumericUpDown nudCBTHCBTolMax;
        private System.Windows.Forms.NumericUpDown nudCBTHThreadDepth;
        private System.Windows.Forms.NumericUpDown nudCBTHPitch;
        private System.Windows.Forms.NumericUpDown nudCBTHThreadDiameter;
        private System.Windows.Forms.NumericUpDown nudCBTHBottomAngle;
        private System.Windows.Forms.NumericUpDown nudCBTHBTDepth;
        private System.Windows.Forms.NumericUpDown nudCBTHBTDiameter;
        private System.Windows.Forms.NumericUpDown nudCBTHCastHoleDiameter;
        private System.Windows.Forms.NumericUpDown nudCBTHChamferBottomAngle;
        private System.Windows.Forms.NumericUpDown nudCBTHChamferBottom;
        private System.Windows.Forms.NumericUpDown nudCBTHChamferTopAngle;
        private System.Windows.Forms.NumericUpDown nudCBTHChamferTop;
        private System.Windows.Forms.Label lblCBTHCastHoleDiameter;
        private System.Windows.Forms.Label lblCBTHChamferBottom;
        private System.Windows.Forms.Label lblCBTHChamferTop;
        private System.Windows.Forms.Label lblCBTHBottomAngle;
        private System.Windows.Forms.ComboBox cboCBTHBTDepth;
        private System.Windows.Forms.Label lblCBTHBTDepth;
        private System.Windows.Forms.Label lblCBTHBTDiameter;
        private System.Windows.Forms.ComboBox cboCBTHThreadDepth;
        private System.Windows.Forms.Label lblCBTHThreadDepth;
        private System.Windows.Forms.Label lblCBTHPitch;
        private System.Windows.Forms.ComboBox cboCBTHThreadSize;
        private System.Windows.Forms.Label lblCBTHThreadSize;
        private System.Windows.Forms.Label lblCBTHThreadDiameter;
        private System.Windows.Forms.Label lblCBTHCBTolMinMax;
        private System.Windows.Forms.Label lblCBTHCBTolerance;
        private System.Windows.Forms.ComboBox cboCBTHCBTolerance;
        private System.Windows.Forms.Label lblCBTHCBDepth;
        private System.Windows.Forms.ComboBox cboCBTHCBSize;
        private System.Windows.Forms.Label lblCBTHSize;
        private System.Windows.Forms.Label lblCBTHCBDiameter;
        private System.Windows.Forms.Label lblCBTHStandard;
        private System.Windows.Forms.ComboBox cboCBTHStandard;
        private System.Windows.Forms.TabPage tabPageNH;
        private System.Windows.Forms.TextBox txtNHComment;
        private System.Windows.Forms.Label lblNHComment;
        private System.Windows.Forms.NumericUpDown nudNHCastHoleDiameter;
        private System.Windows.Forms.NumericUpDown nudNHChamferBottomAngle;
        private System.Windows.Forms.NumericUpDown nudNHChamferBottom;
        private System.Windows.Forms.NumericUpDown nudNHChamferTopAngle;
        private System.Windows.Forms.NumericUpDown nudNHChamferTop;
        private System.Windows.Forms.NumericUpDown nudNHTolMin;
        private System.Windows.Forms.NumericUpDown nudNHTolMax;
        private System.Windows.Forms.NumericUpDown nudNHBottomAngle;
        private System.Windows.Forms.NumericUpDown nudNHHoleDepth;
        private System.Windows.Forms.NumericUpDown nudNHHoleDiameter;
        private System.Windows.Forms.ComboBox cboNHSize;
        private System.Windows.Forms.Label lblNHSize;
        private System.Windows.Forms.Button btnNHChangeHoleColor;
        private System.Windows.Forms.Label lblNHHoleColorValue;
        private System.Windows.Forms.Label lblNHHoleColor;
        private System.Windows.Forms.Panel pnlNH2;
        private System.Windows.Forms.Panel pnlNH1;
        private System.Windows.Forms.Label lblNHCastHoleDiameter;
        private System.Windows.Forms.Label lblNHChamferBottom;
        private System.Windows.Forms.Label lblNHChamferTop;
        private System.Windows.Forms.Label lblNHTolMinMax;
        private System.Windows.Forms.Label lblNHTolerance;
        private System.Windows.Forms.ComboBox cboNHTolerance;
        private System.Windows.Forms.Label lblNHBottomAngle;
        private System.Windows.Forms.ComboBox cboNHHoleDepthMethod;
        private System.Windows.Forms.Label lblNHHoleDepth;
        private System.Windows.Forms.TabPage tabPagePH;
        private System.Windows.Forms.TextBox txtPHComment;
        private System.Windows.Forms.Label lblPHComment;
        private System.Windows.Forms.Button btnPHChangeHoleColor;
        private System.Windows.Forms.Label lblPHHoleColorValue;
        private System.Windows.Forms.Label lblPHHoleColor;
        private System.Windows.Forms.ComboBox cboPHDepth;
        private System.Windows.Forms.Label lblPHDepth;
        private System.Windows.Forms.Label lblPHEmbed;
        private System.Windows.Forms.Label lblPHDiameter;
        private System.Windows.Forms.Label lblPHAngle;
        private System.Windows.Forms.ComboBox cboPHSize;
        private System.Windows.Forms.Label lblPHSize;
        private System.Windows.Forms.Label lblPHPlateDiameter;
        private System.Windows.Forms.Label lblPHStandard;
        private System.Windows.Forms.ComboBox cboPHStandard;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtCBTHThreadComment;
        private System.Windows.Forms.Label lblCBTHThreadComment;

        #endregion
    }
}
