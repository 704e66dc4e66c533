/*
 * Drives Execute and the rule editor through Main's menu clicks to check the paths where a job
 * refuses, narrows or skips. Each test reads the messages that Click collects and the colours left
 * on the stub objects.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalreDor.Tests {
	/// <summary>The branches and error paths that the jobs rest on.</summary>
	public class ErrorPathTests : AddinTest {
		[Fact]
		public void ExecuteNeedsRulesAndAnOpenDiagram() {
			// With neither rules nor a diagram, the missing rules are reported first. Each message
			// box is answered with OK.
			Assert.Equal(new[] { "Please define rules first." }, Click(new Main(), TITLE, "E&xecute", Ok));
			Assert.Equal(new[] { "Please open a diagram first." }, Click(StartWithRules(RED), TITLE, "E&xecute", Ok));
		}

		[Fact]
		public void ExecuteOnASelectionColoursOnlyTheSelectedObjects() {
			// Both names match ^C, but only Cube is selected, so the rule reaches one object and
			// the prompt speaks of the selection.
			EA.DiagramObject[] objects = OpenDiagram("Shapes/Circle", "Shapes/Cube*").ToArray();

			Assert.Equal(new[] { "The rules will be applied to the selected elements. Are you sure?", "The rules were applied. Applications: 1" }, Click(StartWithRules(RED), TITLE, "E&xecute", Yes, Ok));
			// 0x0000FF is the font colour from RED's sixth column; the unselected Circle keeps its
			// default 0.
			Assert.Equal(new[] { 0, 0x0000FF }, new[] { objects[0].FontColor, objects[1].FontColor });
		}

		[Fact]
		public void NoAtTheConfirmationAbortsTheRun() {
			EA.DiagramObject circle = OpenDiagram("Shapes/Circle").Single();

			Assert.Equal(new[] { "The rules will be applied to all elements. Are you sure?", "The rules were not applied." }, Click(StartWithRules(RED), TITLE, "E&xecute", No, Ok));
			Assert.Equal(0, circle.FontColor);
			// A reload would set the stub's ReloadedDiagramID to the diagram's ID, so 0 shows that
			// no reload happened.
			Assert.Equal(0, Repository.ReloadedDiagramID);
		}

		[Fact]
		public void AModelTargetedRuleSetsTheElementsAppearance() {
			EA.DiagramObject memo = OpenDiagram("Notes/Memo").Single();

			// With Model as the target, the colours go to the element instead of the diagram
			// object.
			Click(StartWithRules("Blue,Notes,,Model,True,000001,True,000002,True,000003,True,4"), TITLE, "E&xecute", Yes, Ok);
			// The stub keys Appearance by item: item 0 holds the background 000002, item 1 the
			// font 000001, item 2 the border 000003 and item 3 the width 4. Sorting makes the
			// check independent of dictionary order.
			Assert.Equal(new[] { "0=2", "1=1", "2=3", "3=4" }, Repository.GetElementByID(memo.ElementID).Appearance.Select(a => a.Key + "=" + a.Value).OrderBy(a => a));
			Assert.Equal(0, memo.FontColor);
		}

		[Fact]
		public void AnInvalidPatternIsSkippedAtExecute() {
			EA.DiagramObject circle = OpenDiagram("Shapes/Circle").Single();

			// The package pattern ( does not compile, so Bad is passed over while RED still
			// colours Circle. Last skips the confirmation message.
			Assert.Equal("The rules were applied. Applications: 1", Click(StartWithRules("Bad,(,,Diagram,True,000009,True,000009,True,000009,True,5", RED), TITLE, "E&xecute", Yes, Ok).Last());
			Assert.Equal(0x0000FF, circle.FontColor);
		}

		[Fact]
		public void TheRuleEditorsChecksLeaveAcceptDisabled() {
			string[][] cases = {
				new[] { "", "Shapes", "", "Please enter a rule name" },
				new[] { "A,B", "Shapes", "", "The rule name contains a character that cannot be used. Do not use , (comma) in the rule name." },
				new[] { "Red", "Shapes", "", "A rule with the same name already exists. Please choose another name." },
				new[] { "New", "(", "", "The package name's regular expression has a syntax error. For details, open the Regular Expression Tester." },
				new[] { "New", "", "[", "The element name's regular expression has a syntax error. For details, open the Regular Expression Tester." },
				new[] { "New", "a,b", "", "The package name contains a character that cannot be used. Do not use , (comma) in the package name." },
				new[] { "New", "", "a,b", "The element name contains a character that cannot be used. Do not use , (comma) in the element name." },
				new[] { "New", "", "", "Please enter a package name or an element name." },
			};
			// These are set by the answer, which runs while Click waits, and are checked after it
			// returns.
			string[] hints = null;
			bool validEnablesAccept = false;

			Click(StartWithRules(RED), TITLE, "&Add Rule", form => {
				Func<string, string, string, string> fill = (ruleName, packageName, elementName) => {
					Find<TextBox>(form, "textBoxRuleName").Text = ruleName;
					Find<TextBox>(form, "textBoxPackageName").Text = packageName;
					Find<TextBox>(form, "textBoxElementName").Text = elementName;
					return Find<Label>(form, "labelHintMessage1").Text + Find<Label>(form, "labelHintMessage2").Text + (Find<Button>(form, "buttonAccept").Enabled ? " (Accept enabled)" : "");
				};
				// Each case gives the first hint the editor shows for those names. No expected
				// text ends in the Accept suffix, so every case leaves Accept disabled; Red
				// clashes with the rule loaded by StartWithRules.
				hints = cases.Select(c => fill(c[0], c[1], c[2])).ToArray();
				validEnablesAccept = fill("New", "Shapes", "") == " (Accept enabled)";
				form.Close();
			});
			Assert.Equal(cases.Select(c => c[3]), hints);
			Assert.True(validEnablesAccept);
		}
	}
}
