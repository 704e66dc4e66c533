/*
 * Holds one rule: a name, package and element name texts, a target of model or diagram, and three
 * colors plus a border width, each paired with a flag saying whether it is used. FromString reads
 * a comma-separated line in a seven- or twelve-column layout. ToString writes only the
 * twelve-column one, so a line written and read back passes through the newer branch. Setters and
 * getters store and return fields unchanged, with no validation.
 */
using System;
using System.Linq;

namespace CalreDor
{
    public class Rule
    {
        /// <summary>
        /// Written by name; Enum.Parse in FromString is case-sensitive as called, so diagram in
        /// lower case throws, while a numeric text such as 1 parses to Diagram.
        /// </summary>
        public enum Target
        {
            Model,
            Diagram
        }
        private string mRuleName;

        private string mPackageName;
        private string mElementName;
        private Target mTarget;

        /// <summary>
        /// Each style value is stored and written even while its flag is false; the flag alone
        /// records whether it is in use.
        /// </summary>
        private bool mUseFontColor;
        /// <summary>
        /// Colors are written as at least six uppercase hex digits: 255 becomes 0000FF and 0xFF0000
        /// becomes FF0000.
        /// </summary>
        private int mFontColor;

        private bool mUseBackgroundColor;
        private int mBackgroundColor;

        private bool mUseBorderColor;
        private int mBorderColor;

        private bool mUseBorderWidth;
        /// <summary>
        /// The border width is written and read as a plain decimal integer, not hex.
        /// </summary>
        private int mBorderWidth;

        /// <summary>
        /// Stores every argument as given, without checks.
        /// </summary>
        public Rule(string ruleName, string packageName, string elementName, Target target, bool useFontColor, int fontColor, bool useBackgroundColor, int backgroundColor, bool useBorderColor, int borderColor, bool useBorderWidth, int borderWidth)
        {
            mRuleName = ruleName;
            mPackageName = packageName;
            mElementName = elementName;
            mTarget = target;
            mUseFontColor = useFontColor;
            mFontColor = fontColor;
            mUseBackgroundColor = useBackgroundColor;
            mBackgroundColor = backgroundColor;
            mUseBorderColor = useBorderColor;
            mBorderColor = borderColor;
            mUseBorderWidth = useBorderWidth;
            mBorderWidth = borderWidth;
        }

        /// <summary>
        /// Make instance from a line of inifile
        /// </summary>
        /// <param name="line">a line of inifile</param>
        /// <returns>Rule instance</returns>
        public static Rule FromString(string line)
        {
            // Splits on every comma with no quoting, so a comma inside a name adds a column and
            // changes the count tested below.
            var columns = line.Split(',');
            var count = columns.Length;

            //Version 1.0.0
            //ボーダー幅追加前
            if (count == 7)
            {
                //Split
                var ruleName = columns[0];
                var packageName = columns[1];
                var elementName = columns[2];
                // The old layout orders background, font, border color, then width, unlike the
                // newer layout where font comes first. Colors are bare hex digits with no 0x
                // prefix: 00FF00 gives 65280.
                var backgroundColor = int.Parse(columns[3], System.Globalization.NumberStyles.HexNumber);
                var fontColor = int.Parse(columns[4], System.Globalization.NumberStyles.HexNumber);
                var borderColor = int.Parse(columns[5], System.Globalization.NumberStyles.HexNumber);
                // A malformed number throws FormatException here rather than producing null.
                var borderWidth = int.Parse(columns[6], System.Globalization.NumberStyles.Integer);

                //true
                var target = Target.Diagram;
                // The old layout has no target or flags, so it is read as a diagram rule with
                // every style value in use.
                var useFontColor = true;
                var useBackgroundColor = true;
                var useBorderColor = true;
                var useBorderWidth = true;

                return new Rule(ruleName, packageName, elementName, target, useFontColor, fontColor, useBackgroundColor, backgroundColor, useBorderColor, borderColor, useBorderWidth, borderWidth);
            }

            //Version 1.1.0
            //ターゲット、カラー設定有効フラグ追加
            if (count == 12)
            {
                //Split
                var ruleName = columns[0];
                var packageName = columns[1];
                var elementName = columns[2];
                // Newer layout: name, package, element, target, then flag and value pairs for
                // font, background, border color and border width. An unknown target text throws
                // ArgumentException.
                var target = (Target)Enum.Parse(typeof(Target), columns[3]);

                // bool.Parse ignores case, so True and true read alike; any other text throws
                // FormatException.
                var useFontColor = bool.Parse(columns[4]);
                var fontColor = int.Parse(columns[5], System.Globalization.NumberStyles.HexNumber);

                var useBackgroundColor = bool.Parse(columns[6]);
                var backgroundColor = int.Parse(columns[7], System.Globalization.NumberStyles.HexNumber);

                var useBorderColor = bool.Parse(columns[8]);
                var borderColor = int.Parse(columns[9], System.Globalization.NumberStyles.HexNumber);

                var useBorderWidth = bool.Parse(columns[10]);
                var borderWidth = int.Parse(columns[11], System.Globalization.NumberStyles.Integer);

                return new Rule(ruleName, packageName, elementName, target, useFontColor, fontColor, useBackgroundColor, backgroundColor, useBorderColor, borderColor, useBorderWidth, borderWidth);
            }

            // Any other column count returns null instead of throwing; an empty line splits into
            // one column and lands here.
            return null;
        }

