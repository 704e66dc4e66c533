/*
 * Runs each job through Main's EA entry points against the stub repository and the emptied
 * CalreDor folder: menus and their states, Execute, rule editing, export and import, the tester,
 * the language choice and the forms' texts. Rule changes are checked in autosave.rules, so each
 * test starts from the rule lines it writes there, or from none.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalreDor.Tests {
	/// <summary>One test for each job, through Main as EA calls it.</summary>
	public class JobTests : AddinTest {
		private const string BLUE = "Blue,Notes,,Model,True,000001,False,000002,True,000003,True,2";

		[Fact]
		public void Menus() {
			OpenDiagram("Shapes/Circle");
			Main main = StartWithRules(RED);

			// The top level of MainMenu and Diagram is a single string, not an array, so it is
			// compared directly instead of through MenuItems.
			Assert.Equal(TITLE, main.EA_GetMenuItems(Repository, "MainMenu", ""));
			// A leading - marks a submenu and a lone - marks a separator. Each rule gets its own
			// -Rule: submenu.
			Assert.Equal(new[] { "E&xecute", "All elements", "-", "&Add Rule", RULE_FILE, "Remove A&ll", "-", "-Rule: Red", "-", "Regular Expression &Tester", LANGUAGE, "&About" }, MenuItems(main, "MainMenu", TITLE));
			Assert.Equal(new[] { "&Import", "Expor&t" }, MenuItems(main, "MainMenu", RULE_FILE));
			Assert.Equal(new[] { "&Edit", "&Remove" }, MenuItems(main, "MainMenu", "-Rule: Red"));
			Assert.Equal(new[] { "English", "Japanese" }, MenuItems(main, "MainMenu", LANGUAGE));
			// TreeView gets no menu.
			Assert.Null(main.EA_GetMenuItems(Repository, "TreeView", ""));
			Assert.Equal(TITLE, main.EA_GetMenuItems(Repository, "Diagram", ""));
			Assert.Equal(new[] { "E&xecute", "-", "All elements" }, MenuItems(main, "Diagram", TITLE));
		}

		[Fact]
		public void MenuStates() {
			Main main = new Main();
			string[] items = MenuItems(main, "MainMenu", TITLE);

			// A fresh Main with no autosave and no open diagram disables three items, and Execute
			// shows its hint text in place of E&xecute.
			Assert.Equal(new[] { "Execute once a diagram is open", "Remove A&ll", "Some menus are shown only after a rule is added" }, items.Where(item => !MenuState(main, TITLE, item)[0]));
			// MenuState gives enabled, then checked. Export waits for a rule while Import stays
			// enabled, and English starts checked.
			Assert.Equal(new[] { false, false }, MenuState(main, RULE_FILE, "Expor&t"));
			Assert.Equal(new[] { true, false }, MenuState(main, RULE_FILE, "&Import"));
			Assert.Equal(new[] { true, true }, MenuState(main, LANGUAGE, "English"));
			Assert.Equal(new[] { true, false }, MenuState(main, LANGUAGE, "Japanese"));

			main = StartWithRules(RED);
			// One autosaved rule enables Remove All and Export.
			Assert.Equal(new[] { true, false }, MenuState(main, TITLE, "Remove A&ll"));
			Assert.Equal(new[] { true, false }, MenuState(main, RULE_FILE, "Expor&t"));
		}

		[Fact]
		public void ExecuteColoursEveryObjectAfterTheConfirmation() {
			EA.DiagramObject[] objects = OpenDiagram("Shapes/Circle", "Notes/Memo").ToArray();
			Main main = StartWithRules(RED);

			Assert.Equal(new[] { "The rules will be applied to all elements. Are you sure?", "The rules were applied. Applications: 1" }, Click(main, TITLE, "E&xecute", Yes, Ok));
			// Circle takes RED's four settings in column order. Memo's package Notes fails the
			// Shapes pattern, so it stays untouched.
			Assert.Equal(new[] { 0x0000FF, 0x00FF00, 0xFF0000, 3 }, new[] { objects[0].FontColor, objects[0].BackgroundColor, objects[0].BorderColor, objects[0].BorderLineWidth });
			Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { objects[1].FontColor, objects[1].BackgroundColor, objects[1].BorderColor, objects[1].BorderLineWidth });
			// After applying, the open diagram is reloaded.
			Assert.Equal(Repository.GetCurrentDiagram().DiagramID, Repository.ReloadedDiagramID);
		}

		[Fact]
		public void AddRule() {
			Main main = new Main();

			Assert.Equal(new[] { "Rule Editor" }, Click(main, TITLE, "&Add Rule", Accept("Red", "Shapes", "^C")));
			// Only the names were entered, so the saved line shows the editor's defaults: Diagram
			// as target, every setting on, colours 595959, F7FAFD and 849A9A, and width 1. Trim
			// drops the line break at the end of the file.
			Assert.Equal("Red,Shapes,^C,Diagram,True,595959,True,F7FAFD,True,849A9A,True,1", File.ReadAllText(InFolder("autosave.rules")).Trim());
			Assert.Contains("-Rule: Red", MenuItems(main, "MainMenu", TITLE));
		}

		[Fact]
		public void EditRule() {
			Main main = StartWithRules(RED, BLUE);
			string[] shown = null;

			Click(main, "-Rule: Red", "&Edit", form => {
				// The editor opens filled with Red's values; the width box shows 3 from the rule's
				// last column.
				shown = new[] { "textBoxRuleName", "textBoxPackageName", "textBoxElementName", "numericUpDownBorderWidth" }.Select(name => Find<Control>(form, name).Text).ToArray();
				Accept("Green", "Notes", "")(form);
			});
			Assert.Equal(new[] { "Red", "Shapes", "^C", "3" }, shown);
			// The edited rule keeps its place and colours under the new names, and BLUE is left as
			// it was.
			Assert.Equal(new[] { "Green,Notes,,Diagram,True,0000FF,True,00FF00,True,FF0000,True,3", BLUE }, File.ReadAllLines(InFolder("autosave.rules")));
		}

		[Fact]
		public void RemoveRule() {
			Main main = StartWithRules(RED, BLUE);

			Assert.Equal(new[] { "The rule Red will be removed. Are you sure?" }, Click(main, "-Rule: Red", "&Remove", Yes));
			// Only Red's line goes.
			Assert.Equal(new[] { BLUE }, File.ReadAllLines(InFolder("autosave.rules")));
		}

		[Fact]
		public void RemoveAllRules() {
			Main main = StartWithRules(RED, BLUE);

			Assert.Equal(new[] { "All rules will be removed. Are you sure?" }, Click(main, TITLE, "Remove A&ll", Yes));
			Assert.Empty(File.ReadAllLines(InFolder("autosave.rules")));
			// With the list empty, the hint item comes back.
			Assert.Contains("Some menus are shown only after a rule is added", MenuItems(main, "MainMenu", TITLE));
		}

		[Fact]
		public void ExportRules() {
			string file = InFolder("export.csv");
			// The seven-column layout orders the colours as background, font, border.
			Main main = StartWithRules("Old,Shapes,,FF8000,0000FF,00FF00,2", BLUE);

			Assert.Equal(new[] { "Select the file to export the rules to:", "Export finished. Rules written: 2" }, Click(main, RULE_FILE, "Expor&t", ChooseFile(file), Ok));
			// Export writes twelve columns with the font first, so FF8000 moves to the background
			// column, with Diagram as target and every setting on.
			Assert.Equal(new[] { "Old,Shapes,,Diagram,True,0000FF,True,FF8000,True,00FF00,True,2", BLUE }, File.ReadAllLines(file));
		}

		[Fact]
		public void ImportRules() {
			string file = InFolder("import.csv");
			// The middle line has neither seven nor twelve columns, so it is skipped and only two
			// rules count.
			File.WriteAllLines(file, new[] { "Old,Shapes,,FF8000,0000FF,00FF00,2", "not a rule", BLUE });
			Main main = StartWithRules(RED);

			Assert.Equal(new[] { "Select the file to import the rules from:", "Import finished. Rules read: 2" }, Click(main, RULE_FILE, "&Import", ChooseFile(file), Ok));
			// The imported rules replace RED instead of joining it, and the autosave file is
			// rewritten.
			Assert.Equal(new[] { "Old,Shapes,,Diagram,True,0000FF,True,FF8000,True,00FF00,True,2", BLUE }, File.ReadAllLines(InFolder("autosave.rules")));
		}

		[Fact]
		public void RulesAreKeptBetweenStarts() {
			Click(new Main(), TITLE, "&Add Rule", Accept("Red", "Shapes", ""));

			// A second Main reads the autosave.rules that the first one wrote.
			Assert.Contains("-Rule: Red", MenuItems(new Main(), "MainMenu", TITLE));
		}

		[Fact]
		public void RegularExpressionTester() {
			string[] statuses = null;

			Click(new Main(), TITLE, "Regular Expression &Tester", form => {
				// The status label follows each change to the text boxes without Execute being
				// pressed. An empty pattern gives the prompt and ( gives the error text.
				statuses = new[] { "", "^C", "^X", "(" }.Select(pattern => {
					Find<TextBox>(form, "textBoxTestString").Text = "Circle";
					Find<TextBox>(form, "textBoxRegularExpression").Text = pattern;
					return Find<Label>(form, "labelStatusMessage").Text;
				}).ToArray();
				form.Close();
			});
			Assert.Equal(new[] { "Please enter a regular expression and press the Execute button.", "Matched.", "Not matched.", "[Regular expression error]" }, statuses);
		}

		[Fact]
		public void LanguageTakesEffectAtTheNextStart() {
			Main main = new Main();
			Assert.Equal(TITLE, main.EA_GetMenuItems(Repository, "MainMenu", ""));

			Assert.Equal(new[] { "Restart Enterprise Architect to apply the language setting." }, Click(main, LANGUAGE, "Japanese", Ok));
			Assert.Equal(new[] { "Japanese" }, File.ReadAllLines(InFolder("language.config")));
			// Until a new start the menu keeps its English texts. The Language submenu opens with
			// the disabled notice and a separator, and Japanese is now checked.
			Assert.Equal(new[] { "Restart Enterprise Architect to apply the language setting.", "-", "English", "Japanese" }, MenuItems(main, "MainMenu", LANGUAGE));
			Assert.Equal(new[] { false, false }, MenuState(main, LANGUAGE, "Restart Enterprise Architect to apply the language setting."));
			Assert.Equal(new[] { true, true }, MenuState(main, LANGUAGE, "Japanese"));

			main = new Main();
			// A new Main reads language.config and builds its menu from the Japanese texts.
			Assert.Equal("-色(&C)", main.EA_GetMenuItems(Repository, "MainMenu", ""));
			Assert.Contains("正規表現のテスター(&C)", MenuItems(main, "MainMenu", "-色(&C)"));
		}

		/// <summary>
		/// Collects the Text of the named controls, then closes the form so that Click records only
		/// its caption.
		/// </summary>
		private static System.Action<Form> ReadAndClose(List<string> texts, params string[] names) {
			return form => {
				texts.AddRange(names.Select(name => Find<Control>(form, name).Text));
				form.Close();
			};
		}

		[Fact]
		public void EveryFormOpensWithItsTexts() {
			Main main = new Main();
			List<string> texts = new List<string>();

			Assert.Equal(new[] { "Rule Editor" }, Click(main, TITLE, "&Add Rule", ReadAndClose(texts, "groupBoxRuleAndClass", "labelRuleName", "labelPackageName", "labelElementName",
				"groupBoxBackgroundAndFont", "labelFontColor", "buttonFontColor", "labelBackgroundColor", "buttonBackgroundColor", "labelBorderColor", "buttonBorderColor", "labelBorderWidth", "buttonAccept", "buttonCancel")));
			Assert.Equal(new[] { "Regular Expression Tester" }, Click(main, TITLE, "Regular Expression &Tester", ReadAndClose(texts, "label3", "label4", "labelMatched", "labelUnmatched")));
			// Every named label, group box and button on both forms has a text.
			Assert.DoesNotContain("", texts);

			texts.Clear();
			Assert.Equal(new[] { "About CalreDor" }, Click(main, TITLE, "&About", ReadAndClose(texts, "labelProductName", "labelVersion", "labelCopyright", "labelCompanyName", "textBoxDescription", "okButton")));
			Assert.Equal(new[] { "CalreDor", "Version 1.1.0.0", "Copyright © CalreDor", "CalreDor", "Colours the objects of the open diagram by rules of package and element name patterns.", "OK" }, texts);
		}
	}
}
