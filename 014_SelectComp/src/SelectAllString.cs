/*
 * Static helpers select the entire text of a NumericUpDown or TextBox by passing start 0 and the
 * current text length to the control's Select method; for example, text "12.5" selects four
 * characters.
 */
using System.Windows.Forms;

namespace SelectComp
{
    class SelectAllString
    {
        /// <summary>
        /// 指定したNumericUpDowのテキストボックスのテキストを選択状態にする
        /// </summary>
        /// <param name="numericUpDown">
        /// 選択したいテキストボックスを持っている、NumericUpDownオブジェクト
        /// </param>
        public static void SelectAllInNumericUpDown(NumericUpDown numericUpDown)
        {
            // Empty text gives length 0, so no text is highlighted and the caret sits at the
            // start.
            numericUpDown.Select(0, numericUpDown.Text.Length);
        }

        /// <summary>
        /// 指定したTextBoxのテキストを選択状態にする
        /// </summary>
        /// <param name="textBox">
        /// 選択したいテキストを持っている、TextBoxオブジェクト
        /// </param>
        public static void SelectAllInTextBox(TextBox textBox)
        {
            textBox.Select(0, textBox.Text.Length);
        }
    }
}