        /// <summary>
        /// Make a line of inifile from instance
        /// </summary>
        /// <returns>a line of inifile</returns>
        public override string ToString()
        {
            // Writes the twelve columns in the order FromString expects, with booleans as True or
            // False. Example: R,P,E,Diagram,True,000000,False,FFFF00,True,FF0000,True,2 is a
            // diagram rule with black font, unused yellow background, red border and width 2.
            return string.Format(
                "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}",
                GetRuleName(),
                GetPackageName(),
                GetElementName(),
                GetTarget().ToString(),
                GetUseFontColor(),
                GetFontColor().ToString("X6"),
                GetUseBackgroundColor(),
                GetBackgroundColor().ToString("X6"),
                GetUseBorderColor(),
                GetBorderColor().ToString("X6"),
                GetUseBorderWidth(),
                GetBorderWidth());
        }

        /// <summary>
        /// mRuleNameのSetメソッド
        /// </summary>
        /// <param name="ruleName">ruleName</param>
        public void SetRuleName(string ruleName)
        {
            // Like the constructor, setters accept any value; a comma in a name set here is
            // written unchanged by ToString.
            mRuleName = ruleName;
        }

        /// <summary>
        /// mPackageNameのSetメソッド
        /// </summary>
        /// <param name="packageName">packageName</param>
        public void SetPackageName(string packageName)
        {
            mPackageName = packageName;
        }

        /// <summary>
        /// mElementNameのSetメソッド
        /// </summary>
        /// <param name="elementName">elementName</param>
        public void SetElementName(string elementName)
        {
            mElementName = elementName;
        }

        /// <summary>
        /// mTargetのSetメソッド
        /// </summary>
        /// <param name="target">target</param>
        public void SetTarget(Target target)
        {
            mTarget = target;
        }

        /// <summary>
        /// mUseFontColorのSetメソッド
        /// </summary>
        /// <param name="useFontColor">useFontColor</param>
        public void SetUseFontColor(bool useFontColor)
        {
            mUseFontColor = useFontColor;
        }

        /// <summary>
        /// mFontColorのSetメソッド
        /// </summary>
        /// <param name="fontColor">fontColor</param>
        public void SetFontColor(int fontColor)
        {
            mFontColor = fontColor;
        }

        /// <summary>
        /// mUseBackgroundColorのSetメソッド
        /// </summary>
        /// <param name="useBackgroundColor">useBackgroundColor</param>
        public void SetUseBackgroundColor(bool useBackgroundColor)
        {
            mUseBackgroundColor = useBackgroundColor;
        }

