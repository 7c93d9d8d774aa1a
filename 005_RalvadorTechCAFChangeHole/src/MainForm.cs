using System.ComponentModel;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using static Ralvador.Tech.CAF.Common.Uty;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.ChangeHole
{
    /// <summary>
    /// 穴変更メインフォーム
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 基準コンポーネント収納用
        /// </summary>
        private IContainer components;

        /// <summary>
        /// [キャンセル]ボタン
        /// </summary>
        private Button btnCancel;

        /// <summary>
        /// [作成完了]ボタン
        /// </summary>
        private Button btnDone;

        /// <summary>
        /// プロパティ表示用のタブ
        /// </summary>
        private TabControl tabHoles;

        /// <summary>
        /// 通し穴金型タブ
        /// </summary>
        private TabPage tabPageTH;

        /// <summary>
        /// コメント
        /// </summary>
        private TextBox txtTHComment;

        /// <summary>
        /// コメント
        /// </summary>
        private Label lblTHComment;

        /// <summary>
        /// 空洞径 
        /// </summary>
        private NumericUpDown nudTHCastHoleDiameter;

        /// <summary>
        /// 下部角度 
        /// </summary>
        private NumericUpDown nudTHChamferBottomAngle;

        /// <summary>
        /// 下部 
        /// </summary>
        private NumericUpDown nudTHChamferBottom;

        /// <summary>
        /// 上部角度 
        /// </summary>
        private NumericUpDown nudTHChamferTopAngle;

        /// <summary>
        /// 上部 
        /// </summary>
        private NumericUpDown nudTHChamferTop;

        /// <summary>
        /// 先端角度 
        /// </summary>
        private NumericUpDown nudTHBottomAngle;

        /// <summary>
        /// 深さ 
        /// </summary>
        private NumericUpDown nudTHDepthBT;

        /// <summary>
        /// 径 
        /// </summary>
        private NumericUpDown nudTHDiameterBT;

        /// <summary>
        /// 深さ 
        /// </summary>
        private NumericUpDown nudTHDepth;

        /// <summary>
        /// ピッチ 
        /// </summary>
        private NumericUpDown nudTHPitch;

        /// <summary>
        /// 径 
        /// </summary>
        private NumericUpDown nudTHDiameter;

        /// <summary>
        /// 怔イ変更ボタン
        /// </summary>
        private Button btnTHChangeHoleColor;

        /// <summary>
        /// 怔イ
        /// </summary>
        private Label lblTHHoleColorValue;

        /// <summary>
        /// 怔イ:
        /// </summary>
        private Label lblTHHoleColor;

        /// <summary>
        /// 通し穴金型2行目コンテナ
        /// </summary>
        private Panel pnlTH2;

        /// <summary>
        /// 通し穴金型1行目コンテナ
        /// </summary>
        private Panel pnlTH1;

        /// <summary>
        /// 空洞径
        /// </summary>
        private Label lblTHCastHoleDiameter;

        /// <summary>
        /// 下部：
        /// </summary>
        private Label lblTHChamferBottom;

        /// <summary>
        /// 上部：
        /// </summary>
        private Label lblTHChamferTop;

        /// <summary>
        /// ネジ山注釈
        /// </summary>
        private ComboBox cboTHThread;

        /// <summary>
        /// ネジ山注釈:
        /// </summary>
        private Label lblTHThread;

        /// <summary>
        /// 先端角度
        /// </summary>
        private Label lblTHBottomAngle;

        /// <summary>
        /// 深さ
        /// </summary>
        private ComboBox cboTHDepthBT;

        /// <summary>
        /// 下孔:深さ
        /// </summary>
        private Label lblTHDepthBT;

        /// <summary>
        /// 下孔:径
        /// </summary>
        private Label lblTHDiameterBT;

        /// <summary>
        /// ネジ深さ規格
        /// </summary>
        private ComboBox cboTHDepth;

        /// <summary>
        /// ネジ深さ
        /// </summary>
        private Label lblTHDepth;

        /// <summary>
        /// ピッチ
        /// </summary>
        private Label lblTHPitch;

        /// <summary>
        /// サイズ表
        /// </summary>
        private ComboBox cboTHSize;

        /// <summary>
        /// サイズ
        /// </summary>
        private Label lblTHSize;

        /// <summary>
        /// ネジ径
        /// </summary>
        private Label lblTHDiameter;

        /// <summary>
        /// 規格ボックス
        /// </summary>
        private Label lblTHStandard;

        /// <summary>
        /// 規格
        /// </summary>
        private ComboBox cboTHStandard;

        /// <summary>
        /// 穴タブ
        /// </summary>
        private TabPage tabPageCBTH;

        /// <summary>
        /// コメント
        /// </summary>
        private TextBox txtCBTHComment;

        /// <summary>
        /// コメント
        /// </summary>
        private Label lblCBTHComment;

        /// <summary>
        /// 怔イ変更ボタン
        /// </summary>
        private Button btnCBTHChangeHoleColor;

        /// <summary>
        /// 怔イ
        /// </summary>
        private Label lblCBTHHoleColorValue;

        /// <summary>
        /// 怔イ:
        /// </summary>
        private Label lblCBTHHoleColor;

        /// <summary>
        /// 皿付きザグリ穴金型2行目コンテナ
        /// </summary>
        private Panel pnlCBTH2;

        /// <summary>
        /// 穴1行目コンテナ
        /// </summary>
        private Panel pnlCBTH1;

        /// <summary>
        /// ザグリ：深さ
        /// </summary>
        private NumericUpDown nudCBTHCBDepth;

        /// <summary>
        /// ザグリ：径
        /// </summary>
        private NumericUpDown nudCBTHCBDiameter;

        /// <summary>
        /// ザグリ公差範囲(最小値）
        /// </summary>
        private NumericUpDown nudCBTHCBTolMin;

        /// <summary>
        /// ザグリ公差規格(最大値）
        /// </summary>
        private NumericUpDown nudCBTHCBTolMax;

        /// <summary>
        /// ネジ:深さ
        /// </summary>
        private NumericUpDown nudCBTHThreadDepth;

        /// <summary>
        /// ネジピッチ寸法
        /// </summary>
        private NumericUpDown nudCBTHPitch;

        /// <summary>
        /// ネジ外径
        /// </summary>
        private NumericUpDown nudCBTHThreadDiameter;

        /// <summary>
        /// 下孔：先端角度
        /// </summary>
        private NumericUpDown nudCBTHBottomAngle;

        /// <summary>
        /// 下孔：深さ
        /// </summary>
        private NumericUpDown nudCBTHBTDepth;

        /// <summary>
        /// 下孔：径
        /// </summary>
        private NumericUpDown nudCBTHBTDiameter;

        /// <summary>
        /// 空洞径
        /// </summary>
        private NumericUpDown nudCBTHCastHoleDiameter;

        /// <summary>
        /// 下部：角度 
        /// </summary>
        private NumericUpDown nudCBTHChamferBottomAngle;

        /// <summary>
        /// 下部：
        /// </summary>
        private NumericUpDown nudCBTHChamferBottom;

        /// <summary>
        /// 上部：角度  
        /// </summary>
        private NumericUpDown nudCBTHChamferTopAngle;

        /// <summary>
        /// 上部：
        /// </summary>
        private NumericUpDown nudCBTHChamferTop;

        /// <summary>
        /// 空洞径
        /// </summary>
        private Label lblCBTHCastHoleDiameter;

        /// <summary>
        /// 下部:
        /// </summary>
        private Label lblCBTHChamferBottom;

        /// <summary>
        /// 上部:
        /// </summary>
        private Label lblCBTHChamferTop;

        /// <summary>
        /// 先端角度
        /// </summary>
        private Label lblCBTHBottomAngle;

        /// <summary>
        /// 下孔:深さ
        /// </summary>
        private ComboBox cboCBTHBTDepth;

        /// <summary>
        /// 下孔:深さ
        /// </summary>
        private Label lblCBTHBTDepth;

        /// <summary>
        /// 下孔:径
        /// </summary>
        private Label lblCBTHBTDiameter;

        /// <summary>
        /// ネジ:深さ
        /// </summary>
        private ComboBox cboCBTHThreadDepth;

        /// <summary>
        /// ネジ:深さ
        /// </summary>
        private Label lblCBTHThreadDepth;

        /// <summary>
        /// ネジ:ピッチ
        /// </summary>
        private Label lblCBTHPitch;

        /// <summary>
        /// 穴:ネジサイズ表  
        /// </summary>
        private ComboBox cboCBTHThreadSize;

        /// <summary>
        /// 穴:ネジ
        /// </summary>
        private Label lblCBTHThreadSize;

        /// <summary>
        /// 穴:ネジ径
        /// </summary>
        private Label lblCBTHThreadDiameter;

        /// <summary>
        /// ザグリ公差規格
        /// </summary>
        private Label lblCBTHCBTolMinMax;

        /// <summary>
        /// ザグリ公差規格
        /// </summary>
        private Label lblCBTHCBTolerance;

        /// <summary>
        /// ザグリ公差規格
        /// </summary>
        private ComboBox cboCBTHCBTolerance;

        /// <summary>
        /// ザグリ深さ
        /// </summary>
        private Label lblCBTHCBDepth;

        /// <summary>
        /// 金型:ザグリサイズ表  
        /// </summary>
        private ComboBox cboCBTHCBSize;

        /// <summary>
        /// 金型:ザグリ
        /// </summary>
        private Label lblCBTHSize;

        /// <summary>
        /// 金型:ザグリ径
        /// </summary>
        private Label lblCBTHCBDiameter;

        /// <summary>
        /// 規格ボックス
        /// </summary>
        private Label lblCBTHStandard;

        /// <summary>
        /// 規格
        /// </summary>
        private ComboBox cboCBTHStandard;

        /// <summary>
        /// 止まり穴金型タブ
        /// </summary>
        private TabPage tabPageNH;

        /// <summary>
        /// コメント
        /// </summary>
        private TextBox txtNHComment;

        /// <summary>
        /// コメント
        /// </summary>
        private Label lblNHComment;

        /// <summary>
        /// 空洞径 
        /// </summary>
        private NumericUpDown nudNHCastHoleDiameter;

        /// <summary>
        /// 下部角度 
        /// </summary>
        private NumericUpDown nudNHChamferBottomAngle;

        /// <summary>
        /// 下部 
        /// </summary>
        private NumericUpDown nudNHChamferBottom;

        /// <summary>
        /// 上部角度 
        /// </summary>
        private NumericUpDown nudNHChamferTopAngle;

        /// <summary>
        /// 上部 
        /// </summary>
        private NumericUpDown nudNHChamferTop;

        /// <summary>
        /// 公差範囲(最小値）
        /// </summary>
        private NumericUpDown nudNHTolMin;

        /// <summary>
        /// 公差規格(最大値）
        /// </summary>
        private NumericUpDown nudNHTolMax;

        /// <summary>
        /// 先端角度 
        /// </summary>
        private NumericUpDown nudNHBottomAngle;

        /// <summary>
        /// 深さ 
        /// </summary>
        private NumericUpDown nudNHHoleDepth;

        /// <summary>
        /// 径 
        /// </summary>
        private NumericUpDown nudNHHoleDiameter;

        /// <summary>
        /// 穴:ザグリサイズ表  
        /// </summary>
        private ComboBox cboNHSize;

        /// <summary>
        /// 穴:ザグリ
        /// </summary>
        private Label lblNHSize;

        /// <summary>
        /// 怔イ変更ボタン
        /// </summary>
        private Button btnNHChangeHoleColor;

        /// <summary>
        /// 怔イ
        /// </summary>
        private Label lblNHHoleColorValue;

        /// <summary>
        /// 怔イ:
        /// </summary>
        private Label lblNHHoleColor;

        /// <summary>
        /// 止まり穴金型2行目コンテナ
        /// </summary>
        private Panel pnlNH2;

        /// <summary>
        /// 止まり穴金型1行目コンテナ
        /// </summary>
        private Panel pnlNH1;

        /// <summary>
        /// 空洞径
        /// </summary>
        private Label lblNHCastHoleDiameter;

        /// <summary>
        /// 下部：
        /// </summary>
        private Label lblNHChamferBottom;

        /// <summary>
        /// 上部：
        /// </summary>
        private Label lblNHChamferTop;

        /// <summary>
        /// 公差規格
        /// </summary>
        private Label lblNHTolMinMax;

        /// <summary>
        /// 公差規格
        /// </summary>
        private Label lblNHTolerance;

        /// <summary>
        /// 公差規格
        /// </summary>
        private ComboBox cboNHTolerance;

        /// <summary>
        /// 先端角度
        /// </summary>
        private Label lblNHBottomAngle;

        /// <summary>
        /// 深さ表示方法(カウンターシンクの深さ寸法を表示する or しないパラメータ)
        /// </summary>
        private ComboBox cboNHHoleDepthMethod;

        /// <summary>
        /// 深さ
        /// </summary>
        private Label lblNHHoleDepth;

        /// <summary>
        /// 径
        /// </summary>
        private Label lblNHHoleDiameter;

        /// <summary>
        /// 規格ボックス
        /// </summary>
        private Label lblNHStandard;

        /// <summary>
        /// 規格
        /// </summary>
        private ComboBox cboNHStandard;

        /// <summary>
        /// 皿ザグリ穴タブ
        /// </summary>
        private TabPage tabPageCBH;

        /// <summary>
        /// コメント
        /// </summary>
        private TextBox txtCBHComment;

        /// <summary>
        /// コメント
        /// </summary>
        private Label lblCBHComment;

        /// <summary>
        /// 怔イ変更ボタン
        /// </summary>
        private Button btnCBHChangeHoleColor;

        /// <summary>
        /// 怔イ
        /// </summary>
        private Label lblCBHHoleColorValue;

        /// <summary>
        /// 怔イ:
        /// </summary>
        private Label lblCBHHoleColor;

        /// <summary>
        /// 皿ザグリ穴金型1行目コンテナ
        /// </summary>
        private Panel pnlCBH;

        /// <summary>
        /// 空洞径 
        /// </summary>
        private NumericUpDown nudCBHCastHoleDiameter;

        /// <summary>
        /// 下部角度 
        /// </summary>
        private NumericUpDown nudCBHChamferBottomAngle;

        /// <summary>
        /// 下部 
        /// </summary>
        private NumericUpDown nudCBHChamferBottom;

        /// <summary>
        /// 上部角度 
        /// </summary>
        private NumericUpDown nudCBHChamferTopAngle;

        /// <summary>
        /// 上部 
        /// </summary>
        private NumericUpDown nudCBHChamferTop;

        /// <summary>
        /// 穴:公差範囲(最小値）
        /// </summary>
        private NumericUpDown nudCBHUHTolMin;

        /// <summary>
        /// 穴:公差規格(最大値）
        /// </summary>
        private NumericUpDown nudCBHUHTolMax;

        /// <summary>
        /// 深さ寸法
        /// </summary>
        private NumericUpDown nudCBHDepth;

        /// <summary>
        /// 穴:先端角度    
        /// </summary>
        private NumericUpDown nudCBHBottomAngle;

        /// <summary>
        /// 穴:深さ寸法
        /// </summary>
        private NumericUpDown nudCBHDepthUH;

        /// <summary>
        /// 穴:径 
        /// </summary>
        private NumericUpDown nudCBHDiameterUH;

        /// <summary>
        /// 公差範囲(最小値）
        /// </summary>
        private NumericUpDown nudCBHCBTolMin;

        /// <summary>
        /// 公差規格(最大値）
        /// </summary>
        private NumericUpDown nudCBHCBTolMax;

        /// <summary>
        /// 金型:ザグリ径
        /// </summary>
        private NumericUpDown nudCBHDiameter;

        /// <summary>
        /// 空洞径
        /// </summary>
        private Label lblCBHCastHoleDiameter;

        /// <summary>
        /// 下部:
        /// </summary>
        private Label lblCBHChamferBottom;

        /// <summary>
        /// 上部:
        /// </summary>
        private Label lblCBHChamferTop;

        /// <summary>
        /// 穴:公差規格
        /// </summary>
        private Label lblCBHUHTolMinMax;

        /// <summary>
        /// 穴:公差規格
        /// </summary>
        private Label lblCBHUHTolerance;

        /// <summary>
        /// 穴:公差規格
        /// </summary>
        private ComboBox cboCBHUHTolerance;

        /// <summary>
        /// 穴:先端角度    
        /// </summary>
        private Label lblCBHBottomAngle;

        /// <summary>
        /// 穴:深さ寸法
        /// </summary>
        private ComboBox cboCBHDepthUH;

        /// <summary>
        /// 穴:深さ寸法
        /// </summary>
        private Label lblCBHDepthUH;

        /// <summary>
        /// 穴:径 
        /// </summary>
        private Label lblCBHDiameterUH;

        /// <summary>
        /// ザグリ:公差規格
        /// </summary>
        private Label lblCBHCBTolMinMax;

        /// <summary>
        /// ザグリ:公差規格
        /// </summary>
        private Label lblCBHCBTolerance;

        /// <summary>
        /// ザグリ:公差規格
        /// </summary>
        private ComboBox cboCBHCBTolerance;

        /// <summary>
        /// 深さ寸法
        /// </summary>
        private Label lblCBHDepth;

        /// <summary>
        /// 金型:ザグリサイズ表  
        /// </summary>
        private ComboBox cboCBHSize;

        /// <summary>
        /// 金型:ザグリ
        /// </summary>
        private Label lblCBHSize;

        /// <summary>
        /// 金型:ザグリ径
        /// </summary>
        private Label lblCBHDiameter;

        /// <summary>
        /// 規格ボックス
        /// </summary>
        private Label lblCBHStandard;

        /// <summary>
        /// 規格
        /// </summary>
        private ComboBox cboCBHStandard;

        /// <summary>
        /// パイロット穴金型ツールタブ
        /// </summary>
        private TabPage tabPagePT;

        /// <summary>
        /// コメント
        /// </summary>
        private TextBox txtPTComment;

        /// <summary>
        /// コメント
        /// </summary>
        private Label lblPTComment;

        /// <summary>
        /// 空洞径 
        /// </summary>
        private NumericUpDown nudPTCastHoleDiameter;

        /// <summary>
        /// 下部角度 
        /// </summary>
        private NumericUpDown nudPTChamferBottomAngle;

        /// <summary>
        /// 下部 
        /// </summary>
        private NumericUpDown nudPTChamferBottom;

        /// <summary>
        /// 上部角度 
        /// </summary>
        private NumericUpDown nudPTChamferTopAngle;

        /// <summary>
        /// 上部 
        /// </summary>
        private NumericUpDown nudPTChamferTop;

        /// <summary>
        /// 先端角度 
        /// </summary>
        private NumericUpDown nudPTBottomAngle;

        /// <summary>
        /// 深さ 
        /// </summary>
        private NumericUpDown nudPTBTDepth;

        /// <summary>
        /// 径 
        /// </summary>
        private NumericUpDown nudPTBTDiameter;

        /// <summary>
        /// ねじ深さ
        /// </summary>
        private NumericUpDown nudPTThreadDepth;

        /// <summary>
        /// ピッチ 
        /// </summary>
        private NumericUpDown nudPTPitch;

        /// <summary>
        /// ネジ径
        /// </summary>
        private NumericUpDown nudPTDiameter;

        /// <summary>
        /// 怔イ変更ボタン
        /// </summary>
        private Button btnPTChangeHoleColor;

        /// <summary>
        /// 怔イ
        /// </summary>
        private Label lblPTHoleColorValue;

        /// <summary>
        /// 怔イ:
        /// </summary>
        private Label lblPTHoleColor;

        /// <summary>
        /// パイロット穴金型2行目コンテナ
        /// </summary>
        private Panel pnlPT2;

        /// <summary>
        /// パイロット穴金型1行目コンテナ
        /// </summary>
        private Panel pnlPT1;

        /// <summary>
        /// 空洞径
        /// </summary>
        private Label lblPTCastHoleDiameter;

        /// <summary>
        /// 下部：
        /// </summary>
        private Label lblPTChamferBottom;

        /// <summary>
        /// 上部：
        /// </summary>
        private Label lblPTChamferTop;

        /// <summary>
        /// ネジ山注釈
        /// </summary>
        private ComboBox cboPTThread;

        /// <summary>
        /// ネジ山注釈:
        /// </summary>
        private Label lblPTThread;

        /// <summary>
        /// 先端角度
        /// </summary>
        private Label lblPTBottomAngle;

        /// <summary>
        /// 深さ
        /// </summary>
        private ComboBox cboPTBTDepth;

        /// <summary>
        /// 下孔:深さ
        /// </summary>
        private Label lblPTBTDepth;

        /// <summary>
        /// 下孔:径
        /// </summary>
        private Label lblPTBTDiameter;
        
        /// <summary>
        /// ネジの有効深さ
        /// </summary>
        private Label lblPTThreadDepth;

        /// <summary>
        /// ピッチ
        /// </summary>
        private Label lblPTPitch;

        /// <summary>
        /// サイズ表
        /// </summary>
        private ComboBox cboPTSize;

        /// <summary>
        /// サイズ
        /// </summary>
        private Label lblPTSize;

        /// <summary>
        /// ネジ径
        /// </summary>
        private Label lblPTDiameter;

        /// <summary>
        /// 規格ボックス
        /// </summary>
        private Label lblPTStandard;

        /// <summary>
        /// 規格
        /// </summary>
        private ComboBox cboPTStandard;

        /// <summary>
        /// 皿深さインサートタブ
        /// </summary>
        private TabPage tabPagePH;

        /// <summary>
        /// コメント
        /// </summary>
        private TextBox txtPHComment;

        /// <summary>
        /// コメント
        /// </summary>
        private Label lblPHComment;

        /// <summary>
        /// 怔イ変更ボタン
        /// </summary>
        private Button btnPHChangeHoleColor;

        /// <summary>
        /// 怔イ
        /// </summary>
        private Label lblPHHoleColorValue;

        /// <summary>
        /// 怔イ:
        /// </summary>
        private Label lblPHHoleColor;

        /// <summary>
        /// 皿深さインサート金型2行目コンテナ
        /// </summary>
        private Panel pnlPH2;

        /// <summary>
        /// 皿深さインサート金型1行目コンテナ
        /// </summary>
        private Panel pnlPH1;

        /// <summary>
        /// 空洞径 
        /// </summary>
        private NumericUpDown nudPHCastHoleDiameter;

        /// <summary>
        /// 皿角度
        /// </summary>
        private NumericUpDown nudPHChamferAngle;

        /// <summary>
        /// 皿深さ
        /// </summary>
        private NumericUpDown nudPHChamfer;

        /// <summary>
        /// 空洞径
        /// </summary>
        private Label lblPHCastHoleDiameter;

        /// <summary>
        /// 下部:
        /// </summary>
        private Label lblPHChamfer;

        /// <summary>
        /// 下部角度 
        /// </summary>
        private NumericUpDown nudPHBottomAngle;

        /// <summary>
        /// 深さ 
        /// </summary>
        private NumericUpDown nudPHDepth;

        /// <summary>
        /// 埋込み量
        /// </summary>
        private NumericUpDown nudPHEmbed;

        /// <summary>
        /// 径 
        /// </summary>
        private NumericUpDown nudPHDiameter;

        /// <summary>
        /// 傾き角
        /// </summary>
        private NumericUpDown nudPHAngle;

        /// <summary>
        /// 板径
        /// </summary>
        private NumericUpDown nudPHPlateDiameter;

        /// <summary>
        /// 下部角度
        /// </summary>
        private Label lblPHBottomAngle;

        /// <summary>
        /// 深さ規格
        /// </summary>
        private ComboBox cboPHDepth;

        /// <summary>
        /// 深さ
        /// </summary>
        private Label lblPHDepth;

        /// <summary>
        /// 埋込量
        /// </summary>
        private Label lblPHEmbed;

        /// <summary>
        /// 径
        /// </summary>
        private Label lblPHDiameter;

        /// <summary>
        /// 傾き角
        /// </summary>
        private Label lblPHAngle;

        /// <summary>
        /// パイロット穴金型:皿サイズ表  
        /// </summary>
        private ComboBox cboPHSize;

        /// <summary>
        /// 金型:皿
        /// </summary>
        private Label lblPHSize;

        /// <summary>
        /// 板径
        /// </summary>
        private Label lblPHPlateDiameter;

        /// <summary>
        /// 規格ボックス
        /// </summary>
        private Label lblPHStandard;

        /// <summary>
        /// 規格
        /// </summary>
        private ComboBox cboPHStandard;

        /// <summary>
        /// ツールチップ情報
        /// </summary>
        private ToolTip toolTip;

        /// <summary>
        /// 怔Foダイアログ
        /// </summary>
        private ColorDialog colorDialog;

        /// <summary>
        /// 穴:ネジ注釈,コメント
        /// </summary>
        private TextBox txtCBTHThreadComment;

        /// <summary>
        /// 穴:ネジ注釈,コメント
        /// </summary>
        private Label lblCBTHThreadComment;

        /// <summary>
        /// フォーム初期化を行う
        /// </summary>
        public MainForm()
        {
            // InitializeComponent must run first, because every control field below stays null
            // until it is created there, and setting Text or Visible before that would throw a
            // NullReferenceException.
            InitializeComponent();

            //--------------------------------------
            // キャンセルボタン
            //--------------------------------------
            btnCancel.Text = Lang.Cancel;

            //--------------------------------------
            // 作成完了ボタン
            //--------------------------------------
            btnDone.Text = Lang.Done;

            //--------------------------------------
            // 通し穴金型
            //--------------------------------------
            tabPageTH.Text = Lang.THTab;
            // Captions come from Lang when the form is constructed. Later changes to the Lang
            // values do not relabel an open form.
            lblTHStandard.Text = Lang.THStandard;
            lblTHSize.Text = Lang.THSize;
            lblTHComment.Text = Lang.THComment;
            // On this tab, the fields without the BT suffix hold the thread values, and the BT
            // fields below hold the pilot hole values.
            lblTHDiameter.Text = Lang.THThreadDiameter;
            lblTHPitch.Text = Lang.THThreadPitch;
            lblTHDepth.Text = Lang.THThreadDepth;
            // The BT suffix marks the pilot hole diameter, so this label takes the plain diameter
            // caption instead of the thread caption.
            lblTHDiameterBT.Text = Lang.THDiameter;
            lblTHDepthBT.Text = Lang.THDepth;
            lblTHBottomAngle.Text = Lang.THBottomAngle;
            lblTHThread.Text = Lang.THThreadAnnotation;
            lblTHChamferTop.Text = Lang.THChamferTop;
            lblTHChamferBottom.Text = Lang.THChamferBottom;
            lblTHCastHoleDiameter.Text = Lang.THCloredHoleDiameter;
            // Every tab uses the same hole colour caption and the same Change caption, so editing
            // either Lang entry changes all six tabs.
            lblTHHoleColor.Text = Lang.HoleColor;
            btnTHChangeHoleColor.Text = Lang.Change;

            // Inventorによっては使用不可能な機能の非表示
            if (App.CadType == CadConst.CadType.Inventor)
            {
                // App.CadType is read only once, when the form is built. If the type changes while
                // this form is open, these controls are not shown again.
                lblTHThread.Visible = false;
                // Only the through hole and pilot hole tabs hide their thread annotation selector
                // in 2D. The other tabs hide only the hole colour controls.
                cboTHThread.Visible = false;
                // Hiding a control does not remove it from the form, so code that reads these
                // fields still gets whatever value they hold.
                lblTHHoleColor.Visible = false;
                lblTHHoleColorValue.Visible = false;
                btnTHChangeHoleColor.Visible = false;
            }
            
            //--------------------------------------
            // 皿付きザグリ穴金型
            //--------------------------------------
            tabPageCBTH.Text = Lang.CBTHTab;
            // Each tab reads its captions from its own prefixed group of Lang entries, so a
            // caption edited for one hole type does not affect the others.
            lblCBTHStandard.Text = Lang.CBTHStandard;
            lblCBTHSize.Text = Lang.CBTHSize;
            lblCBTHComment.Text = Lang.CBTHComment;
            // On this tab, the CB fields are the counterbore, the Thread fields are the thread,
            // and the BT fields are the pilot hole.
            lblCBTHCBDiameter.Text = Lang.CBTHCBoreDiameter;
            lblCBTHCBDepth.Text = Lang.CBTHCBoreDepth;
            lblCBTHCBTolerance.Text = Lang.CBTHCBoreTolerance;
            lblCBTHCBTolMinMax.Text = Lang.CBTHCBoreTolMaxMin;
            lblCBTHThreadSize.Text = Lang.CBTHThreadSize;
            // This label takes the same Lang entry as the tab's comment label.
            lblCBTHThreadComment.Text = Lang.CBTHComment;
            lblCBTHThreadDiameter.Text = Lang.CBTHThreadDiameter;
            lblCBTHPitch.Text = Lang.CBTHThreadPitch;
            lblCBTHThreadDepth.Text = Lang.CBTHThreadDepth;
            lblCBTHBTDiameter.Text = Lang.CBTHDiameter;
            lblCBTHBTDepth.Text = Lang.CBTHDepth;
            lblCBTHBottomAngle.Text = Lang.CBTHBottomAngle;
            lblCBTHChamferTop.Text = Lang.CBTHChamferTop;
            lblCBTHChamferBottom.Text = Lang.CBTHChamferBottom;
            lblCBTHCastHoleDiameter.Text = Lang.CBTHCloredHoleDiameter;
            lblCBTHHoleColor.Text = Lang.HoleColor;
            btnCBTHChangeHoleColor.Text = Lang.Change;
            // Inventorによっては使用不可能な機能の非表示
            if (App.CadType == CadConst.CadType.Inventor)
            {
                // For 2D only the colour label, its value label and the change button are hidden
                // on this tab. The thread comment text box stays visible.
                lblCBTHHoleColor.Visible = false;
                lblCBTHHoleColorValue.Visible = false;
                btnCBTHChangeHoleColor.Visible = false;
            }

            //--------------------------------------
            // 止まり穴金型
            //--------------------------------------
            tabPageNH.Text = Lang.NHTab;
            lblNHStandard.Text = Lang.NHStandard;
            lblNHSize.Text = Lang.NHSize;
            lblNHComment.Text = Lang.NHComment;
            // The blind hole tab has no thread fields. Its main fields are the hole diameter, the
            // depth and the tolerance.
            lblNHHoleDiameter.Text = Lang.NHDiameter;
            lblNHHoleDepth.Text = Lang.NHDepth;
            lblNHBottomAngle.Text = Lang.NHBottomAngle;
            lblNHTolerance.Text = Lang.NHTolerance;
            lblNHTolMinMax.Text = Lang.NHTolMaxMin;
            lblNHChamferTop.Text = Lang.NHChamferTop;
            lblNHChamferBottom.Text = Lang.NHChamferBottom;
            lblNHCastHoleDiameter.Text = Lang.NHCloredHoleDiameter;
            lblNHHoleColor.Text = Lang.HoleColor;
            btnNHChangeHoleColor.Text = Lang.Change;
            // Inventorによっては使用不可能な機能の非表示
            if (App.CadType == CadConst.CadType.Inventor)
            {
                lblNHHoleColor.Visible = false;
                lblNHHoleColorValue.Visible = false;
                btnNHChangeHoleColor.Visible = false;
            }

            //--------------------------------------
            // 皿ザグリ穴金型
            //--------------------------------------
            tabPageCBH.Text = Lang.CBHTab;
            lblCBHStandard.Text = Lang.CBHStandard;
            lblCBHSize.Text = Lang.CBHSize;
            lblCBHComment.Text = Lang.CBHComment;
            // On this tab, the fields without a suffix and the CB fields are the counterbore, and
            // the UH fields are the hole beneath it.
            lblCBHDiameter.Text = Lang.CBHCBoreDiameter;
            lblCBHCBTolerance.Text = Lang.CBHCBoreTolerance;
            lblCBHCBTolMinMax.Text = Lang.CBHCBoreTolMaxMin;
            lblCBHDepth.Text = Lang.CBHCBoreDepth;
            // The UH diameter and depth labels take the plain hole captions, and the counterbore
            // labels above take the CBore captions.
            lblCBHDiameterUH.Text = Lang.CBHDiameter;
            lblCBHDepthUH.Text = Lang.CBHDepth;
            lblCBHBottomAngle.Text = Lang.CBHBottomAngle;
            lblCBHUHTolerance.Text = Lang.CBHTolerance;
            lblCBHUHTolMinMax.Text = Lang.CBHTolMaxMin;
            lblCBHChamferTop.Text = Lang.CBHChamferTop;
            lblCBHChamferBottom.Text = Lang.CBHChamferBottom;
            lblCBHCastHoleDiameter.Text = Lang.CBHCloredHoleDiameter;
            lblCBHHoleColor.Text = Lang.HoleColor;
            btnCBHChangeHoleColor.Text = Lang.Change;
            // Inventorによっては使用不可能な機能の非表示
            if (App.CadType == CadConst.CadType.Inventor)
            {
                lblCBHHoleColor.Visible = false;
                lblCBHHoleColorValue.Visible = false;
                btnCBHChangeHoleColor.Visible = false;
            }

            //--------------------------------------
            // パイロット穴金型
            //--------------------------------------
            tabPagePT.Text = Lang.PTTab;
            lblPTStandard.Text = Lang.PTStandard;
            lblPTSize.Text = Lang.PTSize;
            lblPTComment.Text = Lang.PTComment;
            // The pilot hole tab follows the through hole layout: Diameter, Pitch and ThreadDepth
            // are the thread, and the BT fields are the pilot hole.
            lblPTDiameter.Text = Lang.PTThreadDiameter;
            lblPTPitch.Text = Lang.PTThreadPitch;
            lblPTThreadDepth.Text = Lang.PTThreadDepth;
            lblPTBTDiameter.Text = Lang.PTDiameter;
            lblPTBTDepth.Text = Lang.PTDepth;
            lblPTBottomAngle.Text = Lang.PTBottomAngle;
            lblPTThread.Text = Lang.PTThreadAnnotation;
            lblPTChamferTop.Text = Lang.PTChamferTop;
            lblPTChamferBottom.Text = Lang.PTChamferBottom;
            lblPTCastHoleDiameter.Text = Lang.PTCloredHoleDiameter;
            lblPTHoleColor.Text = Lang.HoleColor;
            btnPTChangeHoleColor.Text = Lang.Change;
            // Inventorによっては使用不可能な機能の非表示
            if (App.CadType == CadConst.CadType.Inventor)
            {
                // This matches the through hole tab: in 2D the thread annotation and the hole
                // colour controls are hidden together.
                lblPTThread.Visible = false;
                cboPTThread.Visible = false;
                lblPTHoleColor.Visible = false;
                lblPTHoleColorValue.Visible = false;
                btnPTChangeHoleColor.Visible = false;
            }

            //--------------------------------------
            // 皿深さインサート金型
            //--------------------------------------
            tabPagePH.Text = Lang.PHTab;
            // The insert tab has no thread or tolerance fields. In their place it has plate
            // diameter, angle, embed and a single chamfer with its angle.
            lblPHStandard.Text = Lang.PHStandard;
            lblPHSize.Text = Lang.PHSize;
            lblPHComment.Text = Lang.PHComment;
            lblPHPlateDiameter.Text = Lang.PHPlateDiameter;
            lblPHAngle.Text = Lang.PHAngle;
            lblPHDiameter.Text = Lang.PHDiameter;
            // The embed caption is set before the 2D check below, so the disabled label still
            // shows its text.
            lblPHEmbed.Text = Lang.PHEmbed;
			// Here the 2D case disables the embed fields rather than hiding them, so they keep
			// their place in the layout and still show their value, but the user cannot edit it.
			if (App.CadType == CadConst.CadType.Inventor)
			{
				//─２次元の場合は埋込量が使えない
				lblPHEmbed.Enabled = false;
				// The label is disabled along with the numeric box so that both grey out together.
				// Re-enabling only one of them would leave a live field under a greyed caption.
				nudPHEmbed.Enabled = false;
			}
            // The remaining captions are set after the CAD type check, and they are set for every
            // CAD type. Enabled and Text are independent, so this order has no effect on the
            // disabled state.
            lblPHDepth.Text = Lang.PHDepth;
            lblPHBottomAngle.Text = Lang.PHBottomAngle;
            lblPHChamfer.Text = Lang.PHChamfer;
            lblPHCastHoleDiameter.Text = Lang.PHCloredHoleDiameter;
            lblPHHoleColor.Text = Lang.HoleColor;
            btnPHChangeHoleColor.Text = Lang.Change;
            // Inventorによっては使用不可能な機能の非表示
            if (App.CadType == CadConst.CadType.Inventor)
            {
                // As on the other tabs, all three colour controls are hidden together, so no
                // change button is left without the value it edits.
                lblPHHoleColor.Visible = false;
                lblPHHoleColorValue.Visible = false;
                btnPHChangeHoleColor.Visible = false;
            }
        }
    }
}
