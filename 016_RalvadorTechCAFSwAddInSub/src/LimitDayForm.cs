/*
 * Dialog that shows the trial's end date and either a usage message or an expiry notice. The
 * caller must set Limit and UseTrial before showing it, because Load reads them.
 */
using System;
using System.Windows.Forms;

namespace Ralvador.Tech.CAF.SwAddInSub
{
    /// <summary>
    /// 体験版の期限を表示するフォーム
    /// </summary>
    public partial class LimitDayForm : Form
    {
        public LimitDayForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 体験版の期限
        /// </summary>
        public DateTime Limit { get; set; }

        /// <summary>
        /// 体験版を使用できるか（false のときは期限切れを知らせる）
        /// </summary>
        public bool UseTrial { get; set; }

        private void LimitDayForm_Load(object sender, EventArgs e)
        {
            // The date is written in the current culture's short date pattern.
            lblLimit.Text = Lang.Label1 + " " + Limit.ToShortDateString();
            lblMessage.Text = UseTrial ? Lang.Label2 : Lang.Message07;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
