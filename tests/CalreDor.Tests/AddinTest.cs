using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// HOME and the forms are shared by the whole process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalreDor.Tests {
	/// <summary>
	/// Empties the CalreDor folder that Main keeps in HOME before and after each test, gives each test
	/// a stub model, and clicks menu items as EA does while answering the dialogs that open. Mono reads
	/// HOME once per process, so the test command points it at a temporary folder.
	/// </summary>
	public abstract class AddinTest : IDisposable {
		protected const string TITLE = "-&Color";
		protected const string LANGUAGE = "-Language";
		protected const string RULE_FILE = "-Rule &File";
		/// <summary>A rule line for Shapes objects whose name begins with C.</summary>
		protected const string RED = "Red,Shapes,^C,Diagram,True,0000FF,True,00FF00,True,FF0000,True,3";
		protected readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CalreDor");
		protected readonly EA.Repository Repository = new EA.Repository();

		protected AddinTest() {
			Assert.StartsWith(Path.GetTempPath(), Folder);
			Dispose();
			Directory.CreateDirectory(Folder);
		}

		public void Dispose() {
			if (Directory.Exists(Folder)) {
				Directory.Delete(Folder, true);
			}
		}

		protected string InFolder(string name) {
			return Path.Combine(Folder, name);
		}

		/// <summary>Starts the add-in with these autosaved rule lines.</summary>
		protected Main StartWithRules(params string[] lines) {
			File.WriteAllLines(InFolder("autosave.rules"), lines);
			return new Main();
		}

		/// <summary>Opens a diagram of "Package/Element" objects; a trailing "*" selects one.</summary>
		protected List<EA.DiagramObject> OpenDiagram(params string[] objects) {
			EA.Diagram diagram = Repository.AddDiagram();
			List<EA.DiagramObject> result = new List<EA.DiagramObject>();
			foreach (string name in objects) {
				string[] names = name.TrimEnd('*').Split('/');
				EA.Package package = Repository.AddPackage(names[0]);
				EA.DiagramObject diagramObject = new EA.DiagramObject { ElementID = Repository.AddElement(package, names[1]).ElementID };
				diagram.DiagramObjects.Add(diagramObject);
				if (name.EndsWith("*")) {
					diagram.SelectedObjects.Add(diagramObject);
				}
				result.Add(diagramObject);
			}
			Repository.OpenDiagram(diagram.DiagramID);
			return result;
		}

		protected string[] MenuItems(Main main, string location, string menuName) {
			return (string[])main.EA_GetMenuItems(Repository, location, menuName);
		}

		protected bool[] MenuState(Main main, string menuName, string itemName) {
			bool isEnabled = true;
			bool isChecked = false;
			main.EA_GetMenuState(Repository, "MainMenu", menuName, itemName, ref isEnabled, ref isChecked);
			return new[] { isEnabled, isChecked };
		}

		/// <summary>
		/// Clicks the item and hands each dialog that opens to the next answer. Returns each dialog's
		/// message (a message box's text, else the form's caption).
		/// </summary>
		protected List<string> Click(Main main, string menuName, string itemName, params Action<Form>[] answers) {
			List<string> shown = new List<string>();
			Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
			Form last = null;
			using (Timer timer = new Timer { Interval = 50 }) {
				timer.Tick += (sender, e) => {
					Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
					if (form == null || form == last) {
						return;
					}
					last = form;
					object message = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(form);
					shown.Add((string)message ?? form.Text);
					(queue.Count > 0 ? queue.Dequeue() : f => f.Close())(form);
				};
				timer.Start();
				main.EA_MenuClick(Repository, "MainMenu", menuName, itemName);
			}
			Assert.Empty(queue);
			return shown;
		}

		protected static T Find<T>(Form form, string name) where T : Control {
			return (T)form.Controls.Find(name, true).Single();
		}

		protected static void Press(Form form, string text) {
			form.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == text).PerformClick();
		}

		protected static readonly Action<Form> Yes = form => Press(form, "Yes");
		protected static readonly Action<Form> No = form => Press(form, "No");
		protected static readonly Action<Form> Ok = form => Press(form, "OK");

		/// <summary>Types the path into a file dialog and presses Save or Open.</summary>
		protected static Action<Form> ChooseFile(string path) {
			return form => {
				form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				form.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
			};
		}

		/// <summary>Fills the rule editor's names and presses Accept.</summary>
		protected static Action<Form> Accept(string ruleName, string packageName, string elementName) {
			return form => {
				Find<TextBox>(form, "textBoxRuleName").Text = ruleName;
				Find<TextBox>(form, "textBoxPackageName").Text = packageName;
				Find<TextBox>(form, "textBoxElementName").Text = elementName;
				Find<Button>(form, "buttonAccept").PerformClick();
			};
		}
	}
}
