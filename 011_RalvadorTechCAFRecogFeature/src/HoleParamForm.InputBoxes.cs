/*
 * Handles input in the hole-parameter NumericUpDown fields of HoleParamForm. Six bottom-angle
 * fields have a TextChanged handler that parses the current text as a double. It shows one of two
 * Lang messages when the text does not parse or is not above zero. The handler only warns: it
 * never changes the text or the control's Value. Many fields, including all six bottom-angle ones,
 * also get a Click and an Enter handler that both call SelectAllInNumericUpDown, so a value typed
 * into a focused field replaces the old one. The handlers keep no shared state; each works only on
 * the control passed as sender, plus the form as message-box owner.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ralvador.Tech.CAF.RecogFeature
{
    public partial class HoleParamForm : Form
    {
        #region 各NumericUpDown的TextChanged事件
        /// <summary>
        /// TextChanged is raised once the pressed key is applied, so Text here holds the value that
        /// results from this keystroke. Every change of the field's text runs this check, so while
        /// the text stays invalid each further key shows the message again. The field's text is
        /// left as it is after a warning.
        /// </summary>
        private void nudTHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if this handler is wired to anything other than
            // a NumericUpDown. The same holds for every handler below that casts sender.
            NumericUpDown numUpDown = (NumericUpDown)sender;
            // Value is not read here. Text carries the characters the user has typed even before
            // the control commits them to Value, so the check sees raw input rather than a clamped
            // number.
            string value = numUpDown.Text;
            // The 0.0 start value never matters, because TryParse always assigns result and sets
            // it to zero when parsing fails.
            double result = 0.0;
            // double.TryParse uses the current culture, so the decimal separator accepted here
            // follows the user's regional settings. Empty text, a lone sign or a lone separator
            // fails to parse and takes the first branch.
            bool isSucceeded = double.TryParse(value, out result);
            // A failed parse and a non-positive number are reported separately, with Message17 for
            // the first and Message18 for the second. At most one message appears for each change
            // of the text.
            if (!isSucceeded)
            {
                // The form is passed as owner so the message box stays modal to this dialog rather
                // than to whatever window is active.
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
                // Pending window messages are pumped once the message box has closed, before the
                // handler returns to the key processing.
                Application.DoEvents();
                return;
            }
            else
            {
                // Zero counts as invalid as well as negatives, so the accepted range is strictly
                // greater than zero. For example "0" and "-30" both give Message18, while "118"
                // passes with no message.
                if (result <= 0)
                {
                    // Here result is a real parsed number, so text such as "0.0" or "-0" compares
                    // as zero and gets this message. Text equal to the culture's NaN symbol parses
                    // too, and because NaN <= 0 is false it passes with no message.
                    MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
                    Application.DoEvents();
                    return;
                }
            }
        }


        /// <summary>
        /// Same check as the tapped-hole handler, applied to the counterbored tapped-hole bottom
        /// angle: text that does not parse gives Message17, and zero or less gives Message18.
        /// </summary>
        private void nudCBTHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            // This body matches nudTHBottomAngle_TextChanged line for line. No shared helper
            // exists, so a change to the accepted range has to be made in each of the six
            // bottom-angle handlers.
            NumericUpDown numUpDown = (NumericUpDown)sender;
            string value = numUpDown.Text;
            double result = 0.0;
            // double.TryParse(string) allows thousands separators. Under an en-US style culture,
            // "90.5" parses to 90.5 and passes, while "90,5" parses to 905 and also passes with no
            // message.
            bool isSucceeded = double.TryParse(value, out result);
            if (!isSucceeded)
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            else
            {
                if (result <= 0)
                {
                    // Message18 is only reachable after parsing has succeeded, so the two messages
                    // never appear together for one change of the text.
                    MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
                    Application.DoEvents();
                    return;
                }
            }
        }

        /// <summary>
        /// Same check for the plain-hole bottom angle. It reads the text before the current key is
        /// applied, as above.
        /// </summary>
        private void nudNHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown numUpDown = (NumericUpDown)sender;
            string value = numUpDown.Text;
            double result = 0.0;
            // The default number styles allow leading and trailing white space, so " 45 " parses
            // as 45 and passes.
            bool isSucceeded = double.TryParse(value, out result);
            if (!isSucceeded)
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            else
            {
                // Only values at or below zero are rejected. A tiny positive value such as
                // "0.0001" passes, and no upper bound (for example above 180) is checked here.
                if (result <= 0)
                {
                    // MessageBox.Show blocks until the user closes the box, and keys go to the box
                    // while it is open rather than to this field.
                    MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
                    Application.DoEvents();
                    return;
                }
            }
        }

        /// <summary>
        /// Same check for the counterbored-hole bottom angle. It uses the same two messages and the
        /// same positive-only rule.
        /// </summary>
        private void nudCBHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown numUpDown = (NumericUpDown)sender;
            string value = numUpDown.Text;
            double result = 0.0;
            // The default styles also allow exponent notation, so "1e2" parses as 100 and passes
            // the check.
            bool isSucceeded = double.TryParse(value, out result);
            if (!isSucceeded)
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
                // DoEvents runs any queued messages before this handler returns. If one of them
                // changes this field's text again, the handler is entered again from inside the
                // DoEvents call.
                Application.DoEvents();
                return;
            }
            else
            {
                if (result <= 0)
                {
                    MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
                    Application.DoEvents();
                    return;
                }
            }
        }

        /// <summary>
        /// Same check for the pipe-thread bottom angle.
        /// </summary>
        private void nudPTBottomAngle_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown numUpDown = (NumericUpDown)sender;
            string value = numUpDown.Text;
            double result = 0.0;
            // The parse ignores the control's Minimum, Maximum and DecimalPlaces. This check and
            // the control's own clamping of Value when it commits the text work independently of
            // each other.
            bool isSucceeded = double.TryParse(value, out result);
            if (!isSucceeded)
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            else
            {
                // Which message appears depends on the first test that fails. Text like "abc"
                // stops at Message17 and never reaches this comparison.
                if (result <= 0)
                {
                    MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
                    Application.DoEvents();
                    return;
                }
            }
        }

        /// <summary>
        /// Same check for the plated-hole bottom angle. The plated tab's other angles, such as
        /// nudPHAngle and nudPHChamferAngle, only get whole-text selection further down, not this
        /// check.
        /// </summary>
        private void nudPHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown numUpDown = (NumericUpDown)sender;
            string value = numUpDown.Text;
            double result = 0.0;
            // When ThousandsSeparator is set, Text shows group separators. TryParse accepts these
            // under its default styles, so a formatted value such as "1,000" still parses.
            bool isSucceeded = double.TryParse(value, out result);
            if (!isSucceeded)
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            else
            {
                if (result <= 0)
                {
                    MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
                    Application.DoEvents();
                    return;
                }
            }
        }
        #endregion

        #region 全选NumericUpDown控件中的文字
        /// <summary>
        /// Selects from the first character to the end of the text in the control's edit box, so
        /// that typing replaces the whole value instead of inserting into it. Empty text gives a
        /// zero-length selection and does not throw.
        /// </summary>
        private void SelectAllInNumericUpDown(NumericUpDown numericUpDown)
        {
            // Select acts on the control's inner edit box. The length comes from Text at the
            // moment of the call, so for "12.50" it selects five characters starting at 0.
            numericUpDown.Select(0, numericUpDown.Text.Length);
        }

        /// <summary>
        /// Both Click and Enter select the whole text. A mouse click places the caret after focus
        /// has arrived, so selecting only on Enter would be undone by the click. Selecting only on
        /// Click would leave keyboard (Tab) entry without a selection.
        /// </summary>
        private void nudTHDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// Enter covers focus that arrives from the keyboard or from code, where no Click follows.
        /// </summary>
        private void nudTHDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// The pitch field uses the same pair. Each handler only forwards sender, so the selection
        /// lands in whichever control raised the event.
        /// </summary>
        private void nudTHPitch_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHPitch_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        /// <summary>
        /// The depth field is handled the same way. With text "25", both Click and Enter select
        /// characters 0 to 2, so the next keystroke replaces the old value entirely.
        /// </summary>
        private void nudTHDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        
        /// <summary>
        /// Selecting only changes the highlighted range and leaves Text as it is. For that reason
        /// these handlers never raise TextChanged themselves.
        /// </summary>
        private void nudTHDiameterBT_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHDiameterBT_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHDepthBT_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHDepthBT_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// This bottom-angle field also has the TextChanged check above. The selection made here
        /// means the first typed key replaces the whole value, which that check then reads.
        /// </summary>
        private void nudTHBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        /// <summary>
        /// Chamfer fields get the selection but no value check. Zero or negative text here produces
        /// no message; the control's own Minimum and Maximum apply when it commits the value.
        /// </summary>
        private void nudTHChamferTop_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferTop_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferTopAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudTHChamferBottom_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferBottom_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// The cast-hole diameter field ends the tapped-hole group with the same Click and Enter
        /// pair.
        /// </summary>
        private void nudTHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        /// <summary>
        /// The counterbored tapped-hole fields repeat the Click and Enter pair. Each handler acts
        /// only on its own sender, so one handler could serve every field if the designer wiring
        /// were pointed at it.
        /// </summary>
        private void nudCBTHCBDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHCBDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHCBDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHCBDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// The tolerance fields use the same selection behaviour. Nothing in this file checks their
        /// sign or compares the maximum against the minimum.
        /// </summary>
        private void nudCBTHCBTolMax_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHCBTolMax_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHCBTolMin_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHCBTolMin_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// The thread diameter, pitch and depth fields of this tab use the same pair. Moving into
        /// any of them, by Tab or by mouse, highlights all of its text.
        /// </summary>
        private void nudCBTHThreadDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHThreadDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHPitch_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHPitch_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHThreadDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHThreadDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHBTDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHBTDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHBTDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHBTDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// This bottom angle also has the TextChanged check, which runs after a key replaces the
        /// selection made here. Typing "0" over a selected "118" gives Message18 at once.
        /// </summary>
        private void nudCBTHBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHChamferTop_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHChamferTop_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHChamferTopAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHChamferBottom_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHChamferBottom_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }


        /// <summary>
        /// The counterbored tapped hole's cast-hole diameter field behaves like the others.
        /// </summary>
        private void nudCBTHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBTHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        /// <summary>
        /// The plain-hole fields follow the same pattern. The order of the Click and Enter handlers
        /// makes no difference, because both select the same full range.
        /// </summary>
        private void nudNHHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// Hole depth uses the same selection; the value it leaves in the field is not checked
        /// anywhere in this partial class.
        /// </summary>
        private void nudNHHoleDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHHoleDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// The selection here works together with nudNHBottomAngle_TextChanged. Because the whole
        /// text is selected, the first key produces a one-character text such as "9", which parses
        /// and passes.
        /// </summary>
        private void nudNHBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHTolMax_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHTolMax_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHTolMin_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHTolMin_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        /// <summary>
        /// The top and bottom chamfer fields of the plain hole, and their angles, only get
        /// whole-text selection.
        /// </summary>
        private void nudNHChamferTop_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHChamferTop_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHChamferTopAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHChamferBottom_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHChamferBottom_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }



        /// <summary>
        /// The cast-hole diameter field for the plain hole repeats the pattern.
        /// </summary>
        private void nudNHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudNHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        /// <summary>
        /// The counterbored-hole fields follow the same pattern.
        /// </summary>
        private void nudCBHDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// The counterbore tolerance pair is selected like the other fields; typing over the
        /// selection may produce a sign or separator first, which the control accepts as text.
        /// </summary>
        private void nudCBHCBTolMax_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHCBTolMax_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHCBTolMin_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHCBTolMin_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// nudCBHDiameterUH and nudCBHDepthUH get the same Click and Enter pair as the counterbore
        /// fields above.
        /// </summary>
        private void nudCBHDiameterUH_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHDiameterUH_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHDepthUH_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHDepthUH_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// nudCBHBottomAngle_TextChanged also watches this field. After the selection, typing "-"
        /// alone fails to parse and shows Message17 before any digit is entered.
        /// </summary>
        private void nudCBHBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// The nudCBHUHTolMax and nudCBHUHTolMin fields share the selection behaviour and have no
        /// value check of their own.
        /// </summary>
        private void nudCBHUHTolMax_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHUHTolMax_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHUHTolMin_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHUHTolMin_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferTop_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHChamferTop_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHChamferTopAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferBottom_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHChamferBottom_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// The counterbored hole's cast-hole diameter field closes that group.
        /// </summary>
        private void nudCBHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudCBHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        /// <summary>
        /// The pipe-thread fields follow the same pattern.
        /// </summary>
        private void nudPTDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// The pipe-thread pitch and thread depth fields follow the same Click and Enter pattern.
        /// </summary>
        private void nudPTPitch_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTPitch_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTThreadDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTThreadDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTBTDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTBTDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTBTDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTBTDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        /// <summary>
        /// This field is watched by nudPTBottomAngle_TextChanged. After the selection, a first key
        /// of "0" produces the text "0" and gives Message18.
        /// </summary>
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

        /// <summary>
        /// The pipe-thread cast-hole diameter field repeats the pair.
        /// </summary>
        private void nudPTCastHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPTCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        /// <summary>
        /// The plated-hole fields follow the same pattern. Their bottom angle is the only one with
        /// the positive-value check.
        /// </summary>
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

        /// <summary>
        /// The plated-hole diameter, embed and depth fields get selection only, so no message
        /// appears for any value typed into them.
        /// </summary>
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

        /// <summary>
        /// The plated-hole bottom angle pairs this selection with nudPHBottomAngle_TextChanged, in
        /// the same way as the other five bottom-angle fields.
        /// </summary>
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

        /// <summary>
        /// The last pair covers the plated hole's cast-hole diameter; like every Click and Enter
        /// handler here, it only forwards sender to SelectAllInNumericUpDown.
        /// </summary>
        private void nudPHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudPHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        #endregion
    }
}
