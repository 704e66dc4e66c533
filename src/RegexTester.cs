/*
 * A small tool window that tests a regular expression against a sample text while either box is
 * edited. The constructor and both TextChanged handlers all call updateStatus. It recolors the
 * matched and unmatched labels and sets the status message. Esc with no modifier keys closes the
 * window.
 */
using System.Windows.Forms;

namespace CalreDor
{
    public partial class RegexTester : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RegexTester()
        {
            InitializeComponent();
            // Runs once after the controls exist, so the labels show a state before any edit.
            updateStatus();
        }

        private void TestStringChanged(object sender, System.EventArgs e)
        {
            updateStatus();
        }

        private void RegularExpressionChanged(object sender, System.EventArgs e)
        {
            updateStatus();
        }

        private void updateStatus()
        {
            var testString = textBoxTestString.Text;
            var regexString = textBoxRegularExpression.Text;

            // Both boxes must be non-empty; otherwise both labels turn gray and the input prompt
            // is shown.
            if ((testString.Length > 0) && (regexString.Length > 0))
            {
                try
                {
                    // The test text is the input and the second box is the pattern, and a match
                    // anywhere counts: pattern b against abc matches. A malformed pattern throws
                    // and falls into the catch below.
                    var isMatched = System.Text.RegularExpressions.Regex.IsMatch(testString, regexString);
                    labelMatched.BackColor = isMatched ? System.Drawing.Color.Green : System.Drawing.Color.Gray;
                    labelUnmatched.BackColor = isMatched ? System.Drawing.Color.Gray : System.Drawing.Color.Red;
                    labelStatusMessage.Text = isMatched ? Properties.Resources.REGULAR_EXPRESSION_TEXT_MATCHED : Properties.Resources.REGULAR_EXPRESSION_TEXT_UNMATCHED;
                    labelStatusMessage.ForeColor = System.Drawing.Color.Black;
                }
                catch
                {
                    // Exceptionは表示しない（偽パターンなどが入力されうるため）
                    labelMatched.BackColor = System.Drawing.Color.Gray;
                    labelUnmatched.BackColor = System.Drawing.Color.Gray;
                    labelStatusMessage.Text = Properties.Resources.REGULAR_EXPRESSION_ERROR;
                    labelStatusMessage.ForeColor = System.Drawing.Color.Red;
                }
            }
            else
            {
                labelMatched.BackColor = System.Drawing.Color.Gray;
                labelUnmatched.BackColor = System.Drawing.Color.Gray;
                labelStatusMessage.Text = Properties.Resources.REGULAR_EXPRESSION_PLEASE_INPUT;
                labelStatusMessage.ForeColor = System.Drawing.Color.Black;
            }
        }

        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            //ESC
            if ((System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.None) && (keyData == System.Windows.Forms.Keys.Escape))
            {
                Close();
                // Returning true marks Esc as handled; every other key goes to the base for normal
                // dialog handling.
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }
    }
}
