/*
 * Runs a modal editor for a single rule: a name, package and element regular expressions, and
 * optional font, background and border colors and a border width. A caller constructs the form,
 * calls Setup to load values into the fields and controls, shows it, then reads IsAccept and the
 * getters once it closes. Colors are kept in the fields in a byte order with red in the low byte
 * and are converted to ARGB only for the preview labels and color dialogs. Every text or checkbox
 * change runs checkValues, which rewrites the two hint labels and enables Accept only when the
 * name and pattern inputs are valid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CalreDor {
    public partial class RuleEditor : Form {
        /// <summary>
        /// Set to true only by the Accept button; Cancel, Escape and closing the window all leave
        /// it false.
        /// </summary>
        private bool mAccept = false;
        private string mRuleName = "";
        private string mPackageName = "";
        private string mElementName = "";
        /// <summary>
        /// Names already taken by other rules; checkValues rejects a rule name found here. Setup
        /// must assign it before any control change can trigger checkValues.
        /// </summary>
        private List<string> mExistingRuleNameList;
        private bool mUseFontColor = false;
        /// <summary>
        /// The color fields hold red in bits 0-7, green in 8-15 and blue in 16-23, with no alpha,
        /// as produced by argb_to_xbgr.
        /// </summary>
        private int mFontColor;
        private bool mUseBackgroundColor = false;
        private int mBackgroundColor;
        private bool mUseBorderColor;
        private int mBorderColor;
        private bool mUseBorderWidth;
        private int mBorderWidth = 1;

        public RuleEditor() {
            InitializeComponent();
        }

        public void Setup(List<string> existingRuleNameList,
            string ruleName, string packageName, string elementName,
            bool useFontColor, int fontColor,
            bool useBackgroundColor, int backgroundColor,
            bool useBorderColor, int borderColor,
            bool useBorderWidth, int borderWidth) {
            // Assigned first because the checkbox and text box assignments below can fire handlers
            // that call checkValues, and checkValues reads this list.
            mExistingRuleNameList = existingRuleNameList;
            mRuleName = ruleName;
            mPackageName = packageName;
            mElementName = elementName;
            mUseFontColor = useFontColor;
            mFontColor = fontColor;
            mUseBackgroundColor = useBackgroundColor;
            mBackgroundColor = backgroundColor;
            mUseBorderColor = useBorderColor;
            mBorderColor = borderColor;
            mUseBorderWidth = useBorderWidth;
            mBorderWidth = borderWidth;

            // Setting Checked raises CheckedChanged only when the value differs from the current
            // state; that handler re-reads the same flag and runs checkValues.
            checkBoxFontColor.Checked = mUseFontColor;
            checkBoxBackgroundColor.Checked = mUseBackgroundColor;
            checkBoxBorderColor.Checked = mUseBorderColor;
            checkBoxBorderWidth.Checked = mUseBorderWidth;

            labelBackgroundColorPreview.BackColor = System.Drawing.Color.FromArgb(xbgr_to_argb(mBackgroundColor));
            labelFontColorPreview.BackColor = System.Drawing.Color.FromArgb(xbgr_to_argb(mFontColor));
            labelBorderColorPreview.BackColor = System.Drawing.Color.FromArgb(xbgr_to_argb(mBorderColor));

            // NumericUpDown throws ArgumentOutOfRangeException outside its range, which the
            // designer sets to 1 through 5, so borderWidth must fall within that range.
            numericUpDownBorderWidth.Value = mBorderWidth;

            colorDialogBackgroundColor.Color = System.Drawing.Color.FromArgb(xbgr_to_argb(mBackgroundColor));
            colorDialogFontColor.Color = System.Drawing.Color.FromArgb(xbgr_to_argb(mFontColor));
            colorDialogBorderColor.Color = System.Drawing.Color.FromArgb(xbgr_to_argb(mBorderColor));

            textBoxRuleName.Text = mRuleName;
            textBoxPackageName.Text = mPackageName;
            textBoxElementName.Text = mElementName;

            // Runs once more so the hints, the Accept button and the enabled state are correct
            // even when no assignment above raised a change event.
            checkValues();
        }

        public bool IsAccept() {
            return mAccept;
        }

        public string GetRuleName() {
            return mRuleName;
        }

        public string GetPackageName() {
            return mPackageName;
        }

        public string GetElementName() {
            return mElementName;
        }

        public bool GetUseFontColor() {
            return mUseFontColor;
        }

        public int GetFontColor() {
            return mFontColor;
        }

        public bool GetUseBackgroundColor() {
            return mUseBackgroundColor;
        }

        public int GetBackgroundColor() {
            return mBackgroundColor;
        }

        public bool GetUseBorderColor() {
            return mUseBorderColor;
        }

        public int GetBorderColor() {
            return mBorderColor;
        }

        public bool GetUseBorderWidth() {
            return mUseBorderWidth;
        }

        public int GetBorderWidth() {
            return mBorderWidth;
        }

        // ----- Event handlers.

        private void buttonAccept_Click(object sender, EventArgs e) {
            // The use flags and colors are already updated as the user changes them, so only the
            // text boxes and the width are copied here.
            mAccept = true;

            mRuleName = textBoxRuleName.Text;
            mPackageName = textBoxPackageName.Text;
            mElementName = textBoxElementName.Text;
            // The control allows only whole numbers from 1 to 5, so the conversion never truncates
            // or overflows.
            mBorderWidth = Decimal.ToInt32(numericUpDownBorderWidth.Value);

            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            mAccept = false;
            this.Close();
        }

        /// <summary>
        /// Moves red from bits 16-23 down to bits 0-7, moves blue up, and drops alpha; for example
        /// ARGB 0xFF112233 (red 0x11, green 0x22, blue 0x33) becomes 0x00332211.
        /// </summary>
        private int argb_to_xbgr(int argb) {
            int cr = (argb >> 16) & 0xff;
            int cg = (argb >> 8) & 0xff;
            int cb = (argb >> 0) & 0xff;
            return (cb << 16) | (cg << 8) | (cr << 0);
        }

        /// <summary>
        /// Swaps the byte at bits 16-23 with the one at bits 0-7 and forces full opacity; for
        /// example 0x00332211 becomes 0xFF112233, undoing argb_to_xbgr.
        /// </summary>
        private int xbgr_to_argb(int xbgr) {
            int cr = (xbgr >> 16) & 0xff;
            int cg = (xbgr >> 8) & 0xff;
            int cb = (xbgr >> 0) & 0xff;
            return (0xff << 24) | (cb << 16) | (cg << 8) | cr;
        }

        private void buttonBackgroundColor_Click(object sender, EventArgs e) {
            // The field and preview change only when the dialog returns OK; any other result
            // leaves the previous color in place.
            if (colorDialogBackgroundColor.ShowDialog() == DialogResult.OK) {
                Color c = colorDialogBackgroundColor.Color;
                mBackgroundColor = argb_to_xbgr(c.ToArgb());
                labelBackgroundColorPreview.BackColor = System.Drawing.Color.FromArgb(xbgr_to_argb(mBackgroundColor));
            }
        }

        private void buttonFontColor_Click(object sender, EventArgs e) {
            if (colorDialogFontColor.ShowDialog() == DialogResult.OK) {
                Color c = colorDialogFontColor.Color;
                mFontColor = argb_to_xbgr(c.ToArgb());
                labelFontColorPreview.BackColor = System.Drawing.Color.FromArgb(xbgr_to_argb(mFontColor));
            }
        }

        private void buttonBorderColor_Click(object sender, EventArgs e) {
            if (colorDialogBorderColor.ShowDialog() == DialogResult.OK) {
                Color c = colorDialogBorderColor.Color;
                mBorderColor = argb_to_xbgr(c.ToArgb());
                labelBorderColorPreview.BackColor = System.Drawing.Color.FromArgb(xbgr_to_argb(mBorderColor));
            }
        }

        private void RuleNameChanged(object sender, EventArgs e) {
            checkValues();
        }

        private void PackageNameChanged(object sender, EventArgs e) {
            checkValues();
        }

        private void ElementNameChanged(object sender, EventArgs e) {
            checkValues();
        }

        /// <summary>
        /// Validates in two independent parts, the rule name into labelHintMessage1 and the
        /// patterns into labelHintMessage2, and enables Accept only if both pass. Each part shows
        /// one message at a time, so the later failing check decides which message appears.
        /// </summary>
        private void checkValues() {
            string ruleName = textBoxRuleName.Text;
            string packageName = textBoxPackageName.Text;
            string elementName = textBoxElementName.Text;
            bool bAccept = true;

            if (ruleName.Length > 0) {
                // The comma test comes before the duplicate test, so a name that contains a comma
                // always shows the illegal-character message.
                if (ruleName.IndexOf(',') >= 0) {
                    // Comma is unavailable.
                    labelHintMessage1.ForeColor = System.Drawing.Color.Red;
                    labelHintMessage1.Text = Properties.Resources.MESSAGE1_ERROR_ILLEGAL_CHARACTER_IN_RULE_NAME;
                    bAccept = false;
                } else if (mExistingRuleNameList.IndexOf(ruleName) >= 0) {
                    // Duplicated.
                    labelHintMessage1.ForeColor = System.Drawing.Color.Red;
                    labelHintMessage1.Text = Properties.Resources.MESSAGE1_ERROR_ALREADY_EXIST_RULE_NAME;
                    bAccept = false;
                } else {
                    labelHintMessage1.ForeColor = System.Drawing.Color.Black;
                    labelHintMessage1.Text = "";
                }
            } else {
                labelHintMessage1.ForeColor = System.Drawing.Color.Red;
                labelHintMessage1.Text = Properties.Resources.MESSAGE1_ERROR_PLEASE_INPUT_RULE_NAME;
                bAccept = false;
            }

            // Only one of the two patterns needs to be non-empty; an empty pattern compiles and
            // matches any input.
            if (packageName.Length > 0 || elementName.Length > 0) {
                string testString = "ABCDEF";
                bool isError = false;
                try {
                    // The result is discarded because the call is only a syntax check: an invalid
                    // pattern makes Regex throw, which marks the input as an error.
                    Regex.IsMatch(testString, packageName);
                } catch {
                    labelHintMessage2.ForeColor = System.Drawing.Color.Red;
                    labelHintMessage2.Text = Properties.Resources.MESSAGE2_ERROR_ILLEGAL_PACKAGE_REGULAR_EXPRESSION;
                    isError = true;
                }

                try {
                    Regex.IsMatch(testString, elementName);
                } catch {
                    labelHintMessage2.ForeColor = System.Drawing.Color.Red;
                    labelHintMessage2.Text = Properties.Resources.MESSAGE2_ERROR_ILLEGAL_ELEMENT_REGULAR_EXPRESSION;
                    isError = true;
                }

                // When the comma checks fail they run after the regex checks and overwrite their
                // message, so a comma error hides a regex error; likewise an element message
                // replaces a package message.
                if (packageName.IndexOf(',') >= 0) {
                    // Comma is unavailable.
                    labelHintMessage2.ForeColor = System.Drawing.Color.Red;
                    labelHintMessage2.Text = Properties.Resources.MESSAGE2_ERROR_ILLEGAL_CHARACTER_IN_PACKAGE_NAME;
                    isError = true;
                }

                if (elementName.IndexOf(',') >= 0) {
                    // Comma is unavailable.
                    labelHintMessage2.ForeColor = System.Drawing.Color.Red;
                    labelHintMessage2.Text = Properties.Resources.MESSAGE2_ERROR_ILLEGAL_CHARACTER_IN_ELEMENT_NAME;
                    isError = true;
                }

                if (isError) {
                    bAccept = false;
                } else {
                    labelHintMessage2.ForeColor = System.Drawing.Color.Black;
                    labelHintMessage2.Text = "";
                }
            } else {
                labelHintMessage2.ForeColor = System.Drawing.Color.Red;
                labelHintMessage2.Text = Properties.Resources.MESSAGE2_ERROR_PLEASE_INPUT_PACKAGE_AND_ELEMENT_NAME;
                bAccept = false;
            }

            buttonAccept.Enabled = bAccept;

            // Runs on every validation pass so the color and width controls follow the use flags
            // after each checkbox change.
            updateComponentsEnabled();
        }

        /// <summary>
        /// Greys out each group's label, preview and picker whenever its use flag is off, while the
        /// checkbox itself stays active so the group can be re-enabled.
        /// </summary>
        private void updateComponentsEnabled() {
            labelFontColor.Enabled = mUseFontColor;
            labelFontColorPreview.Enabled = mUseFontColor;
            buttonFontColor.Enabled = mUseFontColor;

            labelBackgroundColor.Enabled = mUseBackgroundColor;
            labelBackgroundColorPreview.Enabled = mUseBackgroundColor;
            buttonBackgroundColor.Enabled = mUseBackgroundColor;

            labelBorderColor.Enabled = mUseBorderColor;
            labelBorderColorPreview.Enabled = mUseBorderColor;
            buttonBorderColor.Enabled = mUseBorderColor;

            labelBorderWidth.Enabled = mUseBorderWidth;
            labelBorderWidthPreview.Enabled = mUseBorderWidth;
            numericUpDownBorderWidth.Enabled = mUseBorderWidth;
        }

        protected override bool ProcessDialogKey(Keys keyData) {
            // Escape with no modifier keys closes the form like Cancel; returning true consumes
            // the key so base handling does not see it.
            if ((Control.ModifierKeys == Keys.None) && (keyData == Keys.Escape)) {
                this.Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void checkBoxFontColor_CheckedChanged(object sender, EventArgs e) {
            // Only a fully checked box counts as in use; an indeterminate state is treated as
            // unchecked.
            mUseFontColor = (checkBoxFontColor.CheckState == CheckState.Checked) ? true : false;
            checkValues();
        }

        private void checkBoxBackgroundColor_CheckedChanged(object sender, EventArgs e) {
            mUseBackgroundColor = (checkBoxBackgroundColor.CheckState == CheckState.Checked) ? true : false;
            checkValues();
        }

        private void checkBoxBorderColor_CheckedChanged(object sender, EventArgs e) {
            mUseBorderColor = (checkBoxBorderColor.CheckState == CheckState.Checked) ? true : false;
            checkValues();
        }

        private void checkBoxBorderWidth_CheckedChanged(object sender, EventArgs e) {
            mUseBorderWidth = (checkBoxBorderWidth.CheckState == CheckState.Checked) ? true : false;
            checkValues();
        }
    }
}
