// Example host: plays Enterprise Architect's part. It fills an in-memory model from its arguments
// ("Package/Element", a trailing "*" selects the object), loads the add-in, prints the menus as EA
// asks for them, clicks the item whose number is read from standard input and prints the diagram.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ExampleHost {
	public static class Program {
		private static readonly string[] MENU_LOCATIONS = { "MainMenu", "TreeView", "Diagram" };

		[STAThread]
		public static void Main(string[] args) {
			EA.Repository repository = new EA.Repository();
			if (args.Length > 0) {
				EA.Diagram diagram = repository.AddDiagram();
				Dictionary<string, EA.Package> packages = new Dictionary<string, EA.Package>();
				foreach (string arg in args) {
					bool selected = arg.EndsWith("*");
					string[] names = arg.TrimEnd('*').Split(new[] { '/' }, 2);
					if (!packages.ContainsKey(names[0])) {
						packages[names[0]] = repository.AddPackage(names[0]);
					}
					EA.Element element = repository.AddElement(packages[names[0]], names.Length > 1 ? names[1] : "");
					EA.DiagramObject diagramObject = new EA.DiagramObject { ElementID = element.ElementID };
					diagram.DiagramObjects.Add(diagramObject);
					if (selected) {
						diagram.SelectedObjects.Add(diagramObject);
					}
				}
				repository.OpenDiagram(diagram.DiagramID);
			}

			CalreDor.Main addin = new CalreDor.Main();
			while (true) {
				List<string[]> items = new List<string[]>();
				foreach (string location in MENU_LOCATIONS) {
					Console.WriteLine(location);
					PrintMenu(addin, repository, location, "", 1, items);
				}
				Console.Write("Item number: ");
				string line = Console.ReadLine();
				if (line == null) {
					break;
				}
				int number;
				if (!int.TryParse(line.Trim(), out number) || number < 1 || number > items.Count) {
					Console.WriteLine("No such item.");
					continue;
				}
				string[] item = items[number - 1];
				if (item[3] != "") {
					Console.WriteLine("Not clickable: " + item[3]);
					continue;
				}
				addin.EA_MenuClick(repository, item[0], item[1], item[2]);
				PrintDiagram(repository);
			}
		}

		/// <summary>
		/// Prints the items under menuName and, as EA does, asks again for each item whose text
		/// begins with "-". Each numbered item is kept as location, parent, text and why it cannot
		/// be clicked (empty when it can).
		/// </summary>
		private static void PrintMenu(CalreDor.Main addin, EA.Repository repository, string location, string menuName, int depth, List<string[]> items) {
			object result = addin.EA_GetMenuItems(repository, location, menuName);
			string[] texts = (result is string) ? new[] { (string)result } : (result as string[]) ?? new string[0];
			string indent = new string(' ', depth * 2);
			foreach (string text in texts) {
				if (text == "-") {
					Console.WriteLine(indent + "----");
					continue;
				}
				bool isEnabled = true;
				bool isChecked = false;
				addin.EA_GetMenuState(repository, location, menuName, text, ref isEnabled, ref isChecked);
				bool isSubmenu = text.StartsWith("-");
				items.Add(new[] { location, menuName, text, isSubmenu ? "submenu" : (isEnabled ? "" : "disabled") });
				Console.WriteLine("{0}{1,3} {2}{3}{4}", indent, items.Count, text, isEnabled ? "" : " (disabled)", isChecked ? " (checked)" : "");
				if (isSubmenu) {
					PrintMenu(addin, repository, location, text, depth + 1, items);
				}
			}
		}

		private static void PrintDiagram(EA.Repository repository) {
			EA.Diagram diagram = repository.GetCurrentDiagram();
			if (diagram == null) {
				return;
			}
			if (repository.ReloadedDiagramID != 0) {
				Console.WriteLine("Diagram {0} reloaded", repository.ReloadedDiagramID);
				repository.ReloadedDiagramID = 0;
			}
			for (short i = 0; i < diagram.DiagramObjects.Count; i++) {
				EA.DiagramObject diagramObject = diagram.DiagramObjects.GetAt(i);
				EA.Element element = repository.GetElementByID(diagramObject.ElementID);
				Console.WriteLine("{0}/{1}: font {2:X6}, background {3:X6}, border {4:X6}, border width {5}, appearance [{6}]",
					repository.GetPackageByID(element.PackageID).Name, element.Name,
					diagramObject.FontColor, diagramObject.BackgroundColor, diagramObject.BorderColor, diagramObject.BorderLineWidth,
					string.Join(", ", element.Appearance.Select(a => a.Key + "=" + a.Value.ToString("X6"))));
			}
		}
	}
}
