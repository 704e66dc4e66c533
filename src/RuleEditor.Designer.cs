namespace CalreDor
{
    partial class RuleEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The controls are disposed through base.Dispose. The components container only holds
            // items the designer registers there.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RuleEditor));
            this.textBoxRuleName = new System.Windows.Forms.TextBox();
            this.textBoxElementName = new System.Windows.Forms.TextBox();
            this.buttonAccept = new System.Windows.Forms.Button();
            this.labelRuleName = new System.Windows.Forms.Label();
            this.labelElementName = new System.Windows.Forms.Label();
            this.labelBackgroundColor = new System.Windows.Forms.Label();
            this.labelFontColor = new System.Windows.Forms.Label();
            this.labelBorderColor = new System.Windows.Forms.Label();
            this.buttonBackgroundColor = new System.Windows.Forms.Button();
            this.buttonFontColor = new System.Windows.Forms.Button();
            this.buttonBorderColor = new System.Windows.Forms.Button();
            this.groupBoxRuleAndClass = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelRuleAndClassInside = new System.Windows.Forms.TableLayoutPanel();
            this.labelHintMessage2 = new System.Windows.Forms.Label();
            this.labelPackageName = new System.Windows.Forms.Label();
            this.textBoxPackageName = new System.Windows.Forms.TextBox();
            this.labelHintMessage1 = new System.Windows.Forms.Label();
            this.groupBoxBackgroundAndFont = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelBackgroundAndFontInside = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelFontColor = new System.Windows.Forms.TableLayoutPanel();
            this.labelFontColorPreview = new System.Windows.Forms.Label();
            this.checkBoxFontColor = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelBackgroundColor = new System.Windows.Forms.TableLayoutPanel();
            this.labelBackgroundColorPreview = new System.Windows.Forms.Label();
            this.checkBoxBackgroundColor = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelBorderColor = new System.Windows.Forms.TableLayoutPanel();
            this.labelBorderColorPreview = new System.Windows.Forms.Label();
            this.checkBoxBorderColor = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelBorderWidth = new System.Windows.Forms.TableLayoutPanel();
            this.numericUpDownBorderWidth = new System.Windows.Forms.NumericUpDown();
            this.labelBorderWidth = new System.Windows.Forms.Label();
            this.labelBorderWidthPreview = new System.Windows.Forms.Label();
            this.checkBoxBorderWidth = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.colorDialogBackgroundColor = new System.Windows.Forms.ColorDialog();
            this.colorDialogFontColor = new System.Windows.Forms.ColorDialog();
            this.colorDialogBorderColor = new System.Windows.Forms.ColorDialog();
            this.tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelAcceptCancel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelRoot = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxRuleAndClass.SuspendLayout();
            this.tableLayoutPanelRuleAndClassInside.SuspendLayout();
            this.groupBoxBackgroundAndFont.SuspendLayout();
            this.tableLayoutPanelBackgroundAndFontInside.SuspendLayout();
            this.tableLayoutPanelFontColor.SuspendLayout();
            this.tableLayoutPanelBackgroundColor.SuspendLayout();
            this.tableLayoutPanelBorderColor.SuspendLayout();
            this.tableLayoutPanelBorderWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBorderWidth)).BeginInit();
            this.tableLayoutPanelParameters.SuspendLayout();
            this.tableLayoutPanelAcceptCancel.SuspendLayout();
            this.tableLayoutPanelRoot.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxRuleName
            // 
            resources.ApplyResources(this.textBoxRuleName, "textBoxRuleName");
            this.textBoxRuleName.Name = "textBoxRuleName";
            this.textBoxRuleName.TextChanged += new System.EventHandler(this.RuleNameChanged);
            // 
            // textBoxElementName
            // 
            resources.ApplyResources(this.textBoxElementName, "textBoxElementName");
            this.textBoxElementName.Name = "textBoxElementName";
            this.textBoxElementName.TextChanged += new System.EventHandler(this.ElementNameChanged);
            // 
            // buttonAccept
            // 
            resources.ApplyResources(this.buttonAccept, "buttonAccept");
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // labelRuleName
            // 
            resources.ApplyResources(this.labelRuleName, "labelRuleName");
            this.labelRuleName.Name = "labelRuleName";
            // 
            // labelElementName
            // 
            resources.ApplyResources(this.labelElementName, "labelElementName");
            this.labelElementName.Name = "labelElementName";
            // 
            // labelBackgroundColor
            // 
            resources.ApplyResources(this.labelBackgroundColor, "labelBackgroundColor");
            this.labelBackgroundColor.Name = "labelBackgroundColor";
            // 
            // labelFontColor
            // 
            resources.ApplyResources(this.labelFontColor, "labelFontColor");
            this.labelFontColor.Name = "labelFontColor";
            // 
            // labelBorderColor
            // 
            resources.ApplyResources(this.labelBorderColor, "labelBorderColor");
            this.labelBorderColor.Name = "labelBorderColor";
            // 
            // buttonBackgroundColor
            // 
            resources.ApplyResources(this.buttonBackgroundColor, "buttonBackgroundColor");
            this.buttonBackgroundColor.Name = "buttonBackgroundColor";
            this.buttonBackgroundColor.UseVisualStyleBackColor = true;
            this.buttonBackgroundColor.Click += new System.EventHandler(this.buttonBackgroundColor_Click);
            // 
            // buttonFontColor
            // 
            resources.ApplyResources(this.buttonFontColor, "buttonFontColor");
            this.buttonFontColor.Name = "buttonFontColor";
            this.buttonFontColor.UseVisualStyleBackColor = true;
            this.buttonFontColor.Click += new System.EventHandler(this.buttonFontColor_Click);
            // 
            // buttonBorderColor
            // 
            resources.ApplyResources(this.buttonBorderColor, "buttonBorderColor");
            this.buttonBorderColor.Name = "buttonBorderColor";
            this.buttonBorderColor.UseVisualStyleBackColor = true;
            this.buttonBorderColor.Click += new System.EventHandler(this.buttonBorderColor_Click);
            // 
            // groupBoxRuleAndClass
            // 
            this.groupBoxRuleAndClass.Controls.Add(this.tableLayoutPanelRuleAndClassInside);
            resources.ApplyResources(this.groupBoxRuleAndClass, "groupBoxRuleAndClass");
            this.groupBoxRuleAndClass.Name = "groupBoxRuleAndClass";
            this.groupBoxRuleAndClass.TabStop = false;
            // 
            // tableLayoutPanelRuleAndClassInside
            // 
            resources.ApplyResources(this.tableLayoutPanelRuleAndClassInside, "tableLayoutPanelRuleAndClassInside");
            this.tableLayoutPanelRuleAndClassInside.Controls.Add(this.labelRuleName, 0, 0);
            this.tableLayoutPanelRuleAndClassInside.Controls.Add(this.textBoxRuleName, 1, 0);
            this.tableLayoutPanelRuleAndClassInside.Controls.Add(this.labelHintMessage2, 1, 4);
            this.tableLayoutPanelRuleAndClassInside.Controls.Add(this.textBoxElementName, 1, 3);
            this.tableLayoutPanelRuleAndClassInside.Controls.Add(this.labelElementName, 0, 3);
            this.tableLayoutPanelRuleAndClassInside.Controls.Add(this.labelPackageName, 0, 2);
            this.tableLayoutPanelRuleAndClassInside.Controls.Add(this.textBoxPackageName, 1, 2);
            this.tableLayoutPanelRuleAndClassInside.Controls.Add(this.labelHintMessage1, 1, 1);
            this.tableLayoutPanelRuleAndClassInside.Name = "tableLayoutPanelRuleAndClassInside";
            // 
            // labelHintMessage2
            // 
            resources.ApplyResources(this.labelHintMessage2, "labelHintMessage2");
            this.labelHintMessage2.Name = "labelHintMessage2";
            // 
            // labelPackageName
            // 
            resources.ApplyResources(this.labelPackageName, "labelPackageName");
            this.labelPackageName.Name = "labelPackageName";
            // 
            // textBoxPackageName
            // 
            resources.ApplyResources(this.textBoxPackageName, "textBoxPackageName");
            this.textBoxPackageName.Name = "textBoxPackageName";
            this.textBoxPackageName.TextChanged += new System.EventHandler(this.PackageNameChanged);
            // 
            // labelHintMessage1
            // 
            resources.ApplyResources(this.labelHintMessage1, "labelHintMessage1");
            this.labelHintMessage1.Name = "labelHintMessage1";
            // 
            // groupBoxBackgroundAndFont
            // 
            this.groupBoxBackgroundAndFont.Controls.Add(this.tableLayoutPanelBackgroundAndFontInside);
            resources.ApplyResources(this.groupBoxBackgroundAndFont, "groupBoxBackgroundAndFont");
            this.groupBoxBackgroundAndFont.Name = "groupBoxBackgroundAndFont";
            this.groupBoxBackgroundAndFont.TabStop = false;
            // 
            // tableLayoutPanelBackgroundAndFontInside
            // 
            resources.ApplyResources(this.tableLayoutPanelBackgroundAndFontInside, "tableLayoutPanelBackgroundAndFontInside");
            this.tableLayoutPanelBackgroundAndFontInside.Controls.Add(this.tableLayoutPanelFontColor, 0, 0);
            this.tableLayoutPanelBackgroundAndFontInside.Controls.Add(this.tableLayoutPanelBackgroundColor, 0, 1);
            this.tableLayoutPanelBackgroundAndFontInside.Controls.Add(this.tableLayoutPanelBorderColor, 0, 2);
            this.tableLayoutPanelBackgroundAndFontInside.Controls.Add(this.tableLayoutPanelBorderWidth, 0, 3);
            this.tableLayoutPanelBackgroundAndFontInside.Name = "tableLayoutPanelBackgroundAndFontInside";
            // 
            // tableLayoutPanelFontColor
            // 
            resources.ApplyResources(this.tableLayoutPanelFontColor, "tableLayoutPanelFontColor");
            this.tableLayoutPanelFontColor.Controls.Add(this.labelFontColor, 1, 0);
            this.tableLayoutPanelFontColor.Controls.Add(this.buttonFontColor, 3, 0);
            this.tableLayoutPanelFontColor.Controls.Add(this.labelFontColorPreview, 2, 0);
            this.tableLayoutPanelFontColor.Controls.Add(this.checkBoxFontColor, 0, 0);
            this.tableLayoutPanelFontColor.Name = "tableLayoutPanelFontColor";
            // 
            // labelFontColorPreview
            // 
            resources.ApplyResources(this.labelFontColorPreview, "labelFontColorPreview");
            this.labelFontColorPreview.Name = "labelFontColorPreview";
            // 
            // checkBoxFontColor
            // 
            resources.ApplyResources(this.checkBoxFontColor, "checkBoxFontColor");
            this.checkBoxFontColor.Name = "checkBoxFontColor";
            this.checkBoxFontColor.UseVisualStyleBackColor = true;
            this.checkBoxFontColor.CheckedChanged += new System.EventHandler(this.checkBoxFontColor_CheckedChanged);
            // 
            // tableLayoutPanelBackgroundColor
            // 
            resources.ApplyResources(this.tableLayoutPanelBackgroundColor, "tableLayoutPanelBackgroundColor");
            this.tableLayoutPanelBackgroundColor.Controls.Add(this.labelBackgroundColor, 1, 0);
            this.tableLayoutPanelBackgroundColor.Controls.Add(this.buttonBackgroundColor, 3, 0);
            this.tableLayoutPanelBackgroundColor.Controls.Add(this.labelBackgroundColorPreview, 2, 0);
            this.tableLayoutPanelBackgroundColor.Controls.Add(this.checkBoxBackgroundColor, 0, 0);
            this.tableLayoutPanelBackgroundColor.Name = "tableLayoutPanelBackgroundColor";
            // 
            // labelBackgroundColorPreview
            // 
            resources.ApplyResources(this.labelBackgroundColorPreview, "labelBackgroundColorPreview");
            this.labelBackgroundColorPreview.Name = "labelBackgroundColorPreview";
            // 
            // checkBoxBackgroundColor
            // 
            resources.ApplyResources(this.checkBoxBackgroundColor, "checkBoxBackgroundColor");
            this.checkBoxBackgroundColor.Name = "checkBoxBackgroundColor";
            this.checkBoxBackgroundColor.UseVisualStyleBackColor = true;
            this.checkBoxBackgroundColor.CheckedChanged += new System.EventHandler(this.checkBoxBackgroundColor_CheckedChanged);
            // 
            // tableLayoutPanelBorderColor
            // 
            resources.ApplyResources(this.tableLayoutPanelBorderColor, "tableLayoutPanelBorderColor");
            this.tableLayoutPanelBorderColor.Controls.Add(this.labelBorderColor, 1, 0);
            this.tableLayoutPanelBorderColor.Controls.Add(this.buttonBorderColor, 3, 0);
            this.tableLayoutPanelBorderColor.Controls.Add(this.labelBorderColorPreview, 2, 0);
            this.tableLayoutPanelBorderColor.Controls.Add(this.checkBoxBorderColor, 0, 0);
            this.tableLayoutPanelBorderColor.Name = "tableLayoutPanelBorderColor";
            // 
            // labelBorderColorPreview
            // 
            resources.ApplyResources(this.labelBorderColorPreview, "labelBorderColorPreview");
            this.labelBorderColorPreview.Name = "labelBorderColorPreview";
            // 
            // checkBoxBorderColor
            // 
            resources.ApplyResources(this.checkBoxBorderColor, "checkBoxBorderColor");
            this.checkBoxBorderColor.Name = "checkBoxBorderColor";
            this.checkBoxBorderColor.UseVisualStyleBackColor = true;
            this.checkBoxBorderColor.CheckedChanged += new System.EventHandler(this.checkBoxBorderColor_CheckedChanged);
            // 
            // tableLayoutPanelBorderWidth
            // 
            resources.ApplyResources(this.tableLayoutPanelBorderWidth, "tableLayoutPanelBorderWidth");
            this.tableLayoutPanelBorderWidth.Controls.Add(this.numericUpDownBorderWidth, 3, 0);
            this.tableLayoutPanelBorderWidth.Controls.Add(this.labelBorderWidth, 1, 0);
            this.tableLayoutPanelBorderWidth.Controls.Add(this.labelBorderWidthPreview, 2, 0);
            this.tableLayoutPanelBorderWidth.Controls.Add(this.checkBoxBorderWidth, 0, 0);
            this.tableLayoutPanelBorderWidth.Name = "tableLayoutPanelBorderWidth";
            // 
            // numericUpDownBorderWidth
            // 
            resources.ApplyResources(this.numericUpDownBorderWidth, "numericUpDownBorderWidth");
            this.numericUpDownBorderWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownBorderWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownBorderWidth.Name = "numericUpDownBorderWidth";
            this.numericUpDownBorderWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelBorderWidth
            // 
            resources.ApplyResources(this.labelBorderWidth, "labelBorderWidth");
            this.labelBorderWidth.Name = "labelBorderWidth";
            // 
            // labelBorderWidthPreview
            // 
            resources.ApplyResources(this.labelBorderWidthPreview, "labelBorderWidthPreview");
            this.labelBorderWidthPreview.Name = "labelBorderWidthPreview";
            // 
            // checkBoxBorderWidth
            // 
            resources.ApplyResources(this.checkBoxBorderWidth, "checkBoxBorderWidth");
            this.checkBoxBorderWidth.Name = "checkBoxBorderWidth";
            this.checkBoxBorderWidth.UseVisualStyleBackColor = true;
            this.checkBoxBorderWidth.CheckedChanged += new System.EventHandler(this.checkBoxBorderWidth_CheckedChanged);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tableLayoutPanelParameters
            // 
            resources.ApplyResources(this.tableLayoutPanelParameters, "tableLayoutPanelParameters");
            this.tableLayoutPanelParameters.Controls.Add(this.groupBoxRuleAndClass, 0, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.groupBoxBackgroundAndFont, 1, 0);
            this.tableLayoutPanelParameters.Name = "tableLayoutPanelParameters";
            // 
            // tableLayoutPanelAcceptCancel
            // 
            resources.ApplyResources(this.tableLayoutPanelAcceptCancel, "tableLayoutPanelAcceptCancel");
            this.tableLayoutPanelAcceptCancel.Controls.Add(this.buttonAccept, 1, 0);
            this.tableLayoutPanelAcceptCancel.Controls.Add(this.buttonCancel, 2, 0);
            this.tableLayoutPanelAcceptCancel.Name = "tableLayoutPanelAcceptCancel";
            // 
            // tableLayoutPanelRoot
            // 
            resources.ApplyResources(this.tableLayoutPanelRoot, "tableLayoutPanelRoot");
            this.tableLayoutPanelRoot.Controls.Add(this.tableLayoutPanelAcceptCancel, 0, 1);
            this.tableLayoutPanelRoot.Controls.Add(this.tableLayoutPanelParameters, 0, 0);
            this.tableLayoutPanelRoot.Name = "tableLayoutPanelRoot";
            // 
            // RuleEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelRoot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RuleEditor";
            this.groupBoxRuleAndClass.ResumeLayout(false);
            this.tableLayoutPanelRuleAndClassInside.ResumeLayout(false);
            this.tableLayoutPanelRuleAndClassInside.PerformLayout();
            this.groupBoxBackgroundAndFont.ResumeLayout(false);
            this.tableLayoutPanelBackgroundAndFontInside.ResumeLayout(false);
            this.tableLayoutPanelFontColor.ResumeLayout(false);
            this.tableLayoutPanelFontColor.PerformLayout();
            this.tableLayoutPanelBackgroundColor.ResumeLayout(false);
            this.tableLayoutPanelBackgroundColor.PerformLayout();
            this.tableLayoutPanelBorderColor.ResumeLayout(false);
            this.tableLayoutPanelBorderColor.PerformLayout();
            this.tableLayoutPanelBorderWidth.ResumeLayout(false);
            this.tableLayoutPanelBorderWidth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBorderWidth)).EndInit();
            this.tableLayoutPanelParameters.ResumeLayout(false);
            this.tableLayoutPanelAcceptCancel.ResumeLayout(false);
            this.tableLayoutPanelRoot.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TextBox textBoxRuleName;
        private System.Windows.Forms.TextBox textBoxElementName;
        private System.Windows.Forms.Button buttonAccept;
        private System.Windows.Forms.Label labelRuleName;
        private System.Windows.Forms.Label labelElementName;
        private System.Windows.Forms.Label labelBackgroundColor;
        private System.Windows.Forms.Label labelFontColor;
        private System.Windows.Forms.Label labelBorderColor;
        private System.Windows.Forms.Button buttonBackgroundColor;
        private System.Windows.Forms.Button buttonFontColor;
        private System.Windows.Forms.Button buttonBorderColor;
        private System.Windows.Forms.GroupBox groupBoxRuleAndClass;
        private System.Windows.Forms.GroupBox groupBoxBackgroundAndFont;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ColorDialog colorDialogBackgroundColor;
        private System.Windows.Forms.ColorDialog colorDialogFontColor;
        private System.Windows.Forms.ColorDialog colorDialogBorderColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParameters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRuleAndClassInside;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBorderColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFontColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBackgroundColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBackgroundAndFontInside;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAcceptCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRoot;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBorderWidth;
        private System.Windows.Forms.NumericUpDown numericUpDownBorderWidth;
        private System.Windows.Forms.Label labelBorderWidth;
        private System.Windows.Forms.Label labelHintMessage2;
        private System.Windows.Forms.Label labelFontColorPreview;
        private System.Windows.Forms.Label labelBackgroundColorPreview;
        private System.Windows.Forms.Label labelBorderColorPreview;
        private System.Windows.Forms.Label labelBorderWidthPreview;
        private System.Windows.Forms.Label labelPackageName;
        private System.Windows.Forms.TextBox textBoxPackageName;
        private System.Windows.Forms.Label labelHintMessage1;
        private System.Windows.Forms.CheckBox checkBoxFontColor;
        private System.Windows.Forms.CheckBox checkBoxBackgroundColor;
        private System.Windows.Forms.CheckBox checkBoxBorderColor;
        private System.Windows.Forms.CheckBox checkBoxBorderWidth;
    }
}
