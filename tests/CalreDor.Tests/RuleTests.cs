/*
 * Tests Rule's reading and writing of its comma-separated line, RuleManager's list and file
 * operations, and CultureSetting's stored language. Rule needs no files, while RuleManagerTests
 * and CultureSettingTests derive from AddinTest so their files land in the emptied CalreDor
 * folder.
 */
using System.IO;
using Xunit;

namespace CalreDor.Tests {
	public class RuleTests {
		[Fact]
		public void FromStringReadsTheSevenColumnLayoutWithEverySettingOn() {
			// Seven columns are name, package, element, background, font, border and width. The
			// target becomes Diagram and every setting is on.
			Rule rule = Rule.FromString("Red,Shapes,^C,FF8000,0000FF,00FF00,3");

			Assert.Equal(new object[] { "Red", "Shapes", "^C", Rule.Target.Diagram, 0xFF8000, 0x0000FF, 0x00FF00, 3 },
				new object[] { rule.GetRuleName(), rule.GetPackageName(), rule.GetElementName(), rule.GetTarget(), rule.GetBackgroundColor(), rule.GetFontColor(), rule.GetBorderColor(), rule.GetBorderWidth() });
			Assert.True(rule.GetUseFontColor() && rule.GetUseBackgroundColor() && rule.GetUseBorderColor() && rule.GetUseBorderWidth());
		}

		[Fact]
		public void FromStringReadsTheTwelveColumnLayout() {
			// Twelve columns put the target fourth, then an on/off flag before each of font,
			// background, border and width.
			Rule rule = Rule.FromString("Blue,,Memo,Model,False,000001,True,000002,False,000003,True,4");

			Assert.Equal(new object[] { "Blue", "", "Memo", Rule.Target.Model, false, 1, true, 2, false, 3, true, 4 },
				new object[] { rule.GetRuleName(), rule.GetPackageName(), rule.GetElementName(), rule.GetTarget(), rule.GetUseFontColor(), rule.GetFontColor(), rule.GetUseBackgroundColor(), rule.GetBackgroundColor(), rule.GetUseBorderColor(), rule.GetBorderColor(), rule.GetUseBorderWidth(), rule.GetBorderWidth() });
		}

		[Fact]
		public void FromStringGivesNullForAnotherColumnCount() {
			// Eight columns fit neither layout.
			Assert.Null(Rule.FromString("Red,Shapes,^C,FF8000,0000FF,00FF00,3,extra"));
		}

		[Fact]
		public void ToStringWritesTwelveColumnsThatReadBackTheSame() {
			Rule rule = new Rule("Grey", "Sh.*", "", Rule.Target.Model, true, 0x595959, false, 0xF7FAFD, true, 0x849A9A, false, 2);

			// ToString writes the twelve-column layout with six-digit upper-case hex colours, and
			// reading that output back gives the same line.
			Assert.Equal("Grey,Sh.*,,Model,True,595959,False,F7FAFD,True,849A9A,False,2", rule.ToString());
			Assert.Equal(rule.ToString(), Rule.FromString(rule.ToString()).ToString());
		}
	}

	public class RuleManagerTests : AddinTest {
		private static Rule Named(string name) {
			// These rules differ only in name, so comparing their ToString output checks the
			// order.
			return new Rule(name, "P", "E", Rule.Target.Diagram, true, 1, true, 2, true, 3, true, 1);
		}

		[Fact]
		public void ImportOfAMissingFileEmptiesTheList() {
			RuleManager manager = new RuleManager();
			manager.append(Named("A"));

			// The earlier rule is gone too: the list is emptied even when the file cannot be read.
			Assert.False(manager.import(InFolder("missing.rules")));
			Assert.Equal(0, manager.getCount());
		}

		[Fact]
		public void ExportThenImportGivesTheSameRules() {
			string file = InFolder("rules.csv");
			RuleManager manager = new RuleManager();
			manager.append(Named("A"));
			manager.append(Named("B"));
			manager.export(file);

			RuleManager other = new RuleManager();
			Assert.True(other.import(file));
			Assert.Equal(new[] { Named("A").ToString(), Named("B").ToString() }, new[] { other.getRule(0).ToString(), other.getRule(1).ToString() });
		}

		[Fact]
		public void DeleteRemovesOnlyTheFirstRuleOfThatName() {
			RuleManager manager = new RuleManager();
			manager.append(Named("A"));
			manager.append(Named("B"));
			manager.append(Named("A"));

			Assert.True(manager.delete("A"));
			// Only the first A goes, which leaves B and then the second A. An empty name leaves
			// out no rule.
			Assert.Equal(new[] { "B", "A" }, manager.getExistingRuleNameList(""));
			// No rule is named C, so delete reports false.
			Assert.False(manager.delete("C"));
		}

		[Fact]
		public void ExistingNamesLeaveOutTheGivenName() {
			RuleManager manager = new RuleManager();
			manager.append(Named("A"));
			manager.append(Named("B"));

			Assert.Equal(new[] { "B" }, manager.getExistingRuleNameList("A"));
		}
	}

	public class CultureSettingTests : AddinTest {
		[Fact]
		public void WriteThenReadGivesTheChosenLanguage() {
			string file = InFolder("language.config");
			CultureSetting setting = new CultureSetting();
			setting.SetSelectedLanguageUserInterface("Japanese");
			setting.Write(file);

			CultureSetting other = new CultureSetting();
			Assert.True(other.Read(file));
			// The interface name Japanese is stored and read back as the culture ja-JP.
			Assert.Equal("ja-JP", other.GetSelectedLanguageInternal());
		}

		[Fact]
		public void ReadIgnoresUnknownLines() {
			string file = InFolder("language.config");
			File.WriteAllLines(file, new[] { "Japanese", "Klingon", "" });
			CultureSetting setting = new CultureSetting();
			setting.Read(file);

			// Klingon and the empty line are passed over without replacing Japanese.
			Assert.Equal("Japanese", setting.GetSelectedLanguageUserInterface());
		}

		[Fact]
		public void TheCachedLanguageStaysAsFirstRead() {
			CultureSetting setting = new CultureSetting();
			Assert.Equal("en", setting.GetCachedSelectedLanguageInternal());
			setting.SetSelectedLanguageUserInterface("Japanese");

			// The cached value keeps the first reading, en, while the selected value follows the
			// change.
			Assert.Equal("en", setting.GetCachedSelectedLanguageInternal());
			Assert.Equal("ja-JP", setting.GetSelectedLanguageInternal());
		}
	}
}
