/*
 * Serves as the EA add-in entry point. Each of the three EA_ callbacks first sets the thread
 * culture from the saved language. It then hands menu building to MenuBuilder or dispatches a
 * click by comparing the item name with localized resource strings. Rules live in one RuleManager
 * shared with MenuBuilder. Menu actions that change rules export the autosave file afterwards, and
 * the constructor imports it again. ExecuteRule styles diagram objects whose package and element
 * names match a rule's patterns.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EA;

namespace CalreDor {
	public class Main {
		/// <summary>
		/// Both files sit in the folder from GetDefaultRuleFileDirectory; CultureSetting.Read
		/// applies the language file line by line, so the last recognised display name wins.
		/// </summary>
		private const string LANGUAGE_SETTING_FILE_NAME = "language.config";
		private const string AUTOSAVE_FILE_NAME = "autosave.rules";

		/// <summary>
		/// Arguments for Element.SetAppearance, used only for rules whose target is not the
		/// diagram.
		/// </summary>
		private const int APPEARANCE_SCOPE_LOCAL = 1;
		private const int APPEARANCE_ITEM_BACKGROUND_COLOR = 0;
		private const int APPEARANCE_ITEM_FONT_COLOR = 1;
		private const int APPEARANCE_ITEM_BORDER_COLOR = 2;
		private const int APPEARANCE_ITEM_BORDER_WIDTH = 3;

		/// <summary>
		/// Starts at the default folder, then follows the folder of the last exported or imported
		/// file; both file dialogs open there.
		/// </summary>
		private string mRulesDirectory;

		/// <summary>
		/// Shared with MenuBuilder, so the menus list the same rules the click handlers edit and
		/// execute.
		/// </summary>
		private RuleManager mRuleManager = new RuleManager();
        private MenuBuilder mMenuBuilder;
        private CultureSetting mCultureSetting = new CultureSetting();
		
		/// <summary>
		/// The language file is read before CultureOverWrite so the cached language is the saved
		/// one rather than index 0 (English, en). The culture is set before MenuBuilder is built
		/// and rules are imported. A missing file makes Read return false and leaves index 0.
		/// </summary>
		public Main(){
            this.CultureRead();
            this.CultureOverWrite(); // カルチャー変更を実行
			mRulesDirectory = GetDefaultRuleFileDirectory();
            mMenuBuilder = new MenuBuilder(mRuleManager, mCultureSetting);
			ImportAutoSaveFile();
		}

		// this method is used for menu creation.
		/// Called from EA.
		public object EA_GetMenuItems(Repository repository, string menuLocation, string menuName) {
            // Culture is per thread, so it is reapplied on every callback before any resource
            // string is read.
            this.CultureOverWrite(); // カルチャー変更を実行
            return mMenuBuilder.EA_GetMenuItems(repository, menuLocation, menuName);
		}

		/// Called from EA.
		public void EA_GetMenuState(Repository repository, string menuLocation, string menuName, string itemName, ref bool isEnabled, ref bool isChecked) {
            this.CultureOverWrite(); // カルチャー変更を実行
			mMenuBuilder.EA_GetMenuState(repository, menuLocation, menuName, itemName, ref isEnabled, ref isChecked);
		}

		/// Called from EA.
		public void EA_MenuClick(Repository Repository, string MenuLocation, string MenuName, string ItemName) {
            this.CultureOverWrite(); // カルチャー変更を実行
			// Items are told apart by localized text, which matches only because CultureOverWrite
			// set the same cached culture the menus were built with.
			if (ItemName == Properties.Resources.MENUITEM_EXECUTE) {
				ExecuteRule(Repository);
			} else if (ItemName == Properties.Resources.MENUITEM_RULE_APPEND) {
				AppendRule();
				ExportAutoSaveFile();
			} else if (ItemName == Properties.Resources.MENUITEM_RULE_EDIT) {
				// The submenu name is the MENUITEM_RULE text followed by the rule name, so cutting
				// that prefix's length leaves the rule name.
				EditRule(MenuName.Substring(Properties.Resources.MENUITEM_RULE.Length));
				ExportAutoSaveFile();
			} else if (ItemName == Properties.Resources.MENUITEM_RULE_REMOVE) {
				RemoveRule(MenuName.Substring(Properties.Resources.MENUITEM_RULE.Length));
				ExportAutoSaveFile();
			} else if (ItemName == Properties.Resources.MENUITEM_RULE_REMOVE_ALL) {
                // Answering No changes nothing; on Yes the cleared state is exported to the
                // autosave file at once.
                if (MessageBox.Show(Properties.Resources.CONFIRMATION_MESSAGE_REMOVE_ALL_RULES, Properties.Resources.DIALOG_TITLE, MessageBoxButtons.YesNo) ==
					DialogResult.Yes)
				{
					mRuleManager.clear();
					ExportAutoSaveFile();
				}
			} else if (ItemName == Properties.Resources.MENUITEM_RULEFILE_EXPORT) {
				SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = Properties.Resources.FILE_DIALOG_FILTER;
				dialog.InitialDirectory = mRulesDirectory;
                dialog.Title = Properties.Resources.EXPORT_DIALOG_TITLE;
				if (dialog.ShowDialog() == DialogResult.OK) {
					string fileName = dialog.FileName;
					mRuleManager.export(fileName);
					// Remembered so the next dialog opens in this folder.
					mRulesDirectory = System.IO.Path.GetDirectoryName(fileName);
                    MessageBox.Show(string.Format(Properties.Resources.FINISHED_MESSAGE_EXPORT, mRuleManager.getCount()), Properties.Resources.DIALOG_TITLE, MessageBoxButtons.OK);
				}
				dialog.Dispose();
			} else if (ItemName == Properties.Resources.MENUITEM_RULEFILE_IMPORT) {
				OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = Properties.Resources.FILE_DIALOG_FILTER;
				dialog.InitialDirectory = mRulesDirectory;
                dialog.Title = Properties.Resources.IMPORT_DIALOG_TITLE;
				if (dialog.ShowDialog() == DialogResult.OK) {
					string fileName = dialog.FileName;
					mRuleManager.import(fileName);
					mRulesDirectory = System.IO.Path.GetDirectoryName(fileName);
                    MessageBox.Show(string.Format(Properties.Resources.FINISHED_MESSAGE_IMPORT, mRuleManager.getCount()), Properties.Resources.DIALOG_TITLE, MessageBoxButtons.OK);
					// Exported so the imported rules are kept in the autosave file for the next
					// session.
					ExportAutoSaveFile();
				}
				dialog.Dispose();
			} else if (ItemName == Properties.Resources.MENUITEM_REGEX_TESTER) {
				ShowRegexTester();
			} else if (MenuName == Properties.Resources.MENUITEM_LANGUAGE) {
				CultureWrite(ItemName);
                MessageBox.Show(Properties.Resources.RELAUNCH_ENTERPRISE_ARCHITECT_TO_APPLY_THE_LANGUAGE_SETTING, Properties.Resources.DIALOG_TITLE, MessageBoxButtons.OK);
			} else if (ItemName == Properties.Resources.MENUITEM_ABOUT) {
                ShowAbout();
			}
        }
			
        /// <summary>
        /// Disposed explicitly because a form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private void ShowRegexTester(){
            var form = new RegexTester();
            form.ShowDialog();
            form.Dispose();
        }

        private void ShowAbout() {
            var form = new AboutBox();
            form.ShowDialog();
            form.Dispose();
        }
        
		private string GetDefaultRuleFileDirectory() {
			// The settings and rules live in a "CalreDor" folder under the user's
			// Documents folder. The folder is created if needed, so later reads and writes can
			// assume it exists.
			string directoryPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + System.IO.Path.DirectorySeparatorChar + "CalreDor";
			if (!System.IO.Directory.Exists(directoryPath)) {
				System.IO.Directory.CreateDirectory(directoryPath);
			}
			return directoryPath;
		}

        private void CultureRead()
        {
            mCultureSetting.Read(GetDefaultRuleFileDirectory() + System.IO.Path.DirectorySeparatorChar + LANGUAGE_SETTING_FILE_NAME);
        }
        
        /// <summary>
        /// Uses the cached language, so each callback in a session gets the culture captured on
        /// first use, even after CultureWrite changes the selection. Example: a file line
        /// "Japanese" selects index 1, giving ja-JP for both formatting and resource lookup.
        /// </summary>
        private void CultureOverWrite()
        {
            string cultureName = this.mCultureSetting.GetCachedSelectedLanguageInternal();
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo(cultureName);
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(cultureName);
        }
        
        /// <summary>
        /// A name not in the display list leaves the selection unchanged, so the previous choice is
        /// written back.
        /// </summary>
        private void CultureWrite(string language)
        {
            mCultureSetting.SetSelectedLanguageUserInterface(language);
            mCultureSetting.Write(GetDefaultRuleFileDirectory() + System.IO.Path.DirectorySeparatorChar + LANGUAGE_SETTING_FILE_NAME);
        }

		/// <summary>
		/// The editor opens with default values, all four style options enabled and border width 1.
		/// Rules built here always target the diagram, so ExecuteRule sets them on the diagram
		/// object. Nothing is appended when the editor is not accepted.
		/// </summary>
		private void AppendRule() {
			RuleEditor form = new RuleEditor();
			form.Setup(mRuleManager.getExistingRuleNameList(""), "", "", "", true, 0x595959, true, 0xF7FAFD, true, 0x849A9A, true, 1);
			form.ShowDialog();
			if (form.IsAccept()) {
				bool useFontColor = form.GetUseFontColor();
				int fontColor = form.GetFontColor();
				bool useBackgroundColor = form.GetUseBackgroundColor();
				int backgroundColor = form.GetBackgroundColor();
				bool useBorderColor = form.GetUseBorderColor();
				int borderColor = form.GetBorderColor();
				bool useBorderWidth = form.GetUseBorderWidth();
				int borderWidth = form.GetBorderWidth();

				Rule rule = new Rule(form.GetRuleName(), form.GetPackageName(), form.GetElementName(), Rule.Target.Diagram, useFontColor, fontColor, useBackgroundColor, backgroundColor, useBorderColor, borderColor, useBorderWidth, borderWidth);
				mRuleManager.append(rule);
			}
			form.Dispose();
		}

		private void RemoveRule(string ruleName) {
			if (MessageBox.Show(String.Format(Properties.Resources.CONFIRMATION_MESSAGE_REMOVE_SPECIFIC_RULE, ruleName), Properties.Resources.DIALOG_TITLE, MessageBoxButtons.YesNo) != DialogResult.Yes) {
				return;
			}
			mRuleManager.delete(ruleName);
		}

		/// <summary>
		/// Edits only the first rule with this name. Nothing is shown if none matches, and the
		/// editor's values are copied back field by field only when accepted.
		/// </summary>
		private void EditRule(string ruleName) {
			for (int i = 0; i < mRuleManager.getCount(); i++) {
				Rule rule = mRuleManager.getRule(i);
				if (rule.GetRuleName() == ruleName) {
					RuleEditor form = new RuleEditor();
					form.Setup(mRuleManager.getExistingRuleNameList(ruleName), rule.GetRuleName(), rule.GetPackageName(), rule.GetElementName(), rule.GetUseFontColor(), rule.GetFontColor(), rule.GetUseBackgroundColor(), rule.GetBackgroundColor(), rule.GetUseBorderColor(), rule.GetBorderColor(), rule.GetUseBorderWidth(), rule.GetBorderWidth());
					form.ShowDialog();
					if (form.IsAccept()) {
						rule.SetRuleName(form.GetRuleName());
						rule.SetPackageName(form.GetPackageName());
						rule.SetElementName(form.GetElementName());
						rule.SetUseFontColor(form.GetUseFontColor());
						rule.SetFontColor(form.GetFontColor());
						rule.SetUseBackgroundColor(form.GetUseBackgroundColor());
						rule.SetBackgroundColor(form.GetBackgroundColor());
						rule.SetUseBorderColor(form.GetUseBorderColor());
						rule.SetBorderColor(form.GetBorderColor());
						rule.SetUseBorderWidth(form.GetUseBorderWidth());
						rule.SetBorderWidth(form.GetBorderWidth());
					}
					form.Dispose();
					break;
				}
			}
		}

		/// <summary>
		/// An empty selection means every object on the diagram, each case with its own
		/// confirmation; declining shows an abort message and changes nothing.
		/// </summary>
		private void ExecuteRule(Repository Repository) {
			int count = 0;
			if (mRuleManager.getCount() == 0) {
				MessageBox.Show(Properties.Resources.ERROR_MESSAGE_PLEASE_DEFINE_RULES_FIRST, Properties.Resources.DIALOG_TITLE, MessageBoxButtons.OK);
				return;
			}

			Diagram diagram = Repository.GetCurrentDiagram();
			if (diagram == null) {
                MessageBox.Show(Properties.Resources.ERROR_MESSAGE_PLEASE_OPEN_DIAGRAM_FIRST, Properties.Resources.DIALOG_TITLE, MessageBoxButtons.OK);
				return;
			}
			object objects = diagram.SelectedObjects;
			bool isAll = (((Collection)objects).Count == 0);
			if (isAll) {
				objects = diagram.DiagramObjects;
				if (MessageBox.Show(Properties.Resources.CONFIRMATION_MESSAGE_APPLY_ALL_ELEMENTS, Properties.Resources.DIALOG_TITLE, MessageBoxButtons.YesNo) != DialogResult.Yes) {
					MessageBox.Show(Properties.Resources.FINISHED_MESSAGE_ABORT_EXECUTION, Properties.Resources.DIALOG_TITLE, MessageBoxButtons.OK);
					return;
				}
			}
			else {
				if (MessageBox.Show(Properties.Resources.CONFIRMATION_MESSAGE_APPLY_SELECTED_ELEMENTS, Properties.Resources.DIALOG_TITLE, MessageBoxButtons.YesNo) != DialogResult.Yes) {
                    MessageBox.Show(Properties.Resources.FINISHED_MESSAGE_ABORT_EXECUTION, Properties.Resources.DIALOG_TITLE, MessageBoxButtons.OK);
					return;
				}
			}

			// idx is a short because Collection.GetAt takes a short index. Rules are applied in
			// order, so when several match one object, the last to enable an attribute sets its
			// value.
			for (short idx = 0; idx < ((Collection)objects).Count; idx++) {
				DiagramObject diaObject = (isAll) ? diagram.DiagramObjects.GetAt(idx) : diagram.SelectedObjects.GetAt(idx);
				Element element = Repository.GetElementByID(diaObject.ElementID);
				for (int i = 0; i < mRuleManager.getCount(); i++) {
					Rule rule = mRuleManager.getRule(i);

					int packageId = element.PackageID;
					string packageName = Repository.GetPackageByID(packageId).Name;
					string packagePattern = rule.GetPackageName();
					string elementName = element.Name;
					string elementPattern = rule.GetElementName();

					bool isMatchedPackage = false;
					bool isMatchedElement = false;
					// An empty pattern matches anything. If a pattern throws, its flag stays
					// false, so that rule is skipped for this object and the run goes on.
					try {
						isMatchedPackage = ((packagePattern.Length > 0) ? Regex.IsMatch(packageName, packagePattern) : true);
					}
					catch {
					}
					try {
						isMatchedElement = ((elementPattern.Length > 0) ? Regex.IsMatch(elementName, elementPattern) : true);
					}
					catch {
					}

					if (isMatchedPackage && isMatchedElement)
					{
                        // 両方にマッチ

                        bool updated = false;
                        // Diagram-targeted rules change only this diagram's object; other targets
                        // go through Element.SetAppearance.
                        bool useDiagramAttr = (rule.GetTarget() == Rule.Target.Diagram);

                        if (rule.GetUseFontColor())
                        {
                            if (useDiagramAttr)
                            {
                                diaObject.FontColor = rule.GetFontColor();
                            }
                            else
                            {
                                element.SetAppearance(APPEARANCE_SCOPE_LOCAL, APPEARANCE_ITEM_FONT_COLOR, rule.GetFontColor());
                            }

                            updated = true;
                        }
                        if (rule.GetUseBackgroundColor())
                        {
                            if (useDiagramAttr)
                            {
                                diaObject.BackgroundColor = rule.GetBackgroundColor();
                            }
                            else
                            {
                                element.SetAppearance(APPEARANCE_SCOPE_LOCAL, APPEARANCE_ITEM_BACKGROUND_COLOR, rule.GetBackgroundColor());
                            }

                            updated = true;
                        }
                        if (rule.GetUseBorderColor())
                        {
                            if (useDiagramAttr)
                            {
                                diaObject.BorderColor = rule.GetBorderColor();
                            }
                            else
                            {
                                element.SetAppearance(APPEARANCE_SCOPE_LOCAL, APPEARANCE_ITEM_BORDER_COLOR, rule.GetBorderColor());
                            }

                            updated = true;
                        }
                        if (rule.GetUseBorderWidth())
                        {
                            if (useDiagramAttr)
                            {
                                diaObject.BorderLineWidth = rule.GetBorderWidth();
                            }
                            else
                            {
                                element.SetAppearance(APPEARANCE_SCOPE_LOCAL, APPEARANCE_ITEM_BORDER_WIDTH, rule.GetBorderWidth());
                            }

                            updated = true;
                        }

                        // count rises once per rule that set something. An object matched by two
                        // such rules counts twice, and a matching rule with no options enabled is
                        // not counted.
                        if (updated)
                        {
                            if (useDiagramAttr)
                            {
                                diaObject.Update();
                            }
                            else
                            {
                                element.Update();
                            }

                            count++;
                        }
                    }
				}
			}

			// Reloaded once after all updates so the open diagram shows the new styles.
			Repository.ReloadDiagram(diagram.DiagramID);
            MessageBox.Show(string.Format(Properties.Resources.FINISHED_MESSAGE_EXECUTE, count), Properties.Resources.DIALOG_TITLE, MessageBoxButtons.OK);
		}

		/// <summary>
		/// Called from the constructor; ExportAutoSaveFile runs after each rule-changing menu
		/// action.
		/// </summary>
		private void ImportAutoSaveFile() {
			mRuleManager.import(GetDefaultRuleFileDirectory() + System.IO.Path.DirectorySeparatorChar + AUTOSAVE_FILE_NAME);
		}

		private void ExportAutoSaveFile() {
			mRuleManager.export(GetDefaultRuleFileDirectory() + System.IO.Path.DirectorySeparatorChar + AUTOSAVE_FILE_NAME);
		}
	}
}