        /// <summary>
        /// mBackgroundColorのSetメソッド
        /// </summary>
        /// <param name="backgroundColor">backgroundColor</param>
        public void SetBackgroundColor(int backgroundColor)
        {
            mBackgroundColor = backgroundColor;
        }

        /// <summary>
        /// mUseBorderColorのSetメソッド
        /// </summary>
        /// <param name="useBorderColor">useBorderColor</param>
        public void SetUseBorderColor(bool useBorderColor)
        {
            mUseBorderColor = useBorderColor;
        }

        /// <summary>
        /// mBorderColorのSetメソッド
        /// </summary>
        /// <param name="borderColor">borderColor</param>
        public void SetBorderColor(int borderColor)
        {
            mBorderColor = borderColor;
        }

        /// <summary>
        /// mUseBorderWidthのSetメソッド
        /// </summary>
        /// <param name="useBorderWidth">useBorderWidth</param>
        public void SetUseBorderWidth(bool useBorderWidth)
        {
            mUseBorderWidth = useBorderWidth;
        }

        /// <summary>
        /// mBorderWidthのSetメソッド
        /// </summary>
        /// <param name="borderWidth">borderWidth</param>
        public void SetBorderWidth(int borderWidth)
        {
            mBorderWidth = borderWidth;
        }

        /// <summary>
        /// mRuleNameのGetメソッド
        /// </summary>
        /// <returns>mRuleName</returns>
        public string GetRuleName()
        {
            // ToString reads every field through these getters.
            return mRuleName;
        }

        /// <summary>
        /// mPackageNameのGetメソッド
        /// </summary>
        /// <returns>mPackageName</returns>
        public string GetPackageName()
        {
            return mPackageName;
        }

        /// <summary>
        /// mElementNameのGetメソッド
        /// </summary>
        /// <returns>mElementName</returns>
        public string GetElementName()
        {
            return mElementName;
        }

        /// <summary>
        /// mTargetのGetメソッド
        /// </summary>
        /// <returns>mTarget</returns>
        public Target GetTarget()
        {
            return mTarget;
        }

        /// <summary>
        /// mUseFontColorのGetメソッド
        /// </summary>
        /// <returns>mUseFontColor</returns>
        public bool GetUseFontColor()
        {
            return mUseFontColor;
        }

        /// <summary>
        /// mFontColorのGetメソッド
        /// </summary>
        /// <returns>mFontColor</returns>
        public int GetFontColor()
        {
            return mFontColor;
        }

        /// <summary>
        /// mUseBackgroundColorのGetメソッド
        /// </summary>
        /// <returns>mUseBackgroundColor</returns>
        public bool GetUseBackgroundColor()
        {
            return mUseBackgroundColor;
        }

        /// <summary>
        /// mBackgroundColorのGetメソッド
        /// </summary>
        /// <returns>mBackgroundColor</returns>
        public int GetBackgroundColor()
        {
            return mBackgroundColor;
        }

        /// <summary>
        /// mUseBorderColorのGetメソッド
        /// </summary>
        /// <returns>mUseBorderColor</returns>
        public bool GetUseBorderColor()
        {
            return mUseBorderColor;
        }

        /// <summary>
        /// mBorderColorのGetメソッド
        /// </summary>
        /// <returns>mBorderColor</returns>
        public int GetBorderColor()
        {
            return mBorderColor;
        }

        /// <summary>
        /// mUseBorderWidthのGetメソッド
        /// </summary>
        /// <returns>mUseBorderWidth</returns>
        public bool GetUseBorderWidth()
        {
            return mUseBorderWidth;
        }

        /// <summary>
        /// mBorderWidthのGetメソッド
        /// </summary>
        /// <returns>mBorderWidth</returns>
        public int GetBorderWidth()
        {
            return mBorderWidth;
        }
    }
}
